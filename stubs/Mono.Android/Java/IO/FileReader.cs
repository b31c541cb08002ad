// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/FileReader", DoNotGenerateAcw = true)]
    public partial class FileReader : InputStreamReader
    {
        public FileReader (string fileName) : base (Open (fileName))
        {
        }

        static System.IO.Stream Open (string fileName)
        {
            try {
                return new System.IO.FileStream (fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            } catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException) {
                throw new IOException (e.Message);
            }
        }
    }
}
