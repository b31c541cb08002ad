// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs (Exception e)
        {
            Exception = e;
        }

        public bool Handled { get; set; }

        public Exception Exception { get; private set; }
    }
}
