using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='VoidInterfaceListener']"
	[Register ("com/albenix/sdk/VoidInterfaceListener", "", "Com.Albenix.Sdk.IVoidInterfaceListenerInvoker")]
	public interface IVoidInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='VoidInterfaceListener']/method[@name='onReceiveFailedVerifyFgsPin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveFailedVerifyFgsPin", "(I)V", "GetOnReceiveFailedVerifyFgsPin_IHandler:Com.Albenix.Sdk.IVoidInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveFailedVerifyFgsPin (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='VoidInterfaceListener']/method[@name='onReceiveVoidResult' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveVoidResult", "(Ljava/util/HashMap;)V", "GetOnReceiveVoidResult_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IVoidInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveVoidResult (global::System.Collections.Generic.IDictionary<string, string> p0);

	}
}
