/*
 * Extends ICLServiceCallbackPayment with one more callback, onReaderNotLinked, which receives both
 * a JSONServiceDTO from the bean package and a CLPaymentResponse.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Initpayment
{
    [Register("com/jalrania/android/sdk/payment/initpayment/ICLInitPaymentServiceCallback", "", "Com.Jalrania.Android.Sdk.Payment.Initpayment.ICLInitPaymentServiceCallbackInvoker")]
    public interface ICLInitPaymentServiceCallback : ICLServiceCallbackPayment, IJavaObject, IDisposable
    {
        /// <summary>
        /// Both parameters are Java objects, and their order in the JNI signature, the DTO first
        /// and then the response, must match the managed parameter order.
        /// </summary>
        [Register("onReaderNotLinked", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Initpayment.ICLInitPaymentServiceCallbackInvoker, VallaBex")]
        void OnReaderNotLinked(Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, CLPaymentResponse p1);
    }
}
