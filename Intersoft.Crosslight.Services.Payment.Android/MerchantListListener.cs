using Com.Albenix.Sdk;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    /// <summary>
    /// The task completes whether the settings arrive or an error is reported; the received values
    /// are not copied into the response, and a reported error is its Exception, with the error
    /// code and message.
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
            _albenixResult.Exception = new Exception("Error " + p0 + ": " + p1);
            MerchantListCompletion.TrySetResult(_albenixResult);
        }
    }
}
