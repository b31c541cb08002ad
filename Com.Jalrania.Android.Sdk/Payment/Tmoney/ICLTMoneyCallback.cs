/*
 * Exposes the Java type com/jalrania/android/sdk/payment/tmoney/CLTMoneyCallback to C# as an
 * interface of six void methods in three Error/Success pairs: cancel, status check and the TMoney
 * call itself. Every Error method takes a CLErrorResponse and every Success method a
 * CLTMoneyResponse. Java calls reach a managed implementation through the handler getters named in
 * each connector on ICLTMoneyCallbackInvoker.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk.Payment.Tmoney
{
  /// <summary>
  /// The Java type name has no leading I, unlike the C# name; the runtime finds the Java type
  /// through this Register string, not through the C# name.
  /// </summary>
  [Register ("com/jalrania/android/sdk/payment/tmoney/CLTMoneyCallback", "", "Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallbackInvoker")]
  public interface ICLTMoneyCallback : IJavaObject, IDisposable
  {
    [Register ("onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallbackInvoker, VallaBex")]
    void OnCancelTMoneyError (CLErrorResponse p0);

    [Register ("onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallbackInvoker, VallaBex")]
    void OnCancelTMoneySuccess (CLTMoneyResponse p0);

    [Register ("onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallbackInvoker, VallaBex")]
    void OnCheckTMoneyStatusError (CLErrorResponse p0);

    [Register ("onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallbackInvoker, VallaBex")]
    void OnCheckTMoneyStatusSuccess (CLTMoneyResponse p0);

    [Register ("onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallbackInvoker, VallaBex")]
    void OnTMoneyError (CLErrorResponse p0);

    [Register ("onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallbackInvoker, VallaBex")]
    void OnTMoneySuccess (CLTMoneyResponse p0);
  }
}
