/*
 * Immutable event data holding one Java Boolean, the same type OnReceiveFGSLoginServerResponse
 * takes, set once and exposed read-only as P0.
 */
using System;
using Java.Lang;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
    public class ReceiveFGSLoginServerResponseEventArgs : EventArgs
    {
        public ReceiveFGSLoginServerResponseEventArgs (Java.Lang.Boolean p0)
        {
            this.p0 = p0;
        }

        Java.Lang.Boolean p0;
        public Java.Lang.Boolean P0 {
            get { return p0; }
        }
    }
}
