// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/ClassLoader", DoNotGenerateAcw = true)]
    public abstract partial class ClassLoader : global::Java.Lang.Object
    {
        internal static readonly ClassLoader System = new SystemClassLoader ();

        sealed class SystemClassLoader : ClassLoader
        {
        }
    }
}
