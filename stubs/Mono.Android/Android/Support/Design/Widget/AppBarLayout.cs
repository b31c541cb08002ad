// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.Design.Widget
{
    public partial class AppBarLayout : global::Android.Widget.LinearLayout
    {
        public partial interface IOnOffsetChangedListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
        public partial class LayoutParams : global::Java.Lang.Object
        {
        }
        public partial class ScrollingViewBehavior : global::Java.Lang.Object
        {
        }
    }
}
