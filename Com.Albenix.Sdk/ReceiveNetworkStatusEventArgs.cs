/*
 * Event data pairing an int with a string-to-string dictionary, both set in the constructor and
 * exposed read-only as P0 and P1. The dictionary is kept by reference, so later changes to it show
 * through P1.
 */
using System;
using System.Collections.Generic;
using Com.Albenix.Sdk;

namespace Com.Albenix.Sdk {
    public class ReceiveNetworkStatusEventArgs : global::System.EventArgs {

        public ReceiveNetworkStatusEventArgs (int p0,
                global::System.Collections.Generic.IDictionary<string, string> p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        int p0;
        public int P0 {
            get { return p0; }
        }

        global::System.Collections.Generic.IDictionary<string, string> p1;
        public global::System.Collections.Generic.IDictionary<string, string> P1 {
            get { return p1; }
        }
    }
}
