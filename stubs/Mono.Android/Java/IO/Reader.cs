// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.io.Reader over a managed text reader.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/Reader", DoNotGenerateAcw = true)]
    public abstract partial class Reader : global::Java.Lang.Object
    {
        internal readonly System.IO.TextReader Text;

        private protected Reader (System.IO.TextReader text)
        {
            Text = text;
        }

        public virtual void Close () => Text.Dispose ();
    }
}
