/*
 * Binds the Java interface ICLTMoneyService, a set of eight void callbacks in four Error/Success
 * pairs: cancel, status check, printing and the TMoney call itself. The six non-printing methods
 * have the same Java names and signatures as those in ICLTMoneyCallback. Here, though, each
 * Register connector points at ICLTMoneyServiceInvoker, and the Java type is a different one.
 * Error methods take a CLErrorResponse. Success methods take a CLTMoneyResponse, except printing
 * success, which takes a CLPrinterCompanion.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk.Payment.Tmoney
{
  [Register ("com/jalrania/android/sdk/payment/tmoney/ICLTMoneyService", "", "Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyServiceInvoker")]
  public interface ICLTMoneyService : IJavaObject, IDisposable
  {
    [Register ("onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyServiceInvoker, VallaBex")]
    void OnCancelTMoneyError (CLErrorResponse p0);

    [Register ("onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyServiceInvoker, VallaBex")]
    void OnCancelTMoneySuccess (CLTMoneyResponse p0);

    [Register ("onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyServiceInvoker, VallaBex")]
    void OnCheckTMoneyStatusError (CLErrorResponse p0);

    [Register ("onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyServiceInvoker, VallaBex")]
    void OnCheckTMoneyStatusSuccess (CLTMoneyResponse p0);

    /// <summary>
    /// OnPrintingError has the same Java name and signature as the printing error callback of
    /// ICLTCashQRService, but it binds through this interface's own invoker.
    /// </summary>
    [Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyServiceInvoker, VallaBex")]
    void OnPrintingError (CLErrorResponse p0);

    /// <summary>
    /// Printing success hands back a CLPrinterCompanion from the companion printer namespace rather
    /// than a payment response, which is why that using directive is present.
    /// </summary>
    [Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyServiceInvoker, VallaBex")]
    void OnPrintingSuccess (CLPrinterCompanion p0);

    [Register ("onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyServiceInvoker, VallaBex")]
    void OnTMoneyError (CLErrorResponse p0);

    [Register ("onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyServiceInvoker, VallaBex")]
    void OnTMoneySuccess (CLTMoneyResponse p0);
  }
}
