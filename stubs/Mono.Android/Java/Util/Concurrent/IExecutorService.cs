// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using Android.Runtime;

namespace Java.Util.Concurrent
{
    public partial interface IExecutorService : IJavaObject, System.IDisposable
    {
        IFuture Submit (Java.Lang.IRunnable task);
    }
}
