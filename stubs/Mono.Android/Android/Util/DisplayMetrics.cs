// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Util
{
    public partial class DisplayMetrics : global::Java.Lang.Object
    {
    }
}
