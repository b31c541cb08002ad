/*
 * Binds doConfirmPayment, which takes a string, a CLPayment and another string, in the order the
 * JNI signature fixes. Swapping the two strings would still compile, but each would reach Java in
 * the other's slot.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
    [Register("com/jalrania/android/sdk/payment/noncash/ICLConfirmPaymentPresenter", "", "Com.Jalrania.Android.Sdk.Payment.Noncash.ICLConfirmPaymentPresenterInvoker")]
    public interface ICLConfirmPaymentPresenter : IJavaObject, IDisposable
    {
        [Register("doConfirmPayment", "(Ljava/lang/String;Lcom/jalrania/android/sdk/CLPayment;Ljava/lang/String;)V", "GetDoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLConfirmPaymentPresenterInvoker, VallaBex")]
        void DoConfirmPayment(string p0, CLPayment p1, string p2);
    }
}
