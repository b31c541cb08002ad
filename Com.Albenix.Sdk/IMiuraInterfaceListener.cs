using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='MiuraInterfaceListener']"
	[Register ("com/albenix/sdk/MiuraInterfaceListener", "", "Com.Albenix.Sdk.IMiuraInterfaceListenerInvoker")]
	public interface IMiuraInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='MiuraInterfaceListener']/method[@name='onReceiveDeviceAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onReceiveDeviceAddress", "(Ljava/lang/String;)V", "GetOnReceiveDeviceAddress_Ljava_lang_String_Handler:Com.Albenix.Sdk.IMiuraInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveDeviceAddress (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='MiuraInterfaceListener']/method[@name='onReceiveMagSwipeResponse' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveMagSwipeResponse", "(Ljava/util/HashMap;)V", "GetOnReceiveMagSwipeResponse_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IMiuraInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveMagSwipeResponse (global::System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='MiuraInterfaceListener']/method[@name='onReceiveMiuraStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveMiuraStatus", "(I)V", "GetOnReceiveMiuraStatus_IHandler:Com.Albenix.Sdk.IMiuraInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveMiuraStatus (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='MiuraInterfaceListener']/method[@name='onReceiveNameConnectedDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onReceiveNameConnectedDevice", "(Ljava/lang/String;)V", "GetOnReceiveNameConnectedDevice_Ljava_lang_String_Handler:Com.Albenix.Sdk.IMiuraInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveNameConnectedDevice (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='MiuraInterfaceListener']/method[@name='onReceivePinBlockResponse' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceivePinBlockResponse", "(Ljava/util/HashMap;)V", "GetOnReceivePinBlockResponse_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IMiuraInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceivePinBlockResponse (global::System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='MiuraInterfaceListener']/method[@name='onReceiveRequestGoOnline' and count(parameter)=2 and parameter[1][@type='java.util.HashMap'] and parameter[2][@type='java.lang.String']]"
		[Register ("onReceiveRequestGoOnline", "(Ljava/util/HashMap;Ljava/lang/String;)V", "GetOnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_Handler:Com.Albenix.Sdk.IMiuraInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveRequestGoOnline (global::System.Collections.Generic.IDictionary<string, string> p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='MiuraInterfaceListener']/method[@name='onReceiveResponseReader' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveResponseReader", "(Ljava/util/HashMap;)V", "GetOnReceiveResponseReader_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IMiuraInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveResponseReader (global::System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='MiuraInterfaceListener']/method[@name='onReceiveSW' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onReceiveSW", "(Ljava/lang/String;)V", "GetOnReceiveSW_Ljava_lang_String_Handler:Com.Albenix.Sdk.IMiuraInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveSW (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='MiuraInterfaceListener']/method[@name='onReceiveSelectAIDs' and count(parameter)=1 and parameter[1][@type='java.util.LinkedHashMap']]"
		[Register ("onReceiveSelectAIDs", "(Ljava/util/LinkedHashMap;)V", "GetOnReceiveSelectAIDs_Ljava_util_LinkedHashMap_Handler:Com.Albenix.Sdk.IMiuraInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveSelectAIDs (LinkedHashMap p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='MiuraInterfaceListener']/method[@name='onReceiveTRMResponse' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveTRMResponse", "(Ljava/util/HashMap;)V", "GetOnReceiveTRMResponse_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IMiuraInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveTRMResponse (global::System.Collections.Generic.IDictionary<string, string> p0);

	}
}
