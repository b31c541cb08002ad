// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A managed stream handed to Java as a java.io.InputStream: a handle that names the stream.
using System;
using System.IO;

namespace Android.Runtime
{
    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle (Stream stream)
        {
            return stream == null ? IntPtr.Zero : JniHandles.Add (stream);
        }
    }
}
