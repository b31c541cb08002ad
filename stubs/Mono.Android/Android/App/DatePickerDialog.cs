// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.App
{
    public partial class DatePickerDialog : global::Android.App.AlertDialog
    {
        public partial class DateSetEventArgs : global::Java.Lang.Object
        {
        }
    }
}
