// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/SecurityException", DoNotGenerateAcw = true)]
    public partial class SecurityException : global::Java.Lang.Exception
    {
        public SecurityException (string message) : base (message) { }
    }
}
