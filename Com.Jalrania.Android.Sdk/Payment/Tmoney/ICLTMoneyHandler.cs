/*
 * Binds the Java interface ICLTMoneyHandler, whose methods are commands rather than callbacks.
 * Each takes a CLTMoneyResponse, a Bitmap, a CLPayment or nothing, and every one returns void.
 * Three parameterless methods start, resume and stop the handler; nothing in this interface fixes
 * the order in which they are called. Each Register connector points at a handler getter on
 * ICLTMoneyHandlerInvoker in VallaBex.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk.Payment.Tmoney
{
  [Register ("com/jalrania/android/sdk/payment/tmoney/ICLTMoneyHandler", "", "Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyHandlerInvoker")]
  public interface ICLTMoneyHandler : IJavaObject, IDisposable
  {
    [Register ("doCancelTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetDoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyHandlerInvoker, VallaBex")]
    void DoCancelTMoney (CLTMoneyResponse p0);

    [Register ("doCheckTMoneyStatus", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetDoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyHandlerInvoker, VallaBex")]
    void DoCheckTMoneyStatus (CLTMoneyResponse p0);

    /// <summary>
    /// DoPrintQR is the only member that takes an Android.Graphics.Bitmap, which is why
    /// Android.Graphics is imported, and its JNI signature names android/graphics/Bitmap to match.
    /// </summary>
    [Register ("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyHandlerInvoker, VallaBex")]
    void DoPrintQR (Bitmap p0);

    [Register ("doPrintTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetDoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyHandlerInvoker, VallaBex")]
    void DoPrintTMoney (CLTMoneyResponse p0);

    /// <summary>
    /// The Java parameter type is com/jalrania/android/sdk/CLPayment in the sdk root package, not
    /// the payment package. The using for Com.Jalrania.Android.Sdk is what resolves it.
    /// </summary>
    [Register ("doProceedTMoneyPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyHandlerInvoker, VallaBex")]
    void DoProceedTMoneyPayment (CLPayment p0);

    /// <summary>
    /// The ()V signature marks a method with no arguments and no return value, so the connector's
    /// handler name has no parameter suffix and is just DoResumeTMoneyHandlerHandler.
    /// </summary>
    [Register ("doResumeTMoneyHandler", "()V", "GetDoResumeTMoneyHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyHandlerInvoker, VallaBex")]
    void DoResumeTMoneyHandler ();

    [Register ("doStartTMoneyHandler", "()V", "GetDoStartTMoneyHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyHandlerInvoker, VallaBex")]
    void DoStartTMoneyHandler ();

    [Register ("doStopTMoneyHandler", "()V", "GetDoStopTMoneyHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyHandlerInvoker, VallaBex")]
    void DoStopTMoneyHandler ();
  }
}
