// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial class TimePicker : global::Android.Widget.FrameLayout
    {
        public partial class TimeChangedEventArgs : global::Java.Lang.Object
        {
        }
    }
}
