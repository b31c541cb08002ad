/*
 * Gathers the SDK's transaction, geolocation and server-verification callbacks into one response
 * object and one completion source, which callers await through TransactionCompletion.Task. Each
 * terminal callback sets a status and calls TrySetResult; these are a failed FGS PIN, a
 * transaction result, a verify error, a geolocation error and a verify-server response. Only the
 * first of them decides when the task completes. Later callbacks still write to the same response
 * object. A passed PIN only marks the response as Processing, and progress and rate-inquiry
 * callbacks are ignored.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Com.Albenix.Sdk;

using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    /// <summary>
    /// Collects every end state of a transaction into one awaitable response, and whichever
    /// terminal callback runs first wins.
    /// </summary>
    internal class TransactionListener : PaymentServiceBase, ITransactionInterfaceListener, IGeoLocationInterfaceListener, IVerifyServerInterfaceListener
    {
        /// <summary>
        /// This single instance is shared by every callback, so fields set by an earlier callback
        /// remain on the object that is returned.
        /// </summary>
        DaltaTiaMakeTransactionResponse response;
        TaskCompletionSource<DaltaTiaMakeTransactionResponse> task;

        internal TransactionListener()
            : base()
        {
            this.task = new TaskCompletionSource<DaltaTiaMakeTransactionResponse>();
            this.response = new DaltaTiaMakeTransactionResponse();
        }

        internal DaltaTiaMakeTransactionResponse TransactionResponse
        {
            get { return this.response; }
            set { this.response = value; }
        }

        internal TaskCompletionSource<DaltaTiaMakeTransactionResponse> TransactionCompletion
        {
            get { return this.task; }
            set { this.task = value; }
        }

        #region ITransactionInterfaceListener Members

        void ITransactionInterfaceListener.OnProgressUpdate(TransactionInterfaceListenerTRANXPROGRESS progress)
        { }

        void ITransactionInterfaceListener.OnReceiveFailedVerifyFgsPin(int errorCode)
        {
            // Network availability is recorded only when an activity is active; otherwise
            // IsNetworkAvailable keeps its earlier value.
            var context = AndroidUtility.GetActiveActivity();

            if (context != null)
            {
                this.response.IsNetworkAvailable = AlbenixInterface.Instance.IsNetworkAvailable(context);
            }

            this.response.ErrorCode = errorCode;
            this.response.Status = MakeTransactionStatus.Failed;

            this.task.TrySetResult(this.response);
        }

        /// <summary>
        /// This only marks progress, and a later result or error callback completes the task.
        /// </summary>
        void ITransactionInterfaceListener.OnReceivePassVerifyFgsPin(bool errorCode)
        {
            this.response.Status = MakeTransactionStatus.Processing;
        }

        void ITransactionInterfaceListener.OnReceiveRateInquiryResult(string code, string message, DCCDetails dcc)
        { }

        void ITransactionInterfaceListener.OnReceiveTransactionResult(IDictionary<string, string> result)
        {
            // Starts as Declined, and only response code "0" promotes it to Approved.
            this.response.Status = MakeTransactionStatus.Declined;
            // The raw result dictionary is kept so callers can read keys that are not mapped here.
            this.response.Data = result;

            // A missing "transaction_message" reads as empty. The default branch also reads
            // "transaction_response_code", which may be missing too.
            string msg;
            result.TryGetValue("transaction_message", out msg);
            // Lowercasing makes the match below ignore case, and in the default branch
            // ErrorMessage becomes this lowercased text.
            msg = (msg ?? string.Empty).ToLowerInvariant();

            switch (msg)
            {
                // This branch leaves ResponseCode unset and the status Declined.
                case "unable to connect to the server":
                    this.response.ErrorMessage = "Unable to connect to the server";
                    break;
                default:
                    string code;
                    // A missing key leaves the code null, which matches neither check below. The
                    // result is Declined, with the lowercased message as the error.
                    result.TryGetValue("transaction_response_code", out code);

                    this.response.ResponseCode = code;
                    this.response.ErrorMessage = msg;

                    // For example, code "-998" keeps the status Declined but replaces the message
                    // with a fixed timeout text.
                    if (code == "-998")
                    {
                        this.response.ErrorMessage = "Host timeout - reversal sent from the server";
                    }
                    else if (code == "0")
                    {
                        // Only here is the error message cleared, so an approved result always
                        // carries an empty message.
                        this.response.Status = MakeTransactionStatus.Approved;
                        this.response.ErrorMessage = string.Empty;
                    }
                    break;
            }

            this.task.TrySetResult(this.response);
        }

        void ITransactionInterfaceListener.OnReceiveVerifyError(int errorCode)
        { 
            // This callback uses the same conditional network check as the failed-PIN callback.
            var context = AndroidUtility.GetActiveActivity();

            if (context != null)
            {
                this.response.IsNetworkAvailable = AlbenixInterface.Instance.IsNetworkAvailable(context);
            }

            this.response.Status = MakeTransactionStatus.VerifyError;
            this.response.ErrorCode = errorCode;

            this.task.TrySetResult(this.response);
        }
        #endregion

        #region IGeoLocationInterfaceListener Members

        /// <summary>
        /// A geolocation error ends the transaction before any result arrives.
        /// </summary>
        void IGeoLocationInterfaceListener.OnReceiveErrorMsg(int errorCode)
        {
            // The geolocation code is stored in its own field, and ErrorCode is left untouched.
            this.response.GeoLocationErrorCode = errorCode;
            this.response.Status = MakeTransactionStatus.GeoLocationFailed;
            this.task.TrySetResult(this.response);
        }

        #endregion

        void IVerifyServerInterfaceListener.OnReceiveVerifyServerResponse(int errorCode)
        {
            var context = AndroidUtility.GetActiveActivity();

            if (context != null)
            {
                this.response.IsNetworkAvailable = AlbenixInterface.Instance.IsNetworkAvailable(context);
            }

            // The verify-server code goes to VerifyServerResponse, separate from ErrorCode, so
            // callers check that field for this status.
            this.response.VerifyServerResponse = errorCode;
            this.response.Status = MakeTransactionStatus.VerificationFailed;
            this.task.TrySetResult(this.response);
        }
    }
}
