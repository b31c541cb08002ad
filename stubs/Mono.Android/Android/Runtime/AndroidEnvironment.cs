// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.Runtime
{
    public static class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        // The UI thread hands an exception that nothing caught to the subscribers; true if one handled it.
        internal static bool RaiseUnhandledException (Exception e)
        {
            var handler = UnhandledExceptionRaiser;
            if (handler == null)
                return false;
            var args = new RaiseThrowableEventArgs (e);
            handler (null, args);
            return args.Handled;
        }
    }
}
