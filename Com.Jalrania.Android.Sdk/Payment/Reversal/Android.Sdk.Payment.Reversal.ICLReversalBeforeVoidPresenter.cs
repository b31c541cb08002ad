/*
 * Binds a Java presenter interface whose single void method, doReversalBeforeVoid, takes a
 * CLPaymentFailed. Because the Noncash namespace does not enclose Reversal, the parameter type is
 * fully qualified.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal
{
	[Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalBeforeVoidPresenter", "", "Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforeVoidPresenterInvoker")]
	public interface ICLReversalBeforeVoidPresenter : IJavaObject, IDisposable
	{
		[Register ("doReversalBeforeVoid", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler:Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforeVoidPresenterInvoker, VallaBex")]
		void DoReversalBeforeVoid (Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed paymentFailed);
	}
}
