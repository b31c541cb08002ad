using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Tcashqr
{
	[Register ("com/jalrania/android/sdk/payment/tcashqr/CLTCashQRCallback", "", "Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallbackInvoker")]
	public interface ICLTCashQRCallback : IJavaObject, IDisposable
	{
		/// <summary>
		/// These method names and signatures are the same as those on ICLPaymentService. They
		/// dispatch through this interface's own invoker.
		/// </summary>
		[Register ("onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallbackInvoker, VallaBex")]
		void OnCheckTCashQRStatusError (CLErrorResponse error);

		[Register ("onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallbackInvoker, VallaBex")]
		void OnCheckTCashQRStatusSuccess (CLTCashQRResponse response);

		/// <summary>
		/// Create errors use CLErrorResponse, and successes carry CLTCashQRResponse.
		/// </summary>
		[Register ("onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallbackInvoker, VallaBex")]
		void OnTCashQRError (CLErrorResponse error);

		[Register ("onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallbackInvoker, VallaBex")]
		void OnTCashQRSuccess (CLTCashQRResponse response);
	}
}
