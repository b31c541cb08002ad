// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.IO
{
    public partial interface ISerializable : Android.Runtime.IJavaObject, System.IDisposable
    {
    }
}
