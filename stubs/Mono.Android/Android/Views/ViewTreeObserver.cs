// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    public partial class ViewTreeObserver : global::Java.Lang.Object
    {
        public partial interface IOnGlobalLayoutListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
    }
}
