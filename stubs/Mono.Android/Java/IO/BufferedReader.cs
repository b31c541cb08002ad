// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Threading.Tasks;
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/BufferedReader", DoNotGenerateAcw = true)]
    public partial class BufferedReader : Reader
    {
        public BufferedReader (Reader @in) : base (@in.Text)
        {
        }

        public BufferedReader (Reader @in, int sz) : base (@in.Text)
        {
        }

        // A line without its terminator; null at the end of the stream.
        public string ReadLine ()
        {
            try {
                return Text.ReadLine ();
            } catch (System.IO.IOException e) {
                throw new IOException (e.Message);
            }
        }

        public Task<string> ReadLineAsync () => Task.Run (ReadLine);
    }
}
