/*
 * Supplies the Context to use for layout inflation for a given activity.
 */
using Android.Content;
using Android.App;
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
    internal interface IEnvironmentDelegate
    {
        Context GetContextForInflater(Activity activity);
    }
}
