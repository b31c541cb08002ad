// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Void", DoNotGenerateAcw = true)]
    public sealed partial class Void : global::Java.Lang.Object
    {
        Void ()
        {
        }
    }
}
