/*
 * Collects the commands sent to the Java payment handler. These cover starting a payment with a
 * service object; proceeding with a payment, a signature, a TCashQR or a TMoney payment; and
 * checking and closing the companions. They also cover printing responses, free text and QR
 * bitmaps, location and receiver teardown, and logout. Every method is void, so none of them hands
 * a result directly back to the caller.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
    [Register("com/jalrania/android/sdk/payment/noncash/ICLPaymentHandler", "", "Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker")]
    public interface ICLPaymentHandler : IJavaObject, IDisposable
    {
        /// <summary>
        /// DoCancelTMoney and DoCheckTMoneyStatus both take a CLTMoneyResponse, not the CLPayment
        /// used to proceed with a TMoney payment.
        /// </summary>
        [Register("doCancelTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetDoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoCancelTMoney(CLTMoneyResponse p0);

        /// <summary>
        /// The companion checks take no arguments, so which printer or reader gets checked is
        /// decided on the Java side.
        /// </summary>
        [Register("doCheckPrinterCompanion", "()V", "GetDoCheckPrinterCompanionHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoCheckPrinterCompanion();

        [Register("doCheckReaderCompanion", "()V", "GetDoCheckReaderCompanionHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoCheckReaderCompanion();

        [Register("doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoCheckTCashQRStatus(CLTCashQRResponse p0);

        [Register("doCheckTMoneyStatus", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetDoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoCheckTMoneyStatus(CLTMoneyResponse p0);

        /// <summary>
        /// Takes no arguments, so it acts on whatever companion connection the Java object itself
        /// holds.
        /// </summary>
        [Register("doCloseCompanionConnection", "()V", "GetDoCloseCompanionConnectionHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoCloseCompanionConnection();

        [Register("doConnectLocationProvider", "()V", "GetDoConnectLocationProviderHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoConnectLocationProvider();

        [Register("doLogout", "()V", "GetDoLogoutHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoLogout();

        /// <summary>
        /// DoPrint takes a CLPaymentResponse, the same type the success callbacks deliver, so a
        /// response received there type-checks here unchanged.
        /// </summary>
        [Register("doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoPrint(CLPaymentResponse p0);

        /// <summary>
        /// The JNI signature declares java.util.ArrayList, so the managed list of CLPrintObject
        /// items reaches Java as an ArrayList; the element type is not part of the signature.
        /// </summary>
        [Register("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoPrintFreeText(System.Collections.Generic.IList<Com.Jalrania.Android.Sdk.Model.CLPrintObject> p0);

        /// <summary>
        /// Both QR print methods take an Android Bitmap, a Java object, rather than a response
        /// object.
        /// </summary>
        [Register("doPrintTCashQr", "(Landroid/graphics/Bitmap;)V", "GetDoPrintTCashQr_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoPrintTCashQr(global::Android.Graphics.Bitmap p0);

        [Register("doPrintTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetDoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoPrintTMoney(CLTMoneyResponse p0);

        [Register("doPrintTMoneyQr", "(Landroid/graphics/Bitmap;)V", "GetDoPrintTMoneyQr_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoPrintTMoneyQr(global::Android.Graphics.Bitmap p0);

        /// <summary>
        /// DoProceedPayment, DoProceedTCashQRPayment and DoProceedTMoneyPayment share the CLPayment
        /// argument type and differ only in the Java method they call.
        /// </summary>
        [Register("doProceedPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoProceedPayment(CLPayment p0);

        /// <summary>
        /// This is the only proceed call that takes a string instead of a CLPayment.
        /// </summary>
        [Register("doProceedSignature", "(Ljava/lang/String;)V", "GetDoProceedSignature_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoProceedSignature(string p0);

        [Register("doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoProceedTCashQRPayment(CLPayment p0);

        [Register("doProceedTMoneyPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoProceedTMoneyPayment(CLPayment p0);

        /// <summary>
        /// The argument crosses as a Java object of type ICLPaymentService, so a managed
        /// implementation must be one that Java can hold a reference to.
        /// </summary>
        [Register("doStartPayment", "(Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentService;)V", "GetDoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoStartPayment(ICLPaymentService p0);

        /// <summary>
        /// Like DoConnectLocationProvider, these calls take no arguments and act only on state
        /// inside the Java object.
        /// </summary>
        [Register("doStopUpdateLocation", "()V", "GetDoStopUpdateLocationHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoStopUpdateLocation();

        [Register("doUnregisterReceiver", "()V", "GetDoUnregisterReceiverHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerInvoker, VallaBex")]
        void DoUnregisterReceiver();
    }
}
