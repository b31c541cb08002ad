using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SerialInterfaceListener']"
	[Register ("com/albenix/sdk/SerialInterfaceListener", "", "Com.Albenix.Sdk.ISerialInterfaceListenerInvoker")]
	public interface ISerialInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SerialInterfaceListener']/method[@name='onReceiveAPDUResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onReceiveAPDUResponse", "(Ljava/lang/String;)V", "GetOnReceiveAPDUResponse_Ljava_lang_String_Handler:Com.Albenix.Sdk.ISerialInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveAPDUResponse (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SerialInterfaceListener']/method[@name='onReceiveDeviceAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onReceiveDeviceAddress", "(Ljava/lang/String;)V", "GetOnReceiveDeviceAddress_Ljava_lang_String_Handler:Com.Albenix.Sdk.ISerialInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveDeviceAddress (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SerialInterfaceListener']/method[@name='onReceiveMagSwipeResponse' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveMagSwipeResponse", "(Ljava/util/HashMap;)V", "GetOnReceiveMagSwipeResponse_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.ISerialInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveMagSwipeResponse (global::System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SerialInterfaceListener']/method[@name='onReceiveNameConnectedDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onReceiveNameConnectedDevice", "(Ljava/lang/String;)V", "GetOnReceiveNameConnectedDevice_Ljava_lang_String_Handler:Com.Albenix.Sdk.ISerialInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveNameConnectedDevice (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SerialInterfaceListener']/method[@name='onReceivePinBlockResponse' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceivePinBlockResponse", "(Ljava/util/HashMap;)V", "GetOnReceivePinBlockResponse_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.ISerialInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceivePinBlockResponse (global::System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SerialInterfaceListener']/method[@name='onReceiveRequestGoOnline' and count(parameter)=2 and parameter[1][@type='java.util.HashMap'] and parameter[2][@type='java.lang.String']]"
		[Register ("onReceiveRequestGoOnline", "(Ljava/util/HashMap;Ljava/lang/String;)V", "GetOnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_Handler:Com.Albenix.Sdk.ISerialInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveRequestGoOnline (global::System.Collections.Generic.IDictionary<string, string> p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SerialInterfaceListener']/method[@name='onReceiveResponseReader' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveResponseReader", "(Ljava/util/HashMap;)V", "GetOnReceiveResponseReader_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.ISerialInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveResponseReader (global::System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SerialInterfaceListener']/method[@name='onReceiveSelectAIDs' and count(parameter)=1 and parameter[1][@type='java.util.LinkedHashMap']]"
		[Register ("onReceiveSelectAIDs", "(Ljava/util/LinkedHashMap;)V", "GetOnReceiveSelectAIDs_Ljava_util_LinkedHashMap_Handler:Com.Albenix.Sdk.ISerialInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveSelectAIDs (LinkedHashMap p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SerialInterfaceListener']/method[@name='onReceiveSerialStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveSerialStatus", "(I)V", "GetOnReceiveSerialStatus_IHandler:Com.Albenix.Sdk.ISerialInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveSerialStatus (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SerialInterfaceListener']/method[@name='onReceiveStatusResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onReceiveStatusResponse", "(Ljava/lang/String;)V", "GetOnReceiveStatusResponse_Ljava_lang_String_Handler:Com.Albenix.Sdk.ISerialInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveStatusResponse (string p0);

	}
}
