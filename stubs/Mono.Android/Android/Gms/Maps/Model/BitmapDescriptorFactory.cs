// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Gms.Maps.Model
{
    public sealed partial class BitmapDescriptorFactory : global::Java.Lang.Object
    {
        public const float HueRed = 0f;

        public static BitmapDescriptor DefaultMarker(float hue)
        {
            return new BitmapDescriptor(0, null, hue);
        }

        public static BitmapDescriptor FromBitmap(global::Android.Graphics.Bitmap image)
        {
            return new BitmapDescriptor(0, image, HueRed);
        }

        public static BitmapDescriptor FromResource(int resourceId)
        {
            return new BitmapDescriptor(resourceId, null, HueRed);
        }
    }
}
