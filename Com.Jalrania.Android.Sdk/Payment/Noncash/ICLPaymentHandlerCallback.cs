/*
 * Receives results from the Java payment handler in three pairs plus one request: payment error
 * and success, printer error and success, reader error and success, and a signature request.
 * Errors arrive as CLErrorResponse. Printer and reader success deliver a CLPrinterCompanion or
 * CLReaderCompanion object, while payment success and the signature request carry a
 * CLPaymentResponse.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
    /// <summary>
    /// Registered under the Java name CLPaymentHandlerCallback, without the leading I.
    /// </summary>
    [Register("com/jalrania/android/sdk/payment/noncash/CLPaymentHandlerCallback", "", "Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker")]
    public interface ICLPaymentHandlerCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// This is the only error callback here with a second argument: a string that follows the
        /// CLErrorResponse, in the order the JNI signature fixes.
        /// </summary>
        [Register("onPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V", "GetOnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
        void OnPaymentError(CLErrorResponse p0, string p1);

        [Register("onPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
        void OnPaymentSuccess(CLPaymentResponse p0);

        [Register("onPrinterError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
        void OnPrinterError(CLErrorResponse p0);

        /// <summary>
        /// Printer and reader success hand over companion objects from different packages, so the
        /// two callbacks cannot share a parameter type.
        /// </summary>
        [Register("onPrinterSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
        void OnPrinterSuccess(Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

        /// <summary>
        /// Carries the same CLPaymentResponse type as onPaymentSuccess, but it is a separate Java
        /// method, so an implementer tells the two apart by which method is called.
        /// </summary>
        [Register("onProvideSignatureRequest", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
        void OnProvideSignatureRequest(CLPaymentResponse p0);

        [Register("onReaderError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
        void OnReaderError(CLErrorResponse p0);

        [Register("onReaderSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallbackInvoker, VallaBex")]
        void OnReaderSuccess(Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0);
    }
}
