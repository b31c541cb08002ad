/*
 * Binds a Java interface with one void method, doReversalPayment, which takes a CLPaymentFailed.
 * The type is written fully qualified because Noncash is not an enclosing namespace of Reversal.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal
{
	[Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalPayment", "", "Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalPaymentInvoker")]
	public interface ICLReversalPayment : IJavaObject, IDisposable
	{
		[Register ("doReversalPayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler:Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalPaymentInvoker, VallaBex")]
		void DoReversalPayment (Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed paymentFailed);
	}
}
