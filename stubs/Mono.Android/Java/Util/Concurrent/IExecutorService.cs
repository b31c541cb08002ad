// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.Util.Concurrent
{
    public partial interface IExecutorService : Android.Runtime.IJavaObject, System.IDisposable
    {
    }
}
