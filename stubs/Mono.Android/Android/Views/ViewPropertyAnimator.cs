// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    public partial class ViewPropertyAnimator : global::Java.Lang.Object
    {
    }
}
