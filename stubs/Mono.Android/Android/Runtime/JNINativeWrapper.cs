// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        // Marshals a callback for the Java VM; with no VM the delegate is handed back as it is.
        public static Delegate CreateDelegate (Delegate dlg)
        {
            if (dlg == null)
                throw new ArgumentNullException (nameof (dlg));
            return dlg;
        }
    }
}
