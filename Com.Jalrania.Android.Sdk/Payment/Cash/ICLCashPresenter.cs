/*
 * Binds one void Java call, doPayCash, that hands a CLPayment object to the Java side; this
 * interface has no separate init or confirm step.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Cash
{
    [Register("com/jalrania/android/sdk/payment/cash/ICLCashPresenter", "", "Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashPresenterInvoker")]
    public interface ICLCashPresenter : IJavaObject, IDisposable
    {
        [Register("doPayCash", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoPayCash_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashPresenterInvoker, VallaBex")]
        void DoPayCash(CLPayment p0);
    }
}
