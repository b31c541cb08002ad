// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.App
{
    public partial class TimePickerDialog : global::Android.App.AlertDialog
    {
        public partial interface IOnTimeSetListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
        public partial class TimeSetEventArgs : global::Java.Lang.Object
        {
        }
    }
}
