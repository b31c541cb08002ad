/*
 * Declares the single Java-side operation, sending a receipt for a payment response.
 * CLSendReceiptHandler implements it, and ICLSendReceiptHandlerInvoker wraps Java objects that
 * implement it.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Sendreceipt
{
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/ICLSendReceiptHandler", DoNotGenerateAcw=true)]
	public interface ICLSendReceiptHandler : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='ICLSendReceiptHandler']/method[@name='doSendReceipt' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doSendReceipt", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		void DoSendReceipt (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? p0);
	}
}
