// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/IOException", DoNotGenerateAcw = true)]
    public partial class IOException : global::Java.Lang.Exception
    {
        public IOException (string message) : base (message) { }
    }
}
