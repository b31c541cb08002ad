// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Gms.Maps
{
    /// <summary>Where the camera goes: a centre and zoom, or bounds with padding.</summary>
    public sealed partial class CameraUpdate : global::Java.Lang.Object
    {
        internal CameraUpdate(global::Android.Gms.Maps.Model.LatLng target, float zoom, global::Android.Gms.Maps.Model.LatLngBounds bounds, int padding)
        {
            Target = target;
            Zoom = zoom;
            Bounds = bounds;
            Padding = padding;
        }

        internal global::Android.Gms.Maps.Model.LatLng Target { get; private set; }
        internal float Zoom { get; private set; }
        internal global::Android.Gms.Maps.Model.LatLngBounds Bounds { get; private set; }
        internal int Padding { get; private set; }
    }
}
