/*
 * Declares, as a managed interface over a Java interface, the callbacks that report how payment
 * steps end: cash and card payments, card insertion, signature requests, printer and reader
 * companions, and the TMoney and TCash QR flows. Every method returns void, and each error method
 * takes a CLErrorResponse first. Success methods take the response type of their own flow. The
 * Register attributes carry the Java type name, the Java method names and the JNI signatures, so
 * calls that cross the JNI boundary find each method by those strings and not by the C# names.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
	/// <summary>
	/// The first argument is the Java interface name in slash form. The empty second argument
	/// stands where a method would give its signature. The third names the invoker type that lets a
	/// Java object implementing this interface be used as ICLPaymentService. Renaming the C#
	/// interface or its namespace means updating that invoker string and every connector below to
	/// match.
	/// </summary>
	[Register ("com/jalrania/android/sdk/payment/noncash/ICLPaymentService", "", "Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker")]
	public interface ICLPaymentService : IJavaObject, IDisposable
	{
		/// <summary>
		/// Each Register names the Java method, its JNI signature and a connector. The connector is
		/// "handler getter:invoker type, assembly", and VallaBex must match the assembly name this
		/// binding builds into.
		/// </summary>
		[Register ("onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCancelTMoneyError (CLErrorResponse error);

		/// <summary>
		/// Success methods take the response type of their flow: TMoney calls take
		/// CLTMoneyResponse, TCash QR calls take CLTCashQRResponse, and cash, card and signature
		/// calls take CLPaymentResponse. A connector's handler name is the Java method name
		/// followed by each parameter descriptor, with slashes turned to underscores and the
		/// semicolon dropped, then _Handler. For example, onCancelTMoneySuccess with
		/// CLTMoneyResponse gives GetOnCancelTMoneySuccess_L..._payment_CLTMoneyResponse_Handler.
		/// </summary>
		[Register ("onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCancelTMoneySuccess (CLTMoneyResponse response);

		/// <summary>
		/// CLErrorResponse and CLPaymentResponse are written unqualified, so C# looks for them in
		/// this namespace and then in each enclosing one, moving outward. Moving the interface to
		/// another namespace can change or break that lookup.
		/// </summary>
		[Register ("onCashPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCashPaymentError (CLErrorResponse error);

		[Register ("onCashPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCashPaymentSuccess (CLPaymentResponse response);

		/// <summary>
		/// The JNI signature takes its class path from the Java package,
		/// com/jalrania/android/sdk/payment. It must not be derived from the C# namespace.
		/// </summary>
		[Register ("onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCheckTCashQRStatusError (CLErrorResponse error);

		/// <summary>
		/// The four TCash QR members here have the same Java names and JNI signatures as those of
		/// ICLTCashQRCallback. Their connectors point at this interface's invoker, though, so the
		/// two bindings are registered separately.
		/// </summary>
		[Register ("onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCheckTCashQRStatusSuccess (CLTCashQRResponse response);

		[Register ("onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCheckTMoneyStatusError (CLErrorResponse error);

		[Register ("onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnCheckTMoneyStatusSuccess (CLTMoneyResponse response);

		[Register ("onInsertCreditCard", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnInsertCreditCard (CLPaymentResponse response);

		[Register ("onInsertOrSwipeDebitCard", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnInsertOrSwipeDebitCard (CLPaymentResponse response);

		/// <summary>
		/// OnPaymentError is the only method here with two parameters. Its JNI signature lists both
		/// descriptors in order, CLErrorResponse and then java/lang/String, and the string arrives
		/// as a managed string. Changing the C# parameter order or count without changing the
		/// signature and the handler name leaves the binding mismatched.
		/// </summary>
		[Register ("onPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V", "GetOnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnPaymentError (CLErrorResponse error, string message);

		[Register ("onPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnPaymentSuccess (CLPaymentResponse response);

		[Register ("onPrinterError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnPrinterError (CLErrorResponse error);

		/// <summary>
		/// CLPrinterCompanion lives in Companion.Printer, which does not enclose this namespace, so
		/// it has to be fully qualified. The same holds for the reader companion below.
		/// </summary>
		[Register ("onPrinterSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnPrinterSuccess (Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion);

		[Register ("onProvideSignatureError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnProvideSignatureError (CLErrorResponse error);

		[Register ("onProvideSignatureRequest", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnProvideSignatureRequest (CLPaymentResponse response);

		[Register ("onReaderError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnReaderError (CLErrorResponse error);

		[Register ("onReaderSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnReaderSuccess (Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion);

		[Register ("onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnTCashQRError (CLErrorResponse error);

		[Register ("onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnTCashQRSuccess (CLTCashQRResponse response);

		[Register ("onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnTMoneyError (CLErrorResponse error);

		[Register ("onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceInvoker, VallaBex")]
		void OnTMoneySuccess (CLTMoneyResponse response);
	}
}
