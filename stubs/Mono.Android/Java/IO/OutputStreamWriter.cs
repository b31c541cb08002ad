// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/OutputStreamWriter", DoNotGenerateAcw = true)]
    public partial class OutputStreamWriter : global::Java.Lang.Object
    {
        readonly System.IO.StreamWriter writer;

        public OutputStreamWriter (System.IO.Stream @out)
        {
            writer = new System.IO.StreamWriter (@out ?? throw new ArgumentNullException (nameof (@out)), new System.Text.UTF8Encoding (false));
        }

        public void Write (string str) => writer.Write (str);

        public void Close () => writer.Dispose ();
    }
}
