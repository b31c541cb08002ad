/*
 * Declares the managed view of a Java callback type with one error method and one success method,
 * each taking a Java response object. Its Register attributes tie each method to its Java name,
 * its JNI signature and the invoker handler that passes Java calls to it.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Managepassword
{
	[Register("com/jalrania/android/sdk/managepassword/CLManagePasswordCallback", DoNotGenerateAcw = true)]
	interface ICLManagePasswordCallback : IJavaObject
	{
		[Register("onManagePasswordError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallbackInvoker, VallaBex")]
		void OnManagePasswordError(CLErrorResponse p0);

		[Register("onManagePasswordSuccess", "(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V", "GetOnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallbackInvoker, VallaBex")]
		void OnManagePasswordSuccess(CLManagePasswordResponse p0);
	}
}
