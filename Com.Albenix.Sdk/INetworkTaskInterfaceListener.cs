using Android.Runtime;
using Java.Util;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='NetworkTaskInterfaceListener']"
	[Register ("com/albenix/sdk/NetworkTaskInterfaceListener", "", "Com.Albenix.Sdk.INetworkTaskInterfaceListenerInvoker")]
	public interface INetworkTaskInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='NetworkTaskInterfaceListener']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='com.albenix.sdk.TransactionInterfaceListener.TRANXPROGRESS']]"
		[Register ("onProgressUpdate", "(Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;)V", "GetOnProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_Handler:Com.Albenix.Sdk.INetworkTaskInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnProgressUpdate (TransactionInterfaceListenerTRANXPROGRESS p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='NetworkTaskInterfaceListener']/method[@name='onReceiveFailedVerifyFgsPin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveFailedVerifyFgsPin", "(I)V", "GetOnReceiveFailedVerifyFgsPin_IHandler:Com.Albenix.Sdk.INetworkTaskInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveFailedVerifyFgsPin (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='NetworkTaskInterfaceListener']/method[@name='onReceiveNetworkStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.HashMap']]"
		[Register ("onReceiveNetworkStatus", "(ILjava/util/HashMap;)V", "GetOnReceiveNetworkStatus_ILjava_util_HashMap_Handler:Com.Albenix.Sdk.INetworkTaskInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveNetworkStatus (int p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='NetworkTaskInterfaceListener']/method[@name='onReceiveParsedTransactionResponse' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveParsedTransactionResponse", "(Ljava/util/HashMap;)V", "GetOnReceiveParsedTransactionResponse_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.INetworkTaskInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveParsedTransactionResponse (global::System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='NetworkTaskInterfaceListener']/method[@name='onReceiveSelectAIDCommand' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("onReceiveSelectAIDCommand", "(Ljava/util/List;)V", "GetOnReceiveSelectAIDCommand_Ljava_util_List_Handler:Com.Albenix.Sdk.INetworkTaskInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveSelectAIDCommand (global::System.Collections.Generic.IList<string> p0);

	}
}
