// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using Android.Runtime;

namespace Java.IO
{
    public partial interface ISerializable : IJavaObject, System.IDisposable
    {
    }
}
