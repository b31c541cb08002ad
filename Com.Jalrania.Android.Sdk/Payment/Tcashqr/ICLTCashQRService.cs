/*
 * Binds a Java interface to C# so that managed code can implement it and Java calls can reach it.
 * Each method carries a Register attribute giving the Java method name, its JNI signature, and a
 * connector string. The connector names a handler getter on ICLTCashQRServiceInvoker in the
 * VallaBex assembly. The six void methods form three Error/Success pairs. Every Error method takes
 * a CLErrorResponse, and each Success method takes a CLTCashQRResponse or a CLPrinterCompanion.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk.Payment.Tcashqr
{
  /// <summary>
  /// The first string is the Java type name, and the third names ICLTCashQRServiceInvoker, the type
  /// used to wrap a Java object that implements this interface.
  /// </summary>
  [Register ("com/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService", "", "Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker")]
  public interface ICLTCashQRService : IJavaObject, IDisposable
  {
    [Register ("onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker, VallaBex")]
    void OnCheckTCashQRStatusError (CLErrorResponse p0);

    [Register ("onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker, VallaBex")]
    void OnCheckTCashQRStatusSuccess (CLTCashQRResponse p0);

    [Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker, VallaBex")]
    void OnPrintingError (CLErrorResponse p0);

    /// <summary>
    /// The signature (Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V means one
    /// object argument and a void return, and it must match the Java method for the JNI lookup to
    /// find it.
    /// </summary>
    [Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker, VallaBex")]
    void OnPrintingSuccess (CLPrinterCompanion p0);

    [Register ("onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker, VallaBex")]
    void OnTCashQRError (CLErrorResponse p0);

    [Register ("onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRServiceInvoker, VallaBex")]
    void OnTCashQRSuccess (CLTCashQRResponse p0);
  }
}
