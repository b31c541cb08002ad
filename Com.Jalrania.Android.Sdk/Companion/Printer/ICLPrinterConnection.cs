using Android.Runtime;

using Com.Jalrania.Android.Sdk.Companion;
using Com.Jalrania.Android.Sdk.Companion.Printer;

namespace Com.Jalrania.Android.Sdk.Companion.Printer {

	/// <java-name>
	/// com/jalrania/android/sdk/companion/printer/ICLPrinterConnection
	/// </java-name>
	[Register("com/jalrania/android/sdk/companion/printer/ICLPrinterConnection", "", "Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker")]
	public interface ICLPrinterConnection : Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandler
	{

		/// <java-name>
		/// onBatteryLow
		/// </java-name>
		[global::Android.Runtime.Register ("onBatteryLow", "()V", "GetOnBatteryLowHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnBatteryLow ();

		/// <java-name>
		/// onNoPrinterConnected
		/// </java-name>
		[global::Android.Runtime.Register ("onNoPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnNoPrinterConnected (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

		/// <java-name>
		/// onOverHeat
		/// </java-name>
		[global::Android.Runtime.Register ("onOverHeat", "()V", "GetOnOverHeatHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnOverHeat ();

		/// <java-name>
		/// onPaperEmpty
		/// </java-name>
		[global::Android.Runtime.Register ("onPaperEmpty", "()V", "GetOnPaperEmptyHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPaperEmpty ();

		/// <java-name>
		/// onPrinterConnected
		/// </java-name>
		[global::Android.Runtime.Register ("onPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPrinterConnected (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

		/// <java-name>
		/// onPrinterConnecting
		/// </java-name>
		[global::Android.Runtime.Register ("onPrinterConnecting", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPrinterConnecting (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

		/// <java-name>
		/// onPrinterDisconnected
		/// </java-name>
		[global::Android.Runtime.Register ("onPrinterDisconnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Z)V", "GetOnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ZHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPrinterDisconnected (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0, bool p1);

		/// <java-name>
		/// onPrintingFailed
		/// </java-name>
		[global::Android.Runtime.Register ("onPrintingFailed", "()V", "GetOnPrintingFailedHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPrintingFailed ();

		/// <java-name>
		/// onPrintingFinished
		/// </java-name>
		[global::Android.Runtime.Register ("onPrintingFinished", "()V", "GetOnPrintingFinishedHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPrintingFinished ();

		/// <java-name>
		/// onPrintingOnProgress
		/// </java-name>
		[global::Android.Runtime.Register ("onPrintingOnProgress", "()V", "GetOnPrintingOnProgressHandler:Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnectionInvoker, VallaBex")]
		void OnPrintingOnProgress ();

	}
}
