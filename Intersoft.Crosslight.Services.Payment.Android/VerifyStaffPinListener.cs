/*
 * Reports the outcome of a staff PIN check from the Albenix SDK's transaction listener as a task.
 * Only the pass, fail and verify-error callbacks complete the task, each setting a
 * VerifyPinStatus. The progress, rate-inquiry and transaction-result callbacks do nothing. So if
 * the SDK reports only through those, the task never completes.
 */
using Com.Albenix.Sdk;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    internal class VerifyStaffPinListener : PaymentServiceBase, ITransactionInterfaceListener
    {
        private DaltaTiaVerifyStaffPinResponse _albenixResult;

        private TaskCompletionSource<DaltaTiaVerifyStaffPinResponse> _taskSource;
        internal DaltaTiaVerifyStaffPinResponse VerifyResponse { get { return _albenixResult; } set { _albenixResult = value; } }
        internal TaskCompletionSource<DaltaTiaVerifyStaffPinResponse> VerifyCompletion { get { return _taskSource; } set { _taskSource = value; } }

        internal VerifyStaffPinListener()
        {
            this._taskSource = new TaskCompletionSource<DaltaTiaVerifyStaffPinResponse>();
            this._albenixResult = new DaltaTiaVerifyStaffPinResponse();
        }

        void ITransactionInterfaceListener.OnProgressUpdate(TransactionInterfaceListenerTRANXPROGRESS progress)
        {
        }

        /// <summary>
        /// Records the SDK's error code alongside the Failure status.
        /// </summary>
        void ITransactionInterfaceListener.OnReceiveFailedVerifyFgsPin(int errorCode)
        {
            _albenixResult.ErrorCode = errorCode;
            _albenixResult.Status = VerifyPinStatus.Failure;
            VerifyCompletion.TrySetResult(_albenixResult);
        }

        /// <summary>
        /// The boolean argument is not read, and ErrorCode keeps its default value on success.
        /// </summary>
        void ITransactionInterfaceListener.OnReceivePassVerifyFgsPin(bool errorCode)
        {
            _albenixResult.Status = VerifyPinStatus.Success;
            VerifyCompletion.TrySetResult(_albenixResult);
        }

        void ITransactionInterfaceListener.OnReceiveRateInquiryResult(string code, string message, DCCDetails dcc)
        {
        }

        void ITransactionInterfaceListener.OnReceiveTransactionResult(IDictionary<string, string> result)
        {
        }

        /// <summary>
        /// Error marks a verification that could not be performed. Failure instead means a PIN that
        /// was checked and rejected.
        /// </summary>
        void ITransactionInterfaceListener.OnReceiveVerifyError(int errorCode)
        {
            _albenixResult.Status = VerifyPinStatus.Error;
            _albenixResult.ErrorCode = errorCode;
            VerifyCompletion.TrySetResult(_albenixResult);
        }
    }
}
