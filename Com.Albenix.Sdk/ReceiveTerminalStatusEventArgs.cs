/*
 * Holds the five values of an onReceiveTerminalStatus callback, copied in argument order into
 * private fields and exposed through read-only properties P0 to P4, so nothing can change them
 * after construction.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Lang;
using Android.Views;
using Com.Albenix.Sdk;

namespace Com.Albenix.Sdk {
    public class ReceiveTerminalStatusEventArgs : EventArgs
    {
        /// <summary>
        /// The parameter order matches the callback signature: status integer, update type, two
        /// strings, then a flag.
        /// </summary>
        public ReceiveTerminalStatusEventArgs(int p0, RemoteTCListenerUPDATE_TYPE p1, string p2, string p3, bool p4)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
            this.p4 = p4;
        }
	    int p0;
	
	    public int P0 {
		    get { return this.p0; }
	    }
	
	    RemoteTCListenerUPDATE_TYPE p1;
	
	    public RemoteTCListenerUPDATE_TYPE P1 {
		    get { return this.p1; }
	    }
	
	    string p2;
	
	    public string P2 {
		    get { return this.p2; }
	    }
	
	    string p3;
	
	    public string P3 {
		    get { return this.p3; }
	    }
	
	    bool p4;
	
	    public bool P4 {
		    get { return this.p4; }
	    }
    }
}
