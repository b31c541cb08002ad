/*
 * Immutable event data holding the single int that OnReceiveLoginServerResponse takes, exposed
 * read-only as P0.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
    public class ReceiveLoginServerResponseEventArgs : EventArgs
    {
        public ReceiveLoginServerResponseEventArgs (Int32 p0)
        {
            this.p0 = p0;
        }

        Int32 p0;
        public Int32 P0 {
            get { return p0; }
        }
    }
}
