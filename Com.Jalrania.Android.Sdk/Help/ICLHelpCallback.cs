/*
 * Binds a Java callback interface that receives the result of a help send as either a
 * CLErrorResponse or a CLHelpResponse.
 */
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Help;

namespace Com.Jalrania.Android.Sdk.Help {
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/help/CLHelpCallback", "", "Com.Jalrania.Android.Sdk.Help.ICLHelpCallbackInvoker")]
	public interface ICLHelpCallback : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("onSendHelpError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Help.ICLHelpCallbackInvoker, VallaBex")]
		void OnSendHelpError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[global::Android.Runtime.RegisterAttribute ("onSendHelpSuccess", "(Lcom/jalrania/android/sdk/help/CLHelpResponse;)V", "GetOnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_Handler:Com.Jalrania.Android.Sdk.Help.ICLHelpCallbackInvoker, VallaBex")]
		void OnSendHelpSuccess (Com.Jalrania.Android.Sdk.Help.CLHelpResponse p0);
	}
}
