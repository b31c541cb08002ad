// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using Android.Runtime;

namespace Java.Lang.Reflect
{
    [Register ("java/lang/reflect/Method", DoNotGenerateAcw = true)]
    public sealed partial class Method : global::Java.Lang.Object
    {
        Method ()
        {
        }

        public Java.Lang.Object Invoke (Java.Lang.Object receiver, params Java.Lang.Object[] args) => null;
    }
}
