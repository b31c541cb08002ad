// Stand-in for the Java side of the Jalrania card reader SDK (part 001 binds it): the card payment. Starting it
// connects the reader (the SDK's own link to it; the platform's Bluetooth is not used), then a payment reads the
// card and asks the provider (JalraniaHost). The answers come on the UI thread, through the listener given at the
// start: the reader connected, the payment approved or declined, or the signature asked for.
using System.Globalization;
using Android.Runtime;

namespace CardReaderSdks.Jalrania
{
    [JavaClass ("com/jalrania/android/sdk/payment/noncash/CLPaymentHandler")]
    public class CLPaymentHandler : JavaObject
    {
        object listener;
        bool connected;
        CLPaymentResponse waitingForSignature;

        public CLPaymentHandler (object activity, object bundle)
        {
        }

        public void DoConnectLocationProvider ()
        {
        }

        public void DoStartPayment (object listener)
        {
            this.listener = listener;
            JavaSide.Post (() => {
                connected = true;
                var reader = new CLReaderCompanion ();
                reader ["Connected"] = true;
                reader ["SerialNumber"] = "CP100S-0001";
                JavaSide.Call (listener, "onReaderSuccess", reader);
            });
        }

        public void DoProceedPayment (JavaObject payment)
        {
            JavaSide.Post (() => {
                if (!connected) {
                    JavaSide.Call (listener, "onReaderError", new CLErrorResponse (1077, "The reader is not connected."));
                    return;
                }
                if (JalraniaHost.LoggedIn == null) {
                    JavaSide.Call (listener, "onPaymentError", new CLErrorResponse (2002, "Log in first."), null);
                    return;
                }
                if (payment == null || !decimal.TryParse ((string) payment ["Amount"], NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) || amount <= 0) {
                    JavaSide.Call (listener, "onPaymentError", new CLErrorResponse (3001, "Invalid amount."), null);
                    return;
                }
                var approved = JalraniaHost.Authorize (amount, payment ["TransactionType"], payment ["VerificationMode"], out var declined);
                if (approved == null) {
                    JavaSide.Call (listener, "onPaymentError", declined, ((int) declined ["ErrorCode"]).ToString (CultureInfo.InvariantCulture));
                } else if (payment ["VerificationMode"] == (object) CLVerificationMode.SIGNATURE && amount > JalraniaHost.SignatureAmount) {
                    waitingForSignature = approved;
                    JavaSide.Call (listener, "onProvideSignatureRequest", approved);
                } else {
                    JalraniaHost.Approve (approved);
                    JavaSide.Call (listener, "onPaymentSuccess", approved);
                }
            });
        }

        // The customer's signature (the app's text of it) for the payment that asked for it: that payment is approved.
        public void DoProceedSignature (string signature)
        {
            JavaSide.Post (() => {
                var payment = waitingForSignature;
                if (payment == null || string.IsNullOrEmpty (signature)) {
                    JavaSide.Call (listener, "onPaymentError", new CLErrorResponse (3002, payment == null ? "No payment waits for a signature." : "The signature is empty."), null);
                    return;
                }
                waitingForSignature = null;
                payment ["SignatureText"] = signature;
                JalraniaHost.Approve (payment);
                JavaSide.Call (listener, "onPaymentSuccess", payment);
            });
        }

        public void DoCloseCompanionConnection ()
        {
            connected = false;
        }
    }
}
