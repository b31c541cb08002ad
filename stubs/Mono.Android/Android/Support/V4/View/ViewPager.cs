// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.View
{
    public partial class ViewPager : global::Android.Views.ViewGroup
    {
        public partial interface IOnPageChangeListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
        public partial class PageSelectedEventArgs : global::Java.Lang.Object
        {
        }
    }
}
