using System;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTCListener']"
	[Register ("com/albenix/sdk/RemoteTCListener", "", "Com.Albenix.Sdk.IRemoteTCListenerInvoker")]
	public interface IRemoteTCListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTCListener']/method[@name='onReceiveTerminalStatus' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='com.albenix.sdk.RemoteTCListener.UPDATE_TYPE'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("onReceiveTerminalStatus", "(ILcom/albenix/sdk/RemoteTCListener$UPDATE_TYPE;Ljava/lang/String;Ljava/lang/String;Z)V", "GetOnReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_ZHandler:Com.Albenix.Sdk.IRemoteTCListenerInvoker, DaltaTiaBinding")]
		void OnReceiveTerminalStatus (int p0, RemoteTCListenerUPDATE_TYPE p1, string p2, string p3, bool p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTCListener']/method[@name='onReceiveVerifyServerResponse' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveVerifyServerResponse", "(I)V", "GetOnReceiveVerifyServerResponse_IHandler:Com.Albenix.Sdk.IRemoteTCListenerInvoker, DaltaTiaBinding")]
		void OnReceiveVerifyServerResponse (int p0);

	}
}
