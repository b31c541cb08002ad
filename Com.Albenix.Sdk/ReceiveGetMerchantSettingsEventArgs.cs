/*
 * Immutable event data holding two strings and a MerchantSettings, in the same order and types as
 * OnReceiveGetMerchantSettings takes. Each value is set once by the constructor and exposed
 * read-only as P0–P2.
 */
using System;
using Com.Albenix.Sdk;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
    public class ReceiveGetMerchantSettingsEventArgs : EventArgs
    {
        public ReceiveGetMerchantSettingsEventArgs (String p0, String p1, MerchantSettings p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        String p0;
        public String P0 {
            get { return p0; }
        }

        String p1;
        public String P1 {
            get { return p1; }
        }

        MerchantSettings p2;
        public MerchantSettings P2 {
            get { return p2; }
        }
    }
}
