// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/FileInputStream", DoNotGenerateAcw = true)]
    public partial class FileInputStream : global::Java.Lang.Object
    {
        readonly System.IO.FileStream stream;

        public FileInputStream (File file)
        {
            try {
                stream = new System.IO.FileStream (file.Path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            } catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException) {
                throw new IOException (e.Message);
            }
        }

        // Fills as much of the buffer as the file holds; -1 at its end.
        public int Read (byte[] buffer)
        {
            int total = 0, n;
            while (total < buffer.Length && (n = stream.Read (buffer, total, buffer.Length - total)) > 0)
                total += n;
            return total == 0 && buffer.Length > 0 ? -1 : total;
        }

        public void Close () => stream.Dispose ();
    }
}
