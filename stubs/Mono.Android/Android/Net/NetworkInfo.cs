// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Net
{
    public partial class NetworkInfo : global::Java.Lang.Object
    {
    }
}
