// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A Java class object, named by the managed type it was asked of. There is no Java reflection here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed partial class Class : global::Java.Lang.Object
    {
        readonly Type type;

        internal Class (Type type)
        {
            this.type = type;
        }

        public ClassLoader ClassLoader => ClassLoader.System;

        public string Name => type.FullName;

        // No Java method is here to find.
        public Java.Lang.Reflect.Method GetMethod (string name, params Class[] parameterTypes) => null;
    }
}
