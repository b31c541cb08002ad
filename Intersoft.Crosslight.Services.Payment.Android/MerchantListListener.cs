using Com.Albenix.Sdk;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    /// <summary>
    /// The task completes with the same empty response whether the settings arrive or an error is
    /// reported. Neither the received values nor the error code or message are copied into it.
    /// </summary>
    internal class MerchantListListener : PaymentServiceBase, IGetUserSettingListener
    {
        private DaltaTiaGetMerchantListResponse _albenixResult;

        private TaskCompletionSource<DaltaTiaGetMerchantListResponse> _taskSource;
        internal DaltaTiaGetMerchantListResponse MerchantListResponse { get { return _albenixResult; } set { _albenixResult = value; } }
        internal TaskCompletionSource<DaltaTiaGetMerchantListResponse> MerchantListCompletion { get { return _taskSource; } set { _taskSource = value; } }

        internal MerchantListListener()
        {
            this._taskSource = new TaskCompletionSource<DaltaTiaGetMerchantListResponse>();
            this._albenixResult = new DaltaTiaGetMerchantListResponse();
        }

        void IGetUserSettingListener.OnReceiveUserSettings(IDictionary<string, string> p0)
        {
            MerchantListCompletion.TrySetResult(_albenixResult);
        }

        void IGetUserSettingListener.OnReceiveUserSettingsError(int p0, string p1)
        {
            MerchantListCompletion.TrySetResult(_albenixResult);
        }
    }
}
