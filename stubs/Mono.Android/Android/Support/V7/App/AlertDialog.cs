// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V7.App
{
    public partial class AlertDialog : global::Android.Support.V7.App.AppCompatDialog
    {
        public partial class Builder : global::Java.Lang.Object
        {
        }
    }
}
