/*
 * Binds a one-callback Java listener that hands a charge slip result to managed code as a string
 * dictionary.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='ChargeSlipInterfaceListener']"
	[Register ("com/albenix/sdk/ChargeSlipInterfaceListener", "", "Com.Albenix.Sdk.IChargeSlipInterfaceListenerInvoker")]
	public interface IChargeSlipInterfaceListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// Implementers receive p0 already converted from the Java HashMap; the handler name in the
		/// connector must match the invoker exactly.
		/// </summary>
		[Register ("onReceiveChargeSlipResult", "(Ljava/util/HashMap;)V", "GetOnReceiveChargeSlipResult_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IChargeSlipInterfaceListenerInvoker, SolviBex")]
		void OnReceiveChargeSlipResult (IDictionary<string, string> p0);

	}
}
