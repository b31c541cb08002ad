// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.OS
{
    public partial interface IInterface : Android.Runtime.IJavaObject, System.IDisposable
    {
        IBinder AsBinder();
    }
}
