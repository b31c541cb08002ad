/*
 * Binds a Java listener with one callback that passes an FGS message string to managed code.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='GetFGSInterfaceListener']"
	[Register ("com/albenix/sdk/GetFGSInterfaceListener", "", "Com.Albenix.Sdk.IGetFGSInterfaceListenerInvoker")]
	public interface IGetFGSInterfaceListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// p0 arrives as a managed string converted from java.lang.String.
		/// </summary>
		[Register ("onReceiveFGSMessage", "(Ljava/lang/String;)V", "GetOnReceiveFGSMessage_Ljava_lang_String_Handler:Com.Albenix.Sdk.IGetFGSInterfaceListenerInvoker, SolviBex")]
		void OnReceiveFGSMessage (string p0);

	}
}
