using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Paymenthistory;

namespace Com.Jalrania.Android.Sdk.Paymenthistory
{
  [Register ("com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryHandlerCallback", "", "Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallbackInvoker")]
  public interface ICLPaymentHistoryHandlerCallback : IJavaObject, IDisposable
  {
    /// <summary>
    /// No using imports the sdk root namespace here, so CLErrorResponse resolves through the
    /// enclosing namespace Com.Jalrania.Android.Sdk.
    /// </summary>
    [Register ("onTransHistoryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallbackInvoker, VallaBex")]
    void OnTransHistoryError (CLErrorResponse p0);

    [Register ("onTransHistorySuccess", "(Lcom/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse;)V", "GetOnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallbackInvoker, VallaBex")]
    void OnTransHistorySuccess (CLPaymentHistoryResponse p0);
  }
}
