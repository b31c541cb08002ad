/*
 * Binds the Java interface ICLVoidService with two callbacks whose Java names and JNI signatures
 * match those of CLVoidPaymentHandlerCallback: an error method taking a CLErrorResponse and a
 * success method taking a CLVoidResponse. Only the Java type and the invoker,
 * ICLVoidServiceInvoker, differ.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment
{
  [Register ("com/jalrania/android/sdk/payment/voidpayment/ICLVoidService", "", "Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidServiceInvoker")]
  public interface ICLVoidService : IJavaObject, IDisposable
  {
    [Register ("onVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidServiceInvoker, VallaBex")]
    void OnVoidPaymentError (CLErrorResponse p0);

    [Register ("onVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidServiceInvoker, VallaBex")]
    void OnVoidPaymentSuccess (CLVoidResponse p0);
  }
}
