// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    public partial interface IMenuItemOnMenuItemClickListener : Android.Runtime.IJavaObject, System.IDisposable
    {
        bool OnMenuItemClick(IMenuItem item);
    }
}
