/*
 * Binds doInitPayment, which takes the same CLPayment type as the cash and non-cash calls and
 * returns void, so no result comes back from the call itself.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Initpayment
{
    [Register("com/jalrania/android/sdk/payment/initpayment/ICLInitPaymentHandler", "", "Com.Jalrania.Android.Sdk.Payment.Initpayment.ICLInitPaymentHandlerInvoker")]
    public interface ICLInitPaymentHandler : IJavaObject, IDisposable
    {
        [Register("doInitPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoInitPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Initpayment.ICLInitPaymentHandlerInvoker, VallaBex")]
        void DoInitPayment(CLPayment p0);
    }
}
