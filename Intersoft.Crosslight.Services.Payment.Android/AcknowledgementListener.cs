/*
 * Turns the Albenix SDK's acknowledgement callbacks into an awaitable result. The constructor
 * creates one response object and one task source, and both explicit listener methods write into
 * that same response before completing the task. Whichever callback arrives first fixes the task's
 * result, because later TrySetResult calls are ignored. A later callback can still change fields
 * on the response object the awaiter already holds.
 */
using Com.Albenix.Sdk;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    class AcknowledgementListener : PaymentServiceBase, ISendAcknowledgementListener, IVerifyServerInterfaceListener
    {
        private DaltaTiaSendAcknowledgeResponse _albenixResult;

        private TaskCompletionSource<DaltaTiaSendAcknowledgeResponse> _taskSource;
        internal DaltaTiaSendAcknowledgeResponse AcknowledgeResponse { get { return _albenixResult; } set { _albenixResult = value; } }
        internal TaskCompletionSource<DaltaTiaSendAcknowledgeResponse> AcknowledgeCompletion { get { return _taskSource; } set { _taskSource = value; } }

        internal AcknowledgementListener()
        {
            this._taskSource = new TaskCompletionSource<DaltaTiaSendAcknowledgeResponse>();
            this._albenixResult = new DaltaTiaSendAcknowledgeResponse();
        }

        /// <summary>
        /// A missing key leaves its value as an empty string. A result with no keys at all
        /// therefore ends up as a success with empty code, status and reference.
        /// </summary>
        void ISendAcknowledgementListener.OnReceiveSendAcknowledgementResult(IDictionary<string, string> result)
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
            string transactionRef = string.Empty;
            if (result.ContainsKey("transaction_ref"))
            {
                transactionRef = result["transaction_ref"];
            }
            string status = string.Empty;
            if (result.ContainsKey("status"))
            {
                status = result["status"];
            }

            // Only this one message, compared in lower case, counts as a failure; any other
            // message, including an empty one, is treated as success. The failure branch returns
            // early, so Status and TransactionRef are not filled in.
            if (!string.IsNullOrEmpty(message) && message.ToLowerInvariant() == "unable to connect to the server")
            {
                _albenixResult.ResponseCode = responseCode;
                _albenixResult.Success = false;
                _albenixResult.ErrorMessage = message;
                this._taskSource.TrySetResult(_albenixResult);
                return;
            }
            else
            {
                _albenixResult.ResponseCode = responseCode;
                _albenixResult.Success = true;
            }

            _albenixResult.Status = status;
            _albenixResult.TransactionRef = transactionRef;

            AcknowledgeCompletion.TrySetResult(_albenixResult);
        }

        /// <summary>
        /// IsNetworkAvailable is set only when an activity is active; otherwise it keeps whatever
        /// value it already had.
        /// </summary>
        void IVerifyServerInterfaceListener.OnReceiveVerifyServerResponse(int responseCode)
        {
            global::Android.App.Activity activity = Crosslight.Android.AndroidUtility.GetActiveActivity();
            if (activity != null)
            {
                _albenixResult.IsNetworkAvailable = AlbenixInterface.Instance.IsNetworkAvailable(activity);
            }
            _albenixResult.VerifyServerResponseCode = responseCode;

            AcknowledgeCompletion.TrySetResult(_albenixResult);
        }
    }
}
