/*
 * Event data holding one TransactionInterfaceListenerTRANXPROGRESS value, set in the constructor
 * and exposed read-only through P0; the value is stored exactly as given, null included.
 */
using System;
using Com.Albenix.Sdk;

namespace Com.Albenix.Sdk {
    public class ProgressUpdateEventArgs : global::System.EventArgs {

        public ProgressUpdateEventArgs (global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS p0)
        {
            this.p0 = p0;
        }

        global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS p0;
        public global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS P0 {
            get { return p0; }
        }
    }
}
