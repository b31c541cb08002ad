// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.Design.Widget
{
    public partial class Snackbar : global::Java.Lang.Object
    {
    }
}
