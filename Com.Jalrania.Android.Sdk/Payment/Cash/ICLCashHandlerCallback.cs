/*
 * Receives the outcome of a cash payment from Java: an error as CLErrorResponse, or a success as
 * CLPaymentResponse, the same response type the non-cash callbacks use.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Cash
{
    [Register("com/jalrania/android/sdk/payment/cash/CLCashHandlerCallback", "", "Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallbackInvoker")]
    public interface ICLCashHandlerCallback : IJavaObject, IDisposable
    {
        [Register("onCashPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallbackInvoker, VallaBex")]
        void OnCashPaymentError(CLErrorResponse p0);

        [Register("onCashPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallbackInvoker, VallaBex")]
        void OnCashPaymentSuccess(CLPaymentResponse p0);
    }
}
