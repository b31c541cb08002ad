// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.App
{
    public partial class ActivityCompat : global::Java.Lang.Object
    {
    }
}
