using Android.Runtime;

using Com.Jalrania.Android.Sdk;

namespace Com.Jalrania.Android.Sdk.Activation {

	/// <java-name>
	/// com/jalrania/android/sdk/activation/ICLActivationService
	/// </java-name>
	[Register("com/jalrania/android/sdk/activation/ICLActivationService", "", "Com.Jalrania.Android.Sdk.Activation.ICLActivationServiceInvoker")]
	public interface ICLActivationService : global::Android.Runtime.IJavaObject
	{

		/// <java-name>
		/// onActivationError
		/// </java-name>
		[global::Android.Runtime.Register ("onActivationError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Activation.ICLActivationServiceInvoker, VallaBex")]
		void OnActivationError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <java-name>
		/// onActivationSuccess
		/// </java-name>
		[global::Android.Runtime.Register ("onActivationSuccess", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.Activation.ICLActivationServiceInvoker, VallaBex")]
		void OnActivationSuccess (global::Com.Jalrania.Android.Sdk.CLResponse p0);

	}
}
