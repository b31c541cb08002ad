// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial class AbsListView : global::Android.Widget.AdapterView
    {
        public partial interface IMultiChoiceModeListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
        public partial interface IOnScrollListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
        public partial class ScrollEventArgs : global::Java.Lang.Object
        {
        }
    }
}
