// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Runtime
{
    public partial interface IJavaObject : System.IDisposable
    {
        System.IntPtr Handle { get; }
    }
}
