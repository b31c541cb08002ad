// Stand-in for the Java side of the Albenix card reader SDK (part 003 binds it; its Java side is a device's and is
// not here): the SDK's one interface to the payment provider (AlbenixHost), with the members that 017's DaltaTia
// payment service calls. The answers come on the UI thread, through the listeners given.
using System.Collections.Generic;
using Android.Runtime;

namespace CardReaderSdks.Albenix
{
    [JavaClass ("com/albenix/sdk/AlbenixInterface")]
    public class AlbenixInterface : JavaObject
    {
        static readonly AlbenixInterface instance = new AlbenixInterface ();

        public static AlbenixInterface GetInstance () => instance;

        // The developer's login to the provider: any developer id with its secret logs in.
        public void InitializeWithDeveloperID (object context, string developerId, string secret, string provider, object listener,
            string transactionUrl, string authUrl, bool debug, object verifyListener, string modulus, int keySize)
        {
            JavaSide.Post (() => {
                if (string.IsNullOrEmpty (developerId) || string.IsNullOrEmpty (secret)) {
                    JavaSide.Call (verifyListener, "onReceiveVerifyServerResponse", 401);
                    return;
                }
                AlbenixHost.Developer = developerId;
                JavaSide.Call (listener, "onReceiveLoginServerResponse", 200);
                JavaSide.Call (listener, "onReceiveFGSLoginServerResponse", new Java.Lang.Boolean (true));
            });
        }

        public bool IsNetworkAvailable (object context) => true;

        // The provider activates this device for the developer who logged in.
        public bool IsActivated (object context) => AlbenixHost.Developer != null;

        public bool IsActivatedWithFGS (object context) => AlbenixHost.Developer != null;

        public void SetVerifyPin (bool verify)
        {
        }

        public string GetDeviceId (object context) => "ALBENIX-0001";

        public string GetCardPresentVoid () => "0";

        public Java.Util.LinkedHashMap GetBankAccountList () => new Java.Util.LinkedHashMap ();

        public bool CheckAutoSettlement (object activity, object listener, IDictionary<string, string> parameters, object verifyListener)
        {
            JavaSide.Post (() => JavaSide.Call (listener, "onReceiveCheckAutoSettlement", "0"));
            return true;
        }

        // The staff PIN of the developer's merchant: any PIN of digits passes.
        public void VerifyStaffPin (object context, object listener, string pin)
        {
            JavaSide.Post (() => {
                if (AlbenixHost.Developer == null)
                    JavaSide.Call (listener, "onReceiveVerifyError", 401);
                else if (string.IsNullOrEmpty (pin) || !ulong.TryParse (pin, out _))
                    JavaSide.Call (listener, "onReceiveFailedVerifyFgsPin", 1);
                else
                    JavaSide.Call (listener, "onReceivePassVerifyFgsPin", true);
            });
        }

        // A request to the provider (a payment, a void, a reversal); its answer is the transaction result.
        public bool MakeTransaction (object activity, object listener, object geoListener, object verifyListener, IDictionary<string, string> request)
        {
            var copy = new Dictionary<string, string> (request);
            JavaSide.Post (() => {
                if (AlbenixHost.Developer == null)
                    JavaSide.Call (verifyListener, "onReceiveVerifyServerResponse", 401);
                else
                    JavaSide.Call (listener, "onReceiveTransactionResult", AlbenixHost.Answer (copy));
            });
            return true;
        }
    }
}
