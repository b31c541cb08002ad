// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Number", DoNotGenerateAcw = true)]
    public abstract partial class Number : global::Java.Lang.Object
    {
        protected Number ()
        {
        }

        protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public abstract int IntValue ();

        public abstract float FloatValue ();
    }
}
