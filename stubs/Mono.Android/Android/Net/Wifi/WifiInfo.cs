// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Net.Wifi
{
    public partial class WifiInfo : global::Java.Lang.Object
    {
    }
}
