/*
 * Exposes the native Android Context behind an application context.
 */
using Android.Content;
using Android.OS;

namespace Intersoft.Crosslight.Android
{
    public interface IAndroidApplicationContext
    {
        Context GetNativeContext();
    }
}
