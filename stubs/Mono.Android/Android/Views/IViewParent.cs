// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    public partial interface IViewParent : Android.Runtime.IJavaObject, System.IDisposable
    {
        IViewParent Parent { get; }
        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
        void RequestLayout();
    }
}
