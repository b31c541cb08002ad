// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    public sealed partial class CameraUpdateFactory : global::Java.Lang.Object
    {
        public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int padding)
        {
            return new CameraUpdate(null, 0, bounds, padding);
        }

        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom)
        {
            return new CameraUpdate(latLng, zoom, null, 0);
        }
    }
}
