// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Text.Method
{
    public partial interface IMovementMethod : Android.Runtime.IJavaObject, System.IDisposable
    {
    }
}
