/*
 * Declares the calls that drive the TCash QR flow: starting, resuming and stopping the handler,
 * proceeding with a CLPayment, checking status with a CLTCashQRResponse, and printing a QR bitmap.
 * All six methods return void. Each Register string pairs the Java name with its JNI signature,
 * and the three parameterless methods use ()V.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Tcashqr
{
	[Register ("com/jalrania/android/sdk/payment/tcashqr/ICLTCashQRHandler", "", "Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker")]
	public interface ICLTCashQRHandler : IJavaObject, IDisposable
	{
		[Register ("doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker, VallaBex")]
		void DoCheckTCashQRStatus (CLTCashQRResponse response);

		/// <summary>
		/// android/graphics/Bitmap maps to the global Android.Graphics.Bitmap. The global:: prefix
		/// stops it resolving inside Com.Jalrania.Android.
		/// </summary>
		[Register ("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker, VallaBex")]
		void DoPrintQR (global::Android.Graphics.Bitmap qrBitmap);

		/// <summary>
		/// CLPayment is written unqualified and resolves through an enclosing namespace. This
		/// matches its Java package, the sdk package one level above payment.
		/// </summary>
		[Register ("doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker, VallaBex")]
		void DoProceedTCashQRPayment (CLPayment payment);

		/// <summary>
		/// With no parameters there are no descriptors to append, so the handler name is the method
		/// name plus Handler, with no underscore. For example, doResumeTCashHandler gives
		/// GetDoResumeTCashHandlerHandler.
		/// </summary>
		[Register ("doResumeTCashHandler", "()V", "GetDoResumeTCashHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker, VallaBex")]
		void DoResumeTCashHandler ();

		[Register ("doStartTCashHandler", "()V", "GetDoStartTCashHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker, VallaBex")]
		void DoStartTCashHandler ();

		[Register ("doStopTCashHandler", "()V", "GetDoStopTCashHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandlerInvoker, VallaBex")]
		void DoStopTCashHandler ();
	}
}
