/*
 * Binds a Java listener for developer initialization. It delivers login responses as a boxed
 * Boolean or an int, and merchant settings as two strings plus a bound MerchantSettings object. It
 * also reports an OS version update result as two strings.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='InitializeDeveloperInterfaceListener']"
	[Register ("com/albenix/sdk/InitializeDeveloperInterfaceListener", "", "Com.Albenix.Sdk.IInitializeDeveloperInterfaceListenerInvoker")]
	public interface IInitializeDeveloperInterfaceListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// Uses java.lang.Boolean, not a primitive, so p0 is a Java object that may be null; check
		/// it before calling BooleanValue().
		/// </summary>
		[Register ("onReceiveFGSLoginServerResponse", "(Ljava/lang/Boolean;)V", "GetOnReceiveFGSLoginServerResponse_Ljava_lang_Boolean_Handler:Com.Albenix.Sdk.IInitializeDeveloperInterfaceListenerInvoker, SolviBex")]
		void OnReceiveFGSLoginServerResponse (Java.Lang.Boolean p0);

		/// <summary>
		/// p2 is passed as the bound MerchantSettings wrapper rather than converted to a
		/// dictionary, and it follows the two strings in signature order.
		/// </summary>
		[Register ("onReceiveGetMerchantSettings", "(Ljava/lang/String;Ljava/lang/String;Lcom/albenix/sdk/MerchantSettings;)V", "GetOnReceiveGetMerchantSettings_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_MerchantSettings_Handler:Com.Albenix.Sdk.IInitializeDeveloperInterfaceListenerInvoker, SolviBex")]
		void OnReceiveGetMerchantSettings (string p0, string p1, MerchantSettings p2);

		/// <summary>
		/// p0 is an int response code with no named values here.
		/// </summary>
		[Register ("onReceiveLoginServerResponse", "(I)V", "GetOnReceiveLoginServerResponse_IHandler:Com.Albenix.Sdk.IInitializeDeveloperInterfaceListenerInvoker, SolviBex")]
		void OnReceiveLoginServerResponse (int p0);

		/// <summary>
		/// Passes two strings, p0 then p1, in the order of the JNI signature.
		/// </summary>
		[Register ("onReceiveUpdateOSVersionResult", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnReceiveUpdateOSVersionResult_Ljava_lang_String_Ljava_lang_String_Handler:Com.Albenix.Sdk.IInitializeDeveloperInterfaceListenerInvoker, SolviBex")]
		void OnReceiveUpdateOSVersionResult (string p0, string p1);
	}
}
