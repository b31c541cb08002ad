using Android.Runtime;

using Android.Graphics;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Payment;
using System.Collections.Generic;
using Com.Jalrania.Android.Sdk.Model;

namespace Com.Jalrania.Android.Sdk.Companion.Printer {

	/// <java-name>
	/// com/jalrania/android/sdk/companion/printer/ICLPrinterHandler
	/// </java-name>
	[Register("com/jalrania/android/sdk/companion/printer/ICLPrinterHandler", "", "Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandlerInvoker")]
	public interface ICLPrinterHandler : global::Android.Runtime.IJavaObject
	{

		/// <java-name>
		/// doCloseConnection
		/// </java-name>
		[global::Android.Runtime.Register ("doCloseConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandlerInvoker, VallaBex")]
		void DoCloseConnection (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

		/// <java-name>
		/// doInitPrinterConnection
		/// </java-name>
		[global::Android.Runtime.Register ("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandlerInvoker, VallaBex")]
		void DoInitPrinterConnection (global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection p0, global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p1);

		/// <java-name>
		/// doPrint
		/// </java-name>
		[global::Android.Runtime.Register ("doPrint", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandlerInvoker, VallaBex")]
		void DoPrint (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1);

		/// <java-name>
		/// doPrintBarcode
		/// </java-name>
		[global::Android.Runtime.Register ("doPrintBarcode", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Landroid/graphics/Bitmap;)V", "GetDoPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandlerInvoker, VallaBex")]
		void DoPrintBarcode (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0, global::Android.Graphics.Bitmap p1);

		/// <java-name>
		/// doPrintFreeText
		/// </java-name>
		[global::Android.Runtime.Register ("doPrintFreeText", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandlerInvoker, VallaBex")]
		void DoPrintFreeText (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0, global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> p1);

		/// <java-name>
		/// doUnRegisterPrinterReceiver
		/// </java-name>
		[global::Android.Runtime.Register ("doUnRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandlerInvoker, VallaBex")]
		void DoUnRegisterPrinterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

	}
}
