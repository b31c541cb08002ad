/*
 * Binds the Java type CLVoidPaymentServiceCallback and extends ICLServiceCallback, so an
 * implementer must also supply that interface's members. Its eight void callbacks split into two
 * groups of four, ReversalBeforeVoid and ReversalVoid. Each group has Error, Failure, Success and
 * Unauthorized outcomes. Every outcome receives a CLVoidResponse, and the two Success methods also
 * receive a JSONServiceDTO from the Bean namespace as their first argument. Each Register
 * connector names a handler getter on ICLVoidPaymentServiceCallbackInvoker.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Bean;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment
{
  /// <summary>
  /// Unlike the other interfaces in this group, this one adds ICLServiceCallback to IJavaObject and
  /// IDisposable in its base list.
  /// </summary>
  [Register ("com/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback", "", "Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker")]
  public interface ICLVoidPaymentServiceCallback : ICLServiceCallback, IJavaObject, IDisposable
  {
    /// <summary>
    /// The Error, Failure and Unauthorized methods share one signature,
    /// (Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V, so only their Java names
    /// tell them apart.
    /// </summary>
    [Register ("onReversalBeforeVoidError", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
    void OnReversalBeforeVoidError (CLVoidResponse p0);

    [Register ("onReversalBeforeVoidFailure", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
    void OnReversalBeforeVoidFailure (CLVoidResponse p0);

    /// <summary>
    /// The JNI signature lists JSONServiceDTO before CLVoidResponse, and p0 and p1 must keep that
    /// order to match the Java method.
    /// </summary>
    [Register ("onReversalBeforeVoidSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
    void OnReversalBeforeVoidSuccess (JSONServiceDTO p0, CLVoidResponse p1);

    [Register ("onReversalBeforeVoidUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
    void OnReversalBeforeVoidUnauthorized (CLVoidResponse p0);

    /// <summary>
    /// The ReversalVoid group repeats the four outcomes of the ReversalBeforeVoid group with the
    /// same parameter shapes.
    /// </summary>
    [Register ("onReversalVoidError", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
    void OnReversalVoidError (CLVoidResponse p0);

    [Register ("onReversalVoidFailure", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
    void OnReversalVoidFailure (CLVoidResponse p0);

    [Register ("onReversalVoidSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
    void OnReversalVoidSuccess (JSONServiceDTO p0, CLVoidResponse p1);

    [Register ("onReversalVoidUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallbackInvoker, VallaBex")]
    void OnReversalVoidUnauthorized (CLVoidResponse p0);
  }
}
