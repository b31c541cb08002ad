// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.View
{
    public partial class WindowInsetsCompat : global::Java.Lang.Object
    {
    }
}
