// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.Content
{
    public partial class ContextCompat : global::Java.Lang.Object
    {
    }
}
