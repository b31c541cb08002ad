// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : global::Java.Lang.Throwable
    {
        public Exception (string message) : base (message) { }

        protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}
