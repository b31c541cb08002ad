/*
 * Binds a Java presenter interface with one void method, doReversalBeforePayment, which takes a
 * CLPaymentFailed. That type is fully qualified because the Noncash namespace does not enclose
 * Reversal.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal
{
	[Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalBeforePaymentPresenter", "", "Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenterInvoker")]
	public interface ICLReversalBeforePaymentPresenter : IJavaObject, IDisposable
	{
		[Register ("doReversalBeforePayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler:Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenterInvoker, VallaBex")]
		void DoReversalBeforePayment (Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed paymentFailed);
	}
}
