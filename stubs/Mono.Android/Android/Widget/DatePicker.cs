// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial class DatePicker : global::Android.Widget.FrameLayout
    {
        public partial interface IOnDateChangedListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
    }
}
