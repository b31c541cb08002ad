// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : global::Java.Lang.Object, IComparable
    {
        protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // The constants come from the Java side, which is not here: two enum objects compare by identity.
        public int CompareTo (Java.Lang.Object another) => ReferenceEquals (this, another) ? 0 : -1;
    }
}
