using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='ReversalInterfaceListener']"
	[Register ("com/albenix/sdk/ReversalInterfaceListener", "", "Com.Albenix.Sdk.IReversalInterfaceListenerInvoker")]
	public partial interface IReversalInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='ReversalInterfaceListener']/method[@name='onReceiveReversalResult' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveReversalResult", "(Ljava/util/HashMap;)V", "GetOnReceiveReversalResult_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IReversalInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveReversalResult (global::System.Collections.Generic.IDictionary<string, string> p0);

	}
}
