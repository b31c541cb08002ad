/*
 * Binds a Java listener for Bluetooth reader events. It delivers device address and name strings,
 * an int status, string maps for reader, MagSwipe and go-online responses, and an ordered Java map
 * for AID selection. Each connector string pairs a Java method name and JNI signature with a
 * handler getter on the invoker type, so a managed implementation receives the Java call with its
 * arguments already converted.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Util;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='BluetoothInterfaceListener']"
	[Register ("com/albenix/sdk/BluetoothInterfaceListener", "", "Com.Albenix.Sdk.IBluetoothInterfaceListenerInvoker")]
	public interface IBluetoothInterfaceListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// Each handler string names an invoker method in the SolviBex assembly; renaming either
		/// side breaks the binding.
		/// </summary>
		[Register ("onReceiveBTDeviceAddress", "(Ljava/lang/String;)V", "GetOnReceiveBTDeviceAddress_Ljava_lang_String_Handler:Com.Albenix.Sdk.IBluetoothInterfaceListenerInvoker, SolviBex")]
		void OnReceiveBTDeviceAddress (string p0);

		/// <summary>
		/// p0 carries the reader response as string keys and values.
		/// </summary>
		[Register ("onReceiveBluetoothReaderResponse", "(Ljava/util/HashMap;)V", "GetOnReceiveBluetoothReaderResponse_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IBluetoothInterfaceListenerInvoker, SolviBex")]
		void OnReceiveBluetoothReaderResponse (IDictionary<string, string> p0);

		/// <summary>
		/// p0 is a raw int status; this interface declares no constants for its values.
		/// </summary>
		[Register ("onReceiveBluetoothStatus", "(I)V", "GetOnReceiveBluetoothStatus_IHandler:Com.Albenix.Sdk.IBluetoothInterfaceListenerInvoker, SolviBex")]
		void OnReceiveBluetoothStatus (int p0);

		/// <summary>
		/// Has the same map shape as OnReceiveBluetoothReaderResponse, delivered for a MagSwipe
		/// result.
		/// </summary>
		[Register ("onReceiveMagSwipeResponse", "(Ljava/util/HashMap;)V", "GetOnReceiveMagSwipeResponse_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IBluetoothInterfaceListenerInvoker, SolviBex")]
		void OnReceiveMagSwipeResponse (IDictionary<string, string> p0);

		/// <summary>
		/// p0 is a single java.lang.String converted to a managed string.
		/// </summary>
		[Register ("onReceiveNameConnectedDevice", "(Ljava/lang/String;)V", "GetOnReceiveNameConnectedDevice_Ljava_lang_String_Handler:Com.Albenix.Sdk.IBluetoothInterfaceListenerInvoker, SolviBex")]
		void OnReceiveNameConnectedDevice (string p0);

		/// <summary>
		/// This is the only callback here with two arguments: a string map in p0, then a separate
		/// string in p1, in the order of the JNI signature.
		/// </summary>
		[Register ("onReceiveRequestGoOnline", "(Ljava/util/HashMap;Ljava/lang/String;)V", "GetOnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_Handler:Com.Albenix.Sdk.IBluetoothInterfaceListenerInvoker, SolviBex")]
		void OnReceiveRequestGoOnline (IDictionary<string, string> p0, string p1);

		/// <summary>
		/// The map is kept as Java.Util.LinkedHashMap instead of IDictionary, so the insertion
		/// order Java keeps for its entries can still be walked from managed code.
		/// </summary>
		[Register ("onReceiveSelectAIDs", "(Ljava/util/LinkedHashMap;)V", "GetOnReceiveSelectAIDs_Ljava_util_LinkedHashMap_Handler:Com.Albenix.Sdk.IBluetoothInterfaceListenerInvoker, SolviBex")]
		void OnReceiveSelectAIDs (LinkedHashMap p0);
	}
}
