// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using Android.Runtime;

namespace Java.Net
{
    [Register ("java/net/SocketAddress", DoNotGenerateAcw = true)]
    public abstract partial class SocketAddress : global::Java.Lang.Object
    {
    }
}
