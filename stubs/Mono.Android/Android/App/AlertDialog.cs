// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.App
{
    public partial class AlertDialog : global::Android.App.Dialog
    {
        public partial class Builder : global::Java.Lang.Object
        {
        }
    }
}
