/*
 * Binds a single Java callback that delivers the outcome of an auto-settlement check as one
 * string.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='CheckAutoSettlementInterfaceListener']"
	[Register ("com/albenix/sdk/CheckAutoSettlementInterfaceListener", "", "Com.Albenix.Sdk.ICheckAutoSettlementInterfaceListenerInvoker")]
	public interface ICheckAutoSettlementInterfaceListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// p0 is the whole result as text; this interface provides no parsing and no typed fields.
		/// </summary>
		[Register ("onReceiveCheckAutoSettlement", "(Ljava/lang/String;)V", "GetOnReceiveCheckAutoSettlement_Ljava_lang_String_Handler:Com.Albenix.Sdk.ICheckAutoSettlementInterfaceListenerInvoker, SolviBex")]
		void OnReceiveCheckAutoSettlement (string p0);

	}
}
