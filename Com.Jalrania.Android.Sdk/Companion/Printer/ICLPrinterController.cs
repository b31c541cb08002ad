using Android.Runtime;

using Android.Graphics;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Payment;
using System.Collections.Generic;
using Com.Jalrania.Android.Sdk.Model;

namespace Com.Jalrania.Android.Sdk.Companion.Printer {

	/// <java-name>
	/// com/jalrania/android/sdk/companion/printer/ICLPrinterController
	/// </java-name>
	[Register("com/jalrania/android/sdk/companion/printer/ICLPrinterController", "", "Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterControllerInvoker")]
	public interface ICLPrinterController : global::Android.Runtime.IJavaObject
	{

		/// <java-name>
		/// doClosePrinterConnection
		/// </java-name>
		[global::Android.Runtime.Register ("doClosePrinterConnection", "()V", "GetDoClosePrinterConnectionHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterControllerInvoker, VallaBex")]
		void DoClosePrinterConnection ();

		/// <java-name>
		/// doInitPrinterConnection
		/// </java-name>
		[global::Android.Runtime.Register ("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterControllerInvoker, VallaBex")]
		void DoInitPrinterConnection (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

		/// <java-name>
		/// doPrintBarcode
		/// </java-name>
		[global::Android.Runtime.Register ("doPrintBarcode", "(Landroid/graphics/Bitmap;)V", "GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterControllerInvoker, VallaBex")]
		void DoPrintBarcode (global::Android.Graphics.Bitmap p0);

		/// <java-name>
		/// doPrintCash
		/// </java-name>
		[global::Android.Runtime.Register ("doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterControllerInvoker, VallaBex")]
		void DoPrintCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		/// <java-name>
		/// doPrintDimo
		/// </java-name>
		[global::Android.Runtime.Register ("doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterControllerInvoker, VallaBex")]
		void DoPrintDimo (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		/// <java-name>
		/// doPrintFreeText
		/// </java-name>
		[global::Android.Runtime.Register ("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterControllerInvoker, VallaBex")]
		void DoPrintFreeText (global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> p0);

		/// <java-name>
		/// doPrintNonCash
		/// </java-name>
		[global::Android.Runtime.Register ("doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterControllerInvoker, VallaBex")]
		void DoPrintNonCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		/// <java-name>
		/// doPrintNonCashWithSign
		/// </java-name>
		[global::Android.Runtime.Register ("doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterControllerInvoker, VallaBex")]
		void DoPrintNonCashWithSign (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		/// <java-name>
		/// doRegisterPrinterReceiver
		/// </java-name>
		[global::Android.Runtime.Register ("doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V", "GetDoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterControllerInvoker, VallaBex")]
		void DoRegisterPrinterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection p0);

		/// <java-name>
		/// doUnregisterPrinterReceiver
		/// </java-name>
		[global::Android.Runtime.Register ("doUnregisterPrinterReceiver", "()V", "GetDoUnregisterPrinterReceiverHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterControllerInvoker, VallaBex")]
		void DoUnregisterPrinterReceiver ();

	}
}
