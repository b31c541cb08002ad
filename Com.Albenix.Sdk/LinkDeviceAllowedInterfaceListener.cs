/*
 * Binds a Java listener that delivers the link-device-allowed answer as a string map through one
 * callback.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='LinkDeviceAllowedInterfaceListener']"
	[Register ("com/albenix/sdk/LinkDeviceAllowedInterfaceListener", "", "Com.Albenix.Sdk.ILinkDeviceAllowedInterfaceListenerInvoker")]
	public interface ILinkDeviceAllowedInterfaceListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// p0 holds the answer as string keys and values; no typed flag is given.
		/// </summary>
		[Register ("onReceiveLinkDeviceAllowed", "(Ljava/util/HashMap;)V", "GetOnReceiveLinkDeviceAllowed_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.ILinkDeviceAllowedInterfaceListenerInvoker, SolviBex")]
		void OnReceiveLinkDeviceAllowed (IDictionary<string, string> p0);
	}
}
