using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteKeyInterfaceListener']"
	[Register ("com/albenix/sdk/RemoteKeyInterfaceListener", "", "Com.Albenix.Sdk.IRemoteKeyInterfaceListenerInvoker")]
	public interface IRemoteKeyInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteKeyInterfaceListener']/method[@name='onReceiveStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveStatus", "(I)V", "GetOnReceiveStatus_IHandler:Com.Albenix.Sdk.IRemoteKeyInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveStatus (int p0);

	}
}
