/*
 * Immutable wrapper for the integer raised by the verify-server-response handler of
 * IRemoteTUInterfaceListenerImplementor, readable through P0.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Android.Views;
using Com.Albenix.Sdk;

namespace Com.Albenix.Sdk {
    public class RemoteTUReceiveVerifyServerResponse : EventArgs
    {
        public RemoteTUReceiveVerifyServerResponse(int p0)
        {
            this.p0 = p0;
        }
	    int p0;
	
	    public int P0 {
		    get { return this.p0; }
	    }
    }
}
