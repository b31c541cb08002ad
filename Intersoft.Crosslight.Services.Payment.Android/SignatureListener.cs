/*
 * Converts the Albenix SDK's signature-submission callbacks into an awaitable response. The
 * send-signature callback decides Success from the transaction response code. The verify-server
 * callback records the server response code and network availability instead. Both callbacks write
 * into one shared response object and complete the same task source, so the earlier callback
 * decides what the awaiter receives.
 */
using Com.Albenix.Sdk;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    internal class SignatureListener : PaymentServiceBase, ISendSignatureInterfaceListener, IVerifyServerInterfaceListener
    {
        private DaltaTiaSignSignatureResponse _albenixResult;

        private TaskCompletionSource<DaltaTiaSignSignatureResponse> _taskSource;
        internal DaltaTiaSignSignatureResponse SignResponse { get { return _albenixResult; } set { _albenixResult = value; } }
        internal TaskCompletionSource<DaltaTiaSignSignatureResponse> SignCompletion { get { return _taskSource; } set { _taskSource = value; } }

        internal SignatureListener()
        {
            this._taskSource = new TaskCompletionSource<DaltaTiaSignSignatureResponse>();
            this._albenixResult = new DaltaTiaSignSignatureResponse();
        }

        /// <summary>
        /// Missing keys fall back to empty strings. A result without a response code is therefore
        /// reported as a failure, carrying whatever message was present.
        /// </summary>
        void ISendSignatureInterfaceListener.OnReceiveSendSignatureResult(IDictionary<string, string> result)
        {
            string responseCode = string.Empty;
            if (result.ContainsKey("transaction_response_code"))
            {
                responseCode = result["transaction_response_code"];
            }
            string message = string.Empty;
            if (result.ContainsKey("transaction_message"))
            {
                message = result["transaction_message"];
            }
            // Only the exact string "0" counts as success; for example, "00" or " 0" go to the
            // failure branch. On success ErrorMessage is not touched.
            if (!string.IsNullOrEmpty(responseCode) && responseCode == "0")
            {
                _albenixResult.Success = true;
            }
            else
            {
                _albenixResult.Success = false;
                _albenixResult.ErrorMessage = message;
            }
            SignCompletion.TrySetResult(_albenixResult);
        }

        void IVerifyServerInterfaceListener.OnReceiveVerifyServerResponse(int responseCode)
        {
            global::Android.App.Activity activity = Crosslight.Android.AndroidUtility.GetActiveActivity();
            if (activity != null)
            {
                _albenixResult.IsNetworkAvailable = AlbenixInterface.Instance.IsNetworkAvailable(activity);
            }
            _albenixResult.VerifyServerResponseCode = responseCode;

            SignCompletion.TrySetResult(_albenixResult);
        }
    }
}
