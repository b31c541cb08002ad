// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The code imports Java.Security but names none of its types; this class only gives the namespace a member.
using Android.Runtime;

namespace Java.Security
{
    [Register ("java/security/MessageDigest", DoNotGenerateAcw = true)]
    public abstract partial class MessageDigest : global::Java.Lang.Object
    {
    }
}
