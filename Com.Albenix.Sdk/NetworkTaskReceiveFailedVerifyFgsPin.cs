/*
 * Event data holding one int, set in the constructor and exposed read-only through P0.
 */
using System;
using Com.Albenix.Sdk;

namespace Com.Albenix.Sdk {
    public class NetworkTaskReceiveFailedVerifyFgsPin : global::System.EventArgs {

        public NetworkTaskReceiveFailedVerifyFgsPin (int p0)
        {
            this.p0 = p0;
        }

        int p0;
        public int P0 {
            get { return p0; }
        }
    }
}
