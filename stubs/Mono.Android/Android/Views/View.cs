// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    public partial class View : global::Java.Lang.Object
    {
        public partial class FocusChangeEventArgs : global::Java.Lang.Object
        {
        }
        public partial interface IOnClickListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
        public partial interface IOnLayoutChangeListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
        public partial interface IOnTouchListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
        public partial class LayoutChangeEventArgs : global::Java.Lang.Object
        {
        }
        public partial class LongClickEventArgs : global::Java.Lang.Object
        {
        }
        public partial class MeasureSpec : global::Java.Lang.Object
        {
        }
        public partial class TouchEventArgs : global::Java.Lang.Object
        {
        }
    }
}
