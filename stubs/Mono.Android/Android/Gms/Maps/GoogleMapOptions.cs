// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Gms.Maps
{
    public sealed partial class GoogleMapOptions : global::Java.Lang.Object
    {
    }
}
