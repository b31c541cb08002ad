/*
 * Binds a Java listener that reports a merchant PIN check result as a single boolean.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='GetMerchantPinInterfaceListener']"
	[Register ("com/albenix/sdk/GetMerchantPinInterfaceListener", "", "Com.Albenix.Sdk.IGetMerchantPinInterfaceListenerInvoker")]
	public interface IGetMerchantPinInterfaceListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// Signature (Z)V uses a primitive Java boolean, so p0 maps to a non-nullable bool.
		/// </summary>
		[Register ("onReceivePinResult", "(Z)V", "GetOnReceivePinResult_ZHandler:Com.Albenix.Sdk.IGetMerchantPinInterfaceListenerInvoker, SolviBex")]
		void OnReceivePinResult (bool p0);

	}
}
