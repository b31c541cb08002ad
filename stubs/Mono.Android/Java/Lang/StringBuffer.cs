// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The code names this type only in bound signatures; no member of it is used.
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/StringBuffer", DoNotGenerateAcw = true)]
    public sealed partial class StringBuffer : global::Java.Lang.Object
    {
        StringBuffer ()
        {
        }
    }
}
