/*
 * Declares six void notifications the Java side raises in the Noncash namespace. Four carry no
 * arguments, one carries a string, a flag and a CLPayment, and one carries only a string.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
    [Register("com/jalrania/android/sdk/payment/noncash/ICLPaymentFlow", "", "Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker")]
    public interface ICLPaymentFlow : IJavaObject, IDisposable
    {
        [Register("onConfirmPayment", "()V", "GetOnConfirmPaymentHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
        void OnConfirmPayment();

        /// <summary>
        /// The Z in the signature is the JNI code for a Java boolean, which maps to the managed
        /// bool parameter.
        /// </summary>
        [Register("onInitPayment", "(Ljava/lang/String;ZLcom/jalrania/android/sdk/CLPayment;)V", "GetOnInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
        void OnInitPayment(string p0, bool p1, CLPayment p2);

        [Register("onRemoveCard", "()V", "GetOnRemoveCardHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
        void OnRemoveCard();

        [Register("onTcAdvice", "()V", "GetOnTcAdviceHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
        void OnTcAdvice();

        [Register("onTransactionError", "()V", "GetOnTransactionErrorHandler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
        void OnTransactionError();

        /// <summary>
        /// This differs from onTransactionError only by taking a string, so the two are distinct
        /// Java methods and each needs its own implementation.
        /// </summary>
        [Register("onTransactionErrorByInteraction", "(Ljava/lang/String;)V", "GetOnTransactionErrorByInteraction_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlowInvoker, VallaBex")]
        void OnTransactionErrorByInteraction(string p0);
    }
}
