using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='ActivationInterfaceListener']"
	[Register ("com/albenix/sdk/ActivationInterfaceListener", "", "Com.Albenix.Sdk.IActivationInterfaceListenerInvoker")]
	public interface IActivationInterfaceListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The Java HashMap is exposed as a string-to-string dictionary; the handler is resolved by
		/// name in the SolviBex assembly.
		/// </summary>
		[Register ("onReceiveActivationResponse", "(Ljava/util/HashMap;)V", "GetOnReceiveActivationResponse_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IActivationInterfaceListenerInvoker, SolviBex")]
		void OnReceiveActivationResponse (IDictionary<string, string> p0);

		/// <summary>
		/// The int argument is passed through from Java unchanged.
		/// </summary>
		[Register ("onReceiveDeviceBlock", "(I)V", "GetOnReceiveDeviceBlock_IHandler:Com.Albenix.Sdk.IActivationInterfaceListenerInvoker, SolviBex")]
		void OnReceiveDeviceBlock (int p0);

	}
}
