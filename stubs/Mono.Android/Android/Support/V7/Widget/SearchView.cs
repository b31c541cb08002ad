// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V7.Widget
{
    public partial class SearchView : global::Android.Widget.LinearLayout
    {
        public partial interface IOnQueryTextListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
    }
}
