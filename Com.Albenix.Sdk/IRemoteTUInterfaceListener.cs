using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTUInterfaceListener']"
	[Register ("com/albenix/sdk/RemoteTUInterfaceListener", "", "Com.Albenix.Sdk.IRemoteTUInterfaceListenerInvoker")]
	public interface IRemoteTUInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTUInterfaceListener']/method[@name='onReceiveStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveStatus", "(I)V", "GetOnReceiveStatus_IHandler:Com.Albenix.Sdk.IRemoteTUInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveStatus (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTUInterfaceListener']/method[@name='onReceiveVerifyServerResponse' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveVerifyServerResponse", "(I)V", "GetOnReceiveVerifyServerResponse_IHandler:Com.Albenix.Sdk.IRemoteTUInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveVerifyServerResponse (int p0);

	}
}
