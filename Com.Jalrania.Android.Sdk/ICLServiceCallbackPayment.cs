using Android.Runtime;

namespace Com.Jalrania.Android.Sdk {

	/// <java-name>
	/// com/jalrania/android/sdk/CLServiceCallbackPayment
	/// </java-name>
	[global::Java.Interop.JavaTypeParameters (new string [] { "JSONServiceDTO", "T extends com.jalrania.android.sdk.CLResponse" })]
	[Register("com/jalrania/android/sdk/CLServiceCallbackPayment", "", "Com.Jalrania.Android.Sdk.ICLServiceCallbackPaymentInvoker")]
	public interface ICLServiceCallbackPayment : global::Android.Runtime.IJavaObject
	{

		/// <java-name>
		/// onServiceError
		/// </java-name>
		[global::Android.Runtime.Register ("onServiceError", "(Ljava/lang/Object;Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.ICLServiceCallbackPaymentInvoker, VallaBex")]
		void OnServiceError (global::Java.Lang.Object p0, global::Java.Lang.Object p1);

		/// <java-name>
		/// onServiceFailed
		/// </java-name>
		[global::Android.Runtime.Register ("onServiceFailed", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.ICLServiceCallbackPaymentInvoker, VallaBex")]
		void OnServiceFailed (global::Java.Lang.Object p0);

		/// <java-name>
		/// onServiceSuccess
		/// </java-name>
		[global::Android.Runtime.Register ("onServiceSuccess", "(Ljava/lang/Object;Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.ICLServiceCallbackPaymentInvoker, VallaBex")]
		void OnServiceSuccess (global::Java.Lang.Object p0, global::Java.Lang.Object p1);

		/// <java-name>
		/// onServiceUnauthorized
		/// </java-name>
		[global::Android.Runtime.Register ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.ICLServiceCallbackPaymentInvoker, VallaBex")]
		void OnServiceUnauthorized (global::Java.Lang.Object p0);

	}
}
