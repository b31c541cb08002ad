/*
 * Binds the Java callback for login results: an error as CLErrorResponse, a success as
 * CLLoginResponse, or an activation step carried by a plain CLResponse.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Login {
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/login/CLLoginHandlerCallback", "", "Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallbackInvoker")]
	public interface ICLLoginHandlerCallback : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallbackInvoker, VallaBex")]
		void OnLoginError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[global::Android.Runtime.RegisterAttribute ("onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V", "GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallbackInvoker, VallaBex")]
		void OnLoginSuccess (Com.Jalrania.Android.Sdk.Login.CLLoginResponse p0);

		/// <summary>
		/// OnStartActivation takes the base CLResponse from the root sdk package rather than a
		/// login-specific response type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onStartActivation", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnStartActivation_Lcom_jalrania_android_sdk_CLResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallbackInvoker, VallaBex")]
		void OnStartActivation (Com.Jalrania.Android.Sdk.CLResponse p0);
	}
}
