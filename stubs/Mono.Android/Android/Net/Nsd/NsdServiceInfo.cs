// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Net.Nsd
{
    public partial class NsdServiceInfo : global::Java.Lang.Object
    {
    }
}
