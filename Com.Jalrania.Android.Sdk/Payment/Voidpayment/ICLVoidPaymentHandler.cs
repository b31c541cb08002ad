/*
 * Binds the Java command interface ICLVoidPaymentHandler, whose single method takes two Java
 * strings and a CLPaymentResponse and returns void.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Payment;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment
{
  [Register ("com/jalrania/android/sdk/payment/voidpayment/ICLVoidPaymentHandler", "", "Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandlerInvoker")]
  public interface ICLVoidPaymentHandler : IJavaObject, IDisposable
  {
    /// <summary>
    /// Java strings in the signature map to C# string, and p0 and p1 must follow the Java method's
    /// argument order.
    /// </summary>
    [Register ("doVoidPayment", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandlerInvoker, VallaBex")]
    void DoVoidPayment (string p0, string p1, CLPaymentResponse p2);
  }
}
