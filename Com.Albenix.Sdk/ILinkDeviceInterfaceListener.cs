/*
 * Binds a Java listener for linking a device. It has one success callback with no data and one
 * callback carrying a result map. It also has three failure callbacks that differ in payload: an
 * int for the add and FGS PIN failures, and a string for the FGS link failure.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='LinkDeviceInterfaceListener']"
	[Register ("com/albenix/sdk/LinkDeviceInterfaceListener", "", "Com.Albenix.Sdk.ILinkDeviceInterfaceListenerInvoker")]
	public interface ILinkDeviceInterfaceListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// Takes no arguments; the call itself is the success signal.
		/// </summary>
		[Register ("onReceiveAddAccountSuccessful", "()V", "GetOnReceiveAddAccountSuccessfulHandler:Com.Albenix.Sdk.ILinkDeviceInterfaceListenerInvoker, SolviBex")]
		void OnReceiveAddAccountSuccessful ();

		/// <summary>
		/// p0 is an int failure code with no named values here.
		/// </summary>
		[Register ("onReceiveAddFailed", "(I)V", "GetOnReceiveAddFailed_IHandler:Com.Albenix.Sdk.ILinkDeviceInterfaceListenerInvoker, SolviBex")]
		void OnReceiveAddFailed (int p0);

		/// <summary>
		/// Unlike the PIN failure, this failure passes text rather than a code.
		/// </summary>
		[Register ("onReceiveFailedVerifyFgsLink", "(Ljava/lang/String;)V", "GetOnReceiveFailedVerifyFgsLink_Ljava_lang_String_Handler:Com.Albenix.Sdk.ILinkDeviceInterfaceListenerInvoker, SolviBex")]
		void OnReceiveFailedVerifyFgsLink (string p0);

		/// <summary>
		/// p0 is an int, with no constants for its values declared in this interface.
		/// </summary>
		[Register ("onReceiveFailedVerifyFgsPin", "(I)V", "GetOnReceiveFailedVerifyFgsPin_IHandler:Com.Albenix.Sdk.ILinkDeviceInterfaceListenerInvoker, SolviBex")]
		void OnReceiveFailedVerifyFgsPin (int p0);

		/// <summary>
		/// Delivers the link outcome as string keys and values.
		/// </summary>
		[Register ("onReceiveLinkDeviceResult", "(Ljava/util/HashMap;)V", "GetOnReceiveLinkDeviceResult_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.ILinkDeviceInterfaceListenerInvoker, SolviBex")]
		void OnReceiveLinkDeviceResult (IDictionary<string, string> p0);
	}
}
