/*
 * Lets a searchable activity handle an incoming Intent.
 */
using Android.Content;

namespace Intersoft.Crosslight.Android
{
    public interface ISupportSearchableActivity
    {
        void HandleIntent (Intent intent);
    }
}
