// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.io.InputStream seen from managed code: the stream a handle names (see InputStreamAdapter), or null.
using System;
using System.IO;

namespace Android.Runtime
{
    public static class InputStreamInvoker
    {
        public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            object target = JniHandles.Get (handle);
            JniHandles.Transfer (handle, transfer);
            return target as Stream;
        }
    }
}
