/*
 * Declares a second Java type with the same error and success callbacks as
 * ICLManagePasswordCallback. Its Register attributes point at ICLManagePasswordServiceInvoker, so
 * Java calls on this type are dispatched through that invoker.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Managepassword
{
	[Register("com/jalrania/android/sdk/managepassword/ICLManagePasswordService", DoNotGenerateAcw = true)]
	interface ICLManagePasswordService : IJavaObject
	{
		[Register("onManagePasswordError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordServiceInvoker, VallaBex")]
		void OnManagePasswordError(CLErrorResponse p0);

		[Register("onManagePasswordSuccess", "(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V", "GetOnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordServiceInvoker, VallaBex")]
		void OnManagePasswordSuccess(CLManagePasswordResponse p0);
	}
}
