using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Paymenthistorydetail;

namespace Com.Jalrania.Android.Sdk.Paymenthistorydetail
{
  [Register ("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailHandlerCallback", "", "Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallbackInvoker")]
  public interface ICLPaymentHistoryDetailHandlerCallback : IJavaObject, IDisposable
  {
    [Register ("onTransHistoryDetailError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallbackInvoker, VallaBex")]
    void OnTransHistoryDetailError (CLErrorResponse p0);

    /// <summary>
    /// Unlike the other success callbacks here, this one passes a Java string before the response
    /// object, and p0 and p1 must keep the signature's order.
    /// </summary>
    [Register ("onTransHistoryDetailSuccess", "(Ljava/lang/String;Lcom/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse;)V", "GetOnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallbackInvoker, VallaBex")]
    void OnTransHistoryDetailSuccess(string p0, CLPaymentHistoryDetailResponse p1);
  }
}
