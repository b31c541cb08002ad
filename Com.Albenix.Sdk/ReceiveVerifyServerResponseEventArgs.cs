/*
 * Immutable wrapper for the integer passed to the onReceiveVerifyServerResponse handler of
 * IRemoteTCListenerImplementor, exposed as P0.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Lang;
using Android.Views;
using Com.Albenix.Sdk;

namespace Com.Albenix.Sdk {
    public class ReceiveVerifyServerResponseEventArgs : EventArgs
    {
        public ReceiveVerifyServerResponseEventArgs(int p0)
        {
            this.p0 = p0;
        }
	    int p0;
	
	    public int P0 {
		    get { return this.p0; }
	    }
    }
}
