// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Database
{
    public partial interface ICursor : Android.Runtime.IJavaObject, System.IDisposable
    {
    }
}
