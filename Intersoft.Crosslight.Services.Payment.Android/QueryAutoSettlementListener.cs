/*
 * Resolves an auto-settlement query from the Albenix SDK into a task. The check callback copies
 * the reported status into the payment settings of the owning service. The verify-server callback
 * records the server response code and network availability. Both callbacks fill the same response
 * object, and the first one to run completes the task.
 */
using Android.App;
using Com.Albenix.Sdk;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    internal class QueryAutoSettlementListener : PaymentServiceBase, ICheckAutoSettlementInterfaceListener, IVerifyServerInterfaceListener
    {
        private DaltaTiaQueryAutoSettlementResponse _albenixResult;

        private TaskCompletionSource<DaltaTiaQueryAutoSettlementResponse> _taskSource;
        internal DaltaTiaQueryAutoSettlementResponse QueryResponse { get { return _albenixResult; } set { _albenixResult = value; } }
        internal TaskCompletionSource<DaltaTiaQueryAutoSettlementResponse> QueryCompletion { get { return _taskSource; } set { _taskSource = value; } }

        internal QueryAutoSettlementListener()
        {
            this._taskSource = new TaskCompletionSource<DaltaTiaQueryAutoSettlementResponse>();
            this._albenixResult = new DaltaTiaQueryAutoSettlementResponse();
        }

        /// <summary>
        /// If PaymentService is null, the task still completes, but PaymentSettings is left as the
        /// constructor created it.
        /// </summary>
        void ICheckAutoSettlementInterfaceListener.OnReceiveCheckAutoSettlement(string status)
        {
            DaltaTiaPaymentService service = this.PaymentService;
            if (service != null)
            {
                // The settings object comes from the service and is changed here before being
                // attached to the result.
                var setting = this.PaymentService.GetPaymentSettings();
                setting.AutoSettlement = status;
                this._albenixResult.PaymentSettings = setting;
            }
            this.QueryCompletion.TrySetResult(this._albenixResult);
        }

        /// <summary>
        /// Network availability is recorded only when an activity is active at the time of the
        /// callback.
        /// </summary>
        void IVerifyServerInterfaceListener.OnReceiveVerifyServerResponse(int responseCode)
        {
            Activity activity = Crosslight.Android.AndroidUtility.GetActiveActivity();
            if (activity != null)
            {
                _albenixResult.IsNetworkAvailable = AlbenixInterface.Instance.IsNetworkAvailable(activity);
            }
            _albenixResult.VerifyServerResponseCode = responseCode;

            QueryCompletion.TrySetResult(_albenixResult);
        }
    }
}
