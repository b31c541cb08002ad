// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content
{
    public partial class ContentResolver : global::Java.Lang.Object
    {
    }
}
