using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='sendSignatureInterfaceListener']"
	[Register ("com/albenix/sdk/sendSignatureInterfaceListener", "", "Com.Albenix.Sdk.ISendSignatureInterfaceListenerInvoker")]
	public partial interface ISendSignatureInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='sendSignatureInterfaceListener']/method[@name='onReceiveSendSignatureResult' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveSendSignatureResult", "(Ljava/util/HashMap;)V", "GetOnReceiveSendSignatureResult_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.ISendSignatureInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveSendSignatureResult (global::System.Collections.Generic.IDictionary<string, string> p0);

	}
}
