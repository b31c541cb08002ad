/*
 * Binds a request side and a result side for help messages. ICLHelpHandler takes the message text
 * through DoSendMessage, and ICLHelpMessageService receives either a CLErrorResponse or a
 * CLHelpResponse. DoSendMessage returns nothing, so no outcome is available from the call itself.
 */
using System;

using Android.Runtime;
using Com.Jalrania.Android.Sdk.Help;

namespace Com.Jalrania.Android.Sdk.Help {
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/help/ICLHelpHandler", "", "Com.Jalrania.Android.Sdk.Help.ICLHelpHandlerInvoker")]
	public interface ICLHelpHandler : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("doSendMessage", "(Ljava/lang/String;)V", "GetDoSendMessage_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Help.ICLHelpHandlerInvoker, VallaBex")]
		void DoSendMessage (string p0);
	}

	/// <summary>
	/// Its members have the same names and JNI signatures as those of ICLHelpCallback, but Java
	/// treats the two interfaces as distinct types.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/help/ICLHelpMessageService", "", "Com.Jalrania.Android.Sdk.Help.ICLHelpMessageServiceInvoker")]
	public interface ICLHelpMessageService : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("onSendHelpError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Help.ICLHelpMessageServiceInvoker, VallaBex")]
		void OnSendHelpError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		[global::Android.Runtime.RegisterAttribute ("onSendHelpSuccess", "(Lcom/jalrania/android/sdk/help/CLHelpResponse;)V", "GetOnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_Handler:Com.Jalrania.Android.Sdk.Help.ICLHelpMessageServiceInvoker, VallaBex")]
		void OnSendHelpSuccess (Com.Jalrania.Android.Sdk.Help.CLHelpResponse p0);
	}
}
