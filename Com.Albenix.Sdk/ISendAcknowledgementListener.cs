using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SendAcknowledgementListener']"
	[Register ("com/albenix/sdk/SendAcknowledgementListener", "", "Com.Albenix.Sdk.ISendAcknowledgementListenerInvoker")]
	public partial interface ISendAcknowledgementListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SendAcknowledgementListener']/method[@name='onReceiveSendAcknowledgementResult' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveSendAcknowledgementResult", "(Ljava/util/HashMap;)V", "GetOnReceiveSendAcknowledgementResult_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.ISendAcknowledgementListenerInvoker, DaltaTiaBinding")]
		void OnReceiveSendAcknowledgementResult (global::System.Collections.Generic.IDictionary<string, string> p0);

	}
}
