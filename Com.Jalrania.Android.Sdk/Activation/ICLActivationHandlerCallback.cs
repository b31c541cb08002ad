using Android.Runtime;

using Com.Jalrania.Android.Sdk;

namespace Com.Jalrania.Android.Sdk.Activation {

	/// <java-name>
	/// com/jalrania/android/sdk/activation/CLActivationHandlerCallback
	/// </java-name>
	[Register("com/jalrania/android/sdk/activation/CLActivationHandlerCallback", "", "Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallbackInvoker")]
	public interface ICLActivationHandlerCallback : global::Android.Runtime.IJavaObject
	{

		/// <java-name>
		/// onActivationResponse
		/// </java-name>
		[global::Android.Runtime.Register ("onActivationResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallbackInvoker, VallaBex")]
		void OnActivationResponse (global::Com.Jalrania.Android.Sdk.CLResponse p0);

	}
}
