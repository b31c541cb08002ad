/*
 * Binds a Java listener with separate fail and success callbacks for merchant creation, each
 * carrying one string.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='CreateMerchantInterfaceListener']"
	[Register ("com/albenix/sdk/CreateMerchantInterfaceListener", "", "Com.Albenix.Sdk.ICreateMerchantInterfaceListenerInvoker")]
	public interface ICreateMerchantInterfaceListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// Both callbacks take the same single string, so which method is called, not the content
		/// of p0, tells the outcome.
		/// </summary>
		[Register ("onReceiveFailResult", "(Ljava/lang/String;)V", "GetOnReceiveFailResult_Ljava_lang_String_Handler:Com.Albenix.Sdk.ICreateMerchantInterfaceListenerInvoker, SolviBex")]
		void OnReceiveFailResult (string p0);

		/// <summary>
		/// Called on success, with p0 as a managed string.
		/// </summary>
		[Register ("onReceiveSuccessResult", "(Ljava/lang/String;)V", "GetOnReceiveSuccessResult_Ljava_lang_String_Handler:Com.Albenix.Sdk.ICreateMerchantInterfaceListenerInvoker, SolviBex")]
		void OnReceiveSuccessResult (string p0);

	}
}
