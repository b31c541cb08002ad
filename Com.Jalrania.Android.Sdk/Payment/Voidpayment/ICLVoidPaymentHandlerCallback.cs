using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment
{
  [Register ("com/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentHandlerCallback", "", "Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandlerCallbackInvoker")]
  public interface ICLVoidPaymentHandlerCallback : IJavaObject, IDisposable
  {
    [Register ("onVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandlerCallbackInvoker, VallaBex")]
    void OnVoidPaymentError (CLErrorResponse p0);

    /// <summary>
    /// CLVoidResponse resolves from this namespace, matching the voidpayment path in the signature.
    /// </summary>
    [Register ("onVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandlerCallbackInvoker, VallaBex")]
    void OnVoidPaymentSuccess (CLVoidResponse p0);
  }
}
