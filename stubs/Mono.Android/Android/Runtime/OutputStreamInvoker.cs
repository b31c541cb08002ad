// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.io.OutputStream seen from managed code: the stream a handle names (see OutputStreamAdapter), or null.
using System;
using System.IO;

namespace Android.Runtime
{
    public static class OutputStreamInvoker
    {
        public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            object target = JniHandles.Get (handle);
            JniHandles.Transfer (handle, transfer);
            return target as Stream;
        }
    }
}
