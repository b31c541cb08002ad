// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/InputStreamReader", DoNotGenerateAcw = true)]
    public partial class InputStreamReader : Reader
    {
        public InputStreamReader (System.IO.Stream @in)
            : base (new System.IO.StreamReader (@in ?? throw new ArgumentNullException (nameof (@in)), new System.Text.UTF8Encoding (false), false))
        {
        }
    }
}
