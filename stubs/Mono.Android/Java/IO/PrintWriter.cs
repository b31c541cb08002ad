// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/PrintWriter", DoNotGenerateAcw = true)]
    public partial class PrintWriter : global::Java.Lang.Object
    {
        readonly System.IO.StreamWriter writer;
        readonly bool autoFlush;

        public PrintWriter (System.IO.Stream @out, bool autoFlush)
        {
            writer = new System.IO.StreamWriter (@out ?? throw new ArgumentNullException (nameof (@out)), new System.Text.UTF8Encoding (false));
            this.autoFlush = autoFlush;
        }

        // Like Java's PrintWriter, it reports no I/O error.
        public void Println (string x)
        {
            try {
                writer.Write ((x ?? "null") + "\n");
                if (autoFlush)
                    writer.Flush ();
            } catch (System.IO.IOException) {
            } catch (ObjectDisposedException) {
            }
        }
    }
}
