using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SettlementInterfaceListener']"
	[Register ("com/albenix/sdk/SettlementInterfaceListener", "", "Com.Albenix.Sdk.ISettlementInterfaceListenerInvoker")]
	public interface ISettlementInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SettlementInterfaceListener']/method[@name='onReceiveFailedVerifyFgsPin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveFailedVerifyFgsPin", "(I)V", "GetOnReceiveFailedVerifyFgsPin_IHandler:Com.Albenix.Sdk.ISettlementInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveFailedVerifyFgsPin (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SettlementInterfaceListener']/method[@name='onReceiveSettlementResponse' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveSettlementResponse", "(Ljava/util/HashMap;)V", "GetOnReceiveSettlementResponse_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.ISettlementInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveSettlementResponse (global::System.Collections.Generic.IDictionary<string, string> p0);

	}
}
