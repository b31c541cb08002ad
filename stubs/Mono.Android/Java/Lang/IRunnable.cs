// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using Android.Runtime;

namespace Java.Lang
{
    public partial interface IRunnable : IJavaObject, System.IDisposable
    {
        void Run ();
    }
}
