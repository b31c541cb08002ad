// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Gms.Maps.Model
{
    /// <summary>A marker image: a resource, a bitmap or the default marker in a hue.</summary>
    public sealed partial class BitmapDescriptor : global::Java.Lang.Object
    {
        internal BitmapDescriptor(int resourceId, global::Android.Graphics.Bitmap bitmap, float hue)
        {
            ResourceId = resourceId;
            Bitmap = bitmap;
            Hue = hue;
        }

        internal int ResourceId { get; private set; }
        internal global::Android.Graphics.Bitmap Bitmap { get; private set; }
        internal float Hue { get; private set; }
    }
}
