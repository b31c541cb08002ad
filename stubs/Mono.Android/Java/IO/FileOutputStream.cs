// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/FileOutputStream", DoNotGenerateAcw = true)]
    public partial class FileOutputStream : global::Java.Lang.Object
    {
        readonly System.IO.FileStream stream;

        public FileOutputStream (string name)
        {
            try {
                stream = new System.IO.FileStream (name, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            } catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException) {
                throw new IOException (e.Message);
            }
        }

        public void Write (byte[] buffer) => stream.Write (buffer, 0, buffer.Length);

        public void Close () => stream.Dispose ();
    }
}
