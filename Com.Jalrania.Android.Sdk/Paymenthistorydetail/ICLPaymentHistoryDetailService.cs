using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;


namespace Com.Jalrania.Android.Sdk.Paymenthistorydetail {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/interface[@name='CLPaymentHistoryDetailService']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistorydetail/ICLPaymentHistoryDetailService", "", "Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailServiceInvoker")]
	public partial interface ICLPaymentHistoryDetailService : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/interface[@name='CLPaymentHistoryDetailService']/method[@name='onSalesHistoryDetailError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onSalesHistoryDetailError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailServiceInvoker, VallaBex")]
		void OnSalesHistoryDetailError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/interface[@name='CLPaymentHistoryDetailService']/method[@name='onSalesHistoryDetailSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.paymenthistorydetail.CLPaymentHistoryDetailResponse']]"
		[Register ("onSalesHistoryDetailSuccess", "(Lcom/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse;)V", "GetOnSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailServiceInvoker, VallaBex")]
		void OnSalesHistoryDetailSuccess (Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/interface[@name='CLPaymentHistoryDetailService']/method[@name='onSalesHistoryImageError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onSalesHistoryImageError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailServiceInvoker, VallaBex")]
		void OnSalesHistoryImageError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/interface[@name='CLPaymentHistoryDetailService']/method[@name='onSalesHistoryImageSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.imagehandler.CLDownloadImageResponse']]"
		[Register ("onSalesHistoryImageSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailServiceInvoker, VallaBex")]
		void OnSalesHistoryImageSuccess (Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0);

	}
}

namespace Com.Jalrania.Android.Sdk.Printing {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrinterService']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/printing/ICLPrinterService", "", "Com.Jalrania.Android.Sdk.Printing.ICLPrinterServiceInvoker")]
	public partial interface ICLPrinterService : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrinterService']/method[@name='onPrintingError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Printing.ICLPrinterServiceInvoker, VallaBex")]
		void OnPrintingError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrinterService']/method[@name='onPrintingSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.Printing.ICLPrinterServiceInvoker, VallaBex")]
		void OnPrintingSuccess (Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrintingHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/printing/ICLPrintingHandler", "", "Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker")]
	public partial interface ICLPrintingHandler : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrintingHandler']/method[@name='doCheckPrinterCompanion' and count(parameter)=0]"
		[Register ("doCheckPrinterCompanion", "()V", "GetDoCheckPrinterCompanionHandler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
		void DoCheckPrinterCompanion ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrintingHandler']/method[@name='doClosePrinterConnection' and count(parameter)=0]"
		[Register ("doClosePrinterConnection", "()V", "GetDoClosePrinterConnectionHandler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
		void DoClosePrinterConnection ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrintingHandler']/method[@name='doInitPrinterConnection' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.printing.CLPrinterService']]"
		[Register ("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/printing/ICLPrinterService;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_Handler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
		void DoInitPrinterConnection (Com.Jalrania.Android.Sdk.Printing.ICLPrinterService p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrintingHandler']/method[@name='doPrint' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
		void DoPrint (Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrintingHandler']/method[@name='doPrintFreeText' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.jalrania.android.sdk.model.CLPrintObject&gt;']]"
		[Register ("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
		void DoPrintFreeText (System.Collections.Generic.IList<Com.Jalrania.Android.Sdk.Model.CLPrintObject> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrintingHandler']/method[@name='doPrintQR' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
		void DoPrintQR (global::Android.Graphics.Bitmap p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='CLPrintingHandler']/method[@name='doUnregisterPrinterReceiver' and count(parameter)=0]"
		[Register ("doUnregisterPrinterReceiver", "()V", "GetDoUnregisterPrinterReceiverHandler:Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandlerInvoker, VallaBex")]
		void DoUnregisterPrinterReceiver ();

	}
}

namespace Com.Jalrania.Android.Sdk.Sendreceipt {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/ICLSendReceiptHandler", "", "Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerInvoker")]
	public partial interface ICLSendReceiptHandler : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptHandler']/method[@name='doSendReceipt' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doSendReceipt", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerInvoker, VallaBex")]
		void DoSendReceipt (Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptHandlerCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptHandlerCallback", "", "Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallbackInvoker")]
	public partial interface ICLSendReceiptHandlerCallback : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptHandlerCallback']/method[@name='onSendReceiptError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onSendReceiptError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallbackInvoker, VallaBex")]
		void OnSendReceiptError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptHandlerCallback']/method[@name='onSendReceiptSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.sendreceipt.CLSendReceiptResponse']]"
		[Register ("onSendReceiptSuccess", "(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V", "GetOnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_Handler:Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallbackInvoker, VallaBex")]
		void OnSendReceiptSuccess (Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptService']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/ICLSendReceiptService", "", "Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptServiceInvoker")]
	public partial interface ICLSendReceiptService : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptService']/method[@name='onSendReceiptError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onSendReceiptError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptServiceInvoker, VallaBex")]
		void OnSendReceiptError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptService']/method[@name='onSendReceiptSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.sendreceipt.CLSendReceiptResponse']]"
		[Register ("onSendReceiptSuccess", "(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V", "GetOnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_Handler:Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptServiceInvoker, VallaBex")]
		void OnSendReceiptSuccess (Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse p0);

	}
}

namespace Com.Jalrania.Android.Sdk.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.service']/interface[@name='CLJsonHttpReceiver']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/ICLJsonHttpReceiver", "", "Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiverInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface ICLJsonHttpReceiver : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/interface[@name='CLJsonHttpReceiver']/method[@name='onJsonHttpResult' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.service.CLJsonHttpResult&lt;T&gt;']]"
		[Register ("onJsonHttpResult", "(Lcom/jalrania/android/sdk/service/CLJsonHttpResult;)V", "GetOnJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_Handler:Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiverInvoker, VallaBex")]
		void OnJsonHttpResult (Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.service']/interface[@name='CLJsonHttpUtil']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/ICLJsonHttpUtil", "", "Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtilInvoker")]
	public partial interface ICLJsonHttpUtil : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/interface[@name='CLJsonHttpUtil']/method[@name='postAsObjectAsync' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[4][@type='com.jalrania.android.sdk.model.CLKeyJCE'] and parameter[5][@type='com.jalrania.android.sdk.service.CLJsonHttpReceiver&lt;T&gt;']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("postAsObjectAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/model/CLKeyJCE;Lcom/jalrania/android/sdk/service/ICLJsonHttpReceiver;)V", "GetPostAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_Handler:Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtilInvoker, VallaBex")]
		void PostAsObjectAsync (string p0, string p1, Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p2, Com.Jalrania.Android.Sdk.Model.CLKeyJCE p3, Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/interface[@name='CLJsonHttpUtil']/method[@name='postAsStringAsync' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalrania.android.sdk.service.CLJsonHttpReceiver&lt;T&gt;']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("postAsStringAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/service/ICLJsonHttpReceiver;)V", "GetPostAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_Handler:Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtilInvoker, VallaBex")]
		void PostAsStringAsync (string p0, string p1, Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver p2);

	}
}

namespace Com.Jalrania.Android.Sdk.Settlement {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='CLSettlementHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/settlement/ICLSettlementHandler", "", "Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandlerInvoker")]
	public partial interface ICLSettlementHandler : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='CLSettlementHandler']/method[@name='doSettlement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("doSettlement", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDoSettlement_Ljava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandlerInvoker, VallaBex")]
		void DoSettlement (string p0, string p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='CLSettlementHandlerCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/settlement/CLSettlementHandlerCallback", "", "Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandlerCallbackInvoker")]
	public partial interface ICLSettlementHandlerCallback : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='CLSettlementHandlerCallback']/method[@name='onGetSettlementResponse' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLResponse']]"
		[Register ("onGetSettlementResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandlerCallbackInvoker, VallaBex")]
		void OnGetSettlementResponse (Com.Jalrania.Android.Sdk.CLResponse p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='CLSettlementService']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/settlement/ICLSettlementService", "", "Com.Jalrania.Android.Sdk.Settlement.ICLSettlementServiceInvoker")]
	public partial interface ICLSettlementService : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='CLSettlementService']/method[@name='onGetSettlementError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onGetSettlementError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Settlement.ICLSettlementServiceInvoker, VallaBex")]
		void OnGetSettlementError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='CLSettlementService']/method[@name='onGetSettlementSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLResponse']]"
		[Register ("onGetSettlementSuccess", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.Settlement.ICLSettlementServiceInvoker, VallaBex")]
		void OnGetSettlementSuccess (Com.Jalrania.Android.Sdk.CLResponse p0);

	}
}

namespace Com.Jalrania.Android.Sdk.Signaturepad.Views {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/interface[@name='OnSignedListener']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/signaturepad/views/OnSignedListener", "", "Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerInvoker")]
	public partial interface IOnSignedListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/interface[@name='OnSignedListener']/method[@name='onClear' and count(parameter)=0]"
		[Register ("onClear", "()V", "GetOnClearHandler:Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerInvoker, VallaBex")]
		void OnClear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/interface[@name='OnSignedListener']/method[@name='onSigned' and count(parameter)=0]"
		[Register ("onSigned", "()V", "GetOnSignedHandler:Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerInvoker, VallaBex")]
		void OnSigned ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/interface[@name='OnSignedListener']/method[@name='onStartSigning' and count(parameter)=0]"
		[Register ("onStartSigning", "()V", "GetOnStartSigningHandler:Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerInvoker, VallaBex")]
		void OnStartSigning ();

	}
}

namespace Com.Hoho.Android.Usbserial.Driver {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.hoho.android.usbserial.driver']/interface[@name='UsbSerialDriver']"
	[global::Android.Runtime.Register ("com/hoho/android/usbserial/driver/UsbSerialDriver", "", "Com.Hoho.Android.Usbserial.Driver.IUsbSerialDriverInvoker")]
	public partial interface IUsbSerialDriver : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.hoho.android.usbserial.driver']/interface[@name='UsbSerialDriver']/method[@name='getDevice' and count(parameter)=0]"
		global::Android.Hardware.Usb.UsbDevice Device {
			// The Register attribute sits on the get accessor rather than on the property, because
			// on the Java side this is the plain method getDevice; the binding maps the C#
			// property read onto that method call. The JNI signature
			// "()Landroid/hardware/usb/UsbDevice;" must match the Java method exactly, or the
			// lookup fails at run time rather than at compile time. The connector string names a
			// handler method on IUsbSerialDriverInvoker in the VallaBex assembly, so renaming that
			// type, the handler or the assembly breaks dispatch from Java without any build error.
			[Register ("getDevice", "()Landroid/hardware/usb/UsbDevice;", "GetGetDeviceHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialDriverInvoker, VallaBex")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.hoho.android.usbserial.driver']/interface[@name='UsbSerialDriver']/method[@name='getPorts' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Com.Hoho.Android.Usbserial.Driver.IUsbSerialPort> Ports {
			// The JNI signature declares a raw java.util.List because Java generics are erased, so
			// the element type IUsbSerialPort exists only on the C# side. Changing the element
			// type here does not change what Java returns, and a mismatch shows up only when an
			// element is read. As with Device, the attribute belongs on the getter, and the
			// handler name after the colon must stay in step with the invoker type and the
			// VallaBex assembly named in it.
			[Register ("getPorts", "()Ljava/util/List;", "GetGetPortsHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialDriverInvoker, VallaBex")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.hoho.android.usbserial.driver']/interface[@name='UsbSerialPort']"
	[global::Android.Runtime.Register ("com/hoho/android/usbserial/driver/UsbSerialPort", "", "Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker")]
	public partial interface IUsbSerialPort : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.hoho.android.usbserial.driver']/interface[@name='UsbSerialPort']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker, VallaBex")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.hoho.android.usbserial.driver']/interface[@name='UsbSerialPort']/method[@name='getDriver' and count(parameter)=0]"
		global::Com.Hoho.Android.Usbserial.Driver.IUsbSerialDriver Driver {
			[Register ("getDriver", "()Lcom/hoho/android/usbserial/driver/UsbSerialDriver;", "GetGetDriverHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker, VallaBex")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.hoho.android.usbserial.driver']/interface[@name='UsbSerialPort']/method[@name='open' and count(parameter)=1 and parameter[1][@type='android.hardware.usb.UsbDeviceConnection']]"
		[Register ("open", "(Landroid/hardware/usb/UsbDeviceConnection;)V", "GetOpen_Landroid_hardware_usb_UsbDeviceConnection_Handler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker, VallaBex")]
		void Open (global::Android.Hardware.Usb.UsbDeviceConnection p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.hoho.android.usbserial.driver']/interface[@name='UsbSerialPort']/method[@name='purgeHwBuffers' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("purgeHwBuffers", "(ZZ)Z", "GetPurgeHwBuffers_ZZHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker, VallaBex")]
		bool PurgeHwBuffers (bool p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.hoho.android.usbserial.driver']/interface[@name='UsbSerialPort']/method[@name='read' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("read", "([BI)I", "GetRead_arrayBIHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker, VallaBex")]
		int Read (byte[] p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.hoho.android.usbserial.driver']/interface[@name='UsbSerialPort']/method[@name='write' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("write", "([BI)I", "GetWrite_arrayBIHandler:Com.Hoho.Android.Usbserial.Driver.IUsbSerialPortInvoker, VallaBex")]
		int Write (byte[] p0, int p1);

	}
}
