// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Character", DoNotGenerateAcw = true)]
    public sealed partial class Character : global::Java.Lang.Object
    {
        Character ()
        {
        }
    }
}
