// Stand-in for the Java side of the Albenix card reader SDK (part 003 binds it): an ST100/MP200 reader, linked by
// the SDK itself (the platform's Bluetooth is not used). A transaction reads the card presented on it (a test chip
// card whose PIN the card holder enters), asks to go online with the card encrypted for the provider, then takes
// the provider's answer to the card (ContinueTransaction), which approves when the provider did. The answers come on
// the UI thread, through the listener the reader is made with.
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace CardReaderSdks.Albenix
{
    [JavaClass ("com/albenix/sdk/ReaderST100")]
    public class ReaderST100 : JavaObject
    {
        // the card presented on the reader, and its expiry
        const string CardNumber = "5555555555554444";
        const string CardExpiry = "2912";

        readonly object listener;
        int state;

        public ReaderST100 (object context, object listener, string deviceName)
        {
            this.listener = listener;
        }

        public void Initialize (string deviceName)
        {
        }

        public int GetState () => state;

        public TYPE GetSeries () => TYPE.ST100;

        public void Connect (object device, bool secure)
        {
            JavaSide.Post (() => {
                state = 2;
                JavaSide.Call (listener, "onReceiveSerialStatus", 2);
                state = 3;
                JavaSide.Call (listener, "onReceiveSerialStatus", 3);
            });
        }

        public void Stop ()
        {
            state = 0;
        }

        // amount: in minor units
        public void StartTransaction (string amount, bool fallback, IDictionary<string, string> extra, bool cashback, string currencyCode, string command)
        {
            JavaSide.Post (() => {
                if (state != 3) {
                    JavaSide.Call (listener, "onReceiveSerialStatus", 0);
                    return;
                }
                var card = new Dictionary<string, string> {
                    ["ksn"] = "FFFF9876543210E00001",
                    ["cipher_text"] = Convert.ToBase64String (Encoding.ASCII.GetBytes (CardNumber + "=" + CardExpiry)),
                    ["cc_name"] = "CARD HOLDER",
                    // the card holder entered the card's PIN
                    ["requireSignature"] = "0"
                };
                JavaSide.Call (listener, "onReceiveRequestGoOnline", card, "9F2608" + amount);
            });
        }

        // The provider's answer to the card: ARC "00" approves.
        public void ContinueTransaction (string arc, string iad, string issuerScripts, bool isEmvTransaction)
        {
            JavaSide.Post (() => {
                var response = new Dictionary<string, string> {
                    ["transaction_response_code"] = arc == "00" ? "0" : string.IsNullOrEmpty (arc) ? "-100" : arc,
                    ["TSI"] = "E800",
                    ["TC"] = arc == "00" ? Guid.NewGuid ().ToString ("N").Substring (0, 16).ToUpperInvariant () : string.Empty
                };
                JavaSide.Call (listener, "onReceiveResponseReader", response);
            });
        }

        [JavaClass ("com/albenix/sdk/ReaderST100$TYPE")]
        public class TYPE : JavaEnum
        {
            public static readonly TYPE ST100 = new TYPE ("ST100");

            TYPE (string name) : base (name)
            {
            }

            public string Name () => AsString ();
        }
    }
}
