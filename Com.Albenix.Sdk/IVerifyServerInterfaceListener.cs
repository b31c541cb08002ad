using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='VerifyServerInterfaceListener']"
	[Register ("com/albenix/sdk/VerifyServerInterfaceListener", "", "Com.Albenix.Sdk.IVerifyServerInterfaceListenerInvoker")]
	public interface IVerifyServerInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='VerifyServerInterfaceListener']/method[@name='onReceiveVerifyServerResponse' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveVerifyServerResponse", "(I)V", "GetOnReceiveVerifyServerResponse_IHandler:Com.Albenix.Sdk.IVerifyServerInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveVerifyServerResponse (int p0);

	}
}
