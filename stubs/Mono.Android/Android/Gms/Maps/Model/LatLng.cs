// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Gms.Maps.Model
{
    public partial class LatLng : global::Java.Lang.Object
    {
    }
}
