// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Webkit
{
    public partial class WebSettings : global::Java.Lang.Object
    {
    }
}
