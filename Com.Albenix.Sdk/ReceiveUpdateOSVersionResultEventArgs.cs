/*
 * Immutable event data holding the two strings that OnReceiveUpdateOSVersionResult takes, set by
 * the constructor and exposed read-only as P0 and P1.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
    public class ReceiveUpdateOSVersionResultEventArgs : EventArgs
    {
        public ReceiveUpdateOSVersionResultEventArgs (String p0, String p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        String p0;
        public String P0 {
            get { return p0; }
        }

        String p1;
        public String P1 {
            get { return p1; }
        }
    }
}
