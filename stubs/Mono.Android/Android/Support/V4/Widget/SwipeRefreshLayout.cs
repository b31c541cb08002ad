// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.Widget
{
    public partial class SwipeRefreshLayout : global::Android.Views.ViewGroup
    {
        public partial interface IOnRefreshListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
    }
}
