/*
 * Declares the callbacks for the stages of a noncash payment: initializing and confirming a
 * payment, reversal before payment, reversal, TC advice, and a reader that is not linked. Every
 * method returns void. Each of the five named stages reports one of four outcomes: Success, Error,
 * a failure variant and an unauthorized variant. Every failure variant carries a CLPaymentResponse
 * alone. The Register strings, not the C# names, decide which Java method each member binds to.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
	[Register ("com/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback", "", "Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker")]
	public interface ICLPaymentServiceCallback : IJavaObject, IDisposable
	{
		/// <summary>
		/// Two-parameter methods list JSONServiceDTO before CLPaymentResponse in both the JNI
		/// signature and the C# parameters. The handler name repeats both descriptors in that
		/// order, so reordering one side without the other breaks the lookup.
		/// </summary>
		[Register ("onConfirmPaymentError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnConfirmPaymentError (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDto, CLPaymentResponse response);

		[Register ("onConfirmPaymentFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnConfirmPaymentFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnConfirmPaymentFailed (CLPaymentResponse response);

		[Register ("onConfirmPaymentSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnConfirmPaymentSuccess (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDto, CLPaymentResponse response);

		/// <summary>
		/// This is the only unauthorized callback that takes a CLErrorResponse. The init,
		/// reversal-before-payment, reversal and TC advice ones take a CLPaymentResponse.
		/// </summary>
		[Register ("onConfirmPaymentUnauthorized", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnConfirmPaymentUnauthorized (CLErrorResponse error);

		/// <summary>
		/// JSONServiceDTO lives in the Bean namespace, which does not enclose this one, so it is
		/// fully qualified in every use. CLPaymentResponse and CLErrorResponse resolve from
		/// enclosing namespaces.
		/// </summary>
		[Register ("onInitPaymentError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnInitPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnInitPaymentError (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDto, CLPaymentResponse response);

		/// <summary>
		/// The failure variant is named Failure for init and reversal before payment, and Failed
		/// for confirm, reversal and TC advice. Each spelling must match its Java method exactly.
		/// </summary>
		[Register ("onInitPaymentFailure", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnInitPaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnInitPaymentFailure (CLPaymentResponse response);

		[Register ("onInitPaymentSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnInitPaymentSuccess (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDto, CLPaymentResponse response);

		/// <summary>
		/// Java method names are matched case by case. The capital A in onInitPaymentUnAuthorized,
		/// and in onTCAdviceUnAuthorized, must stay even though the other unauthorized callbacks
		/// spell it Unauthorized.
		/// </summary>
		[Register ("onInitPaymentUnAuthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnInitPaymentUnAuthorized (CLPaymentResponse response);

		/// <summary>
		/// OnReaderNotLinked falls outside the four-outcome pattern. It carries the same
		/// JSONServiceDTO and CLPaymentResponse pair as most Success and Error callbacks.
		/// </summary>
		[Register ("onReaderNotLinked", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReaderNotLinked (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDto, CLPaymentResponse response);

		[Register ("onReversalBeforePaymentError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalBeforePaymentError (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDto, CLPaymentResponse response);

		[Register ("onReversalBeforePaymentFailure", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalBeforePaymentFailure (CLPaymentResponse response);

		/// <summary>
		/// Unlike the other Success callbacks, this one gets only the JSONServiceDTO. Its JNI
		/// signature has a single descriptor, so the handler name ends with _Handler right after
		/// that descriptor.
		/// </summary>
		[Register ("onReversalBeforePaymentSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetOnReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalBeforePaymentSuccess (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDto);

		[Register ("onReversalBeforePaymentUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalBeforePaymentUnauthorized (CLPaymentResponse response);

		[Register ("onReversalError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalError (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDto, CLPaymentResponse response);

		[Register ("onReversalFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalFailed (CLPaymentResponse response);

		[Register ("onReversalSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalSuccess (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDto, CLPaymentResponse response);

		[Register ("onReversalUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnReversalUnauthorized (CLPaymentResponse response);

		/// <summary>
		/// The TC advice stage reports Error with a CLErrorResponse alone, where the other stages'
		/// Error callbacks take a JSONServiceDTO and a CLPaymentResponse.
		/// </summary>
		[Register ("onTCAdviceError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTCAdviceError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnTCAdviceError (CLErrorResponse error);

		[Register ("onTCAdviceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnTCAdviceFailed (CLPaymentResponse response);

		[Register ("onTCAdviceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnTCAdviceSuccess (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDto, CLPaymentResponse response);

		[Register ("onTCAdviceUnAuthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallbackInvoker, VallaBex")]
		void OnTCAdviceUnAuthorized (CLPaymentResponse response);
	}
}
