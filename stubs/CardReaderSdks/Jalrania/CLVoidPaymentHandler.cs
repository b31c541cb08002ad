// Stand-in for the Java side of the Jalrania card reader SDK (part 001 binds it): the void of an approved payment,
// found by its approval code (and amount) at the provider (JalraniaHost). The answer comes on the UI thread,
// through the listener.
using Android.Runtime;

namespace CardReaderSdks.Jalrania
{
    [JavaClass ("com/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentHandler")]
    public class CLVoidPaymentHandler : CLListenedHandler
    {
        public CLVoidPaymentHandler (object context, object listener) : base (listener)
        {
        }

        public void DoVoidPayment (string userName, string password, JavaObject payment)
        {
            JavaSide.Post (() => {
                if (string.IsNullOrEmpty (userName) || string.IsNullOrEmpty (password)) {
                    JavaSide.Call (listener, "onVoidPaymentError", new CLErrorResponse (4001, "Enter the user name and password for voids."));
                    return;
                }
                var voided = payment == null ? null : JalraniaHost.Void ((string) payment ["ApprovalCode"], (string) payment ["Amount"], userName);
                if (voided == null) {
                    JavaSide.Call (listener, "onVoidPaymentError", new CLErrorResponse (4004, "No approved payment to void with that approval code."));
                    return;
                }
                var response = new CLVoidResponse ();
                response ["ClPaymentResponse"] = voided;
                JavaSide.Call (listener, "onVoidPaymentSuccess", response);
            });
        }
    }
}
