// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The code imports Java.Nio but names none of its types; this class only gives the namespace a member.
using Android.Runtime;

namespace Java.Nio
{
    [Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    public abstract partial class ByteBuffer : global::Java.Lang.Object
    {
    }
}
