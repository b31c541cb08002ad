// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V7.App
{
    public partial class ActionBar : global::Java.Lang.Object
    {
    }
}
