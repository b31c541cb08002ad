using Android.Runtime;

using Java.Net;

namespace Com.Jalrania.Android.Sdk.Companion.Printer.Datecs {

	/// <java-name>
	/// com/jalrania/android/sdk/companion/printer/datecs/PrinterServerListener
	/// </java-name>
	[Register("com/jalrania/android/sdk/companion/printer/datecs/PrinterServerListener", "", "Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.IPrinterServerListenerInvoker")]
	public interface IPrinterServerListener : global::Android.Runtime.IJavaObject
	{

		/// <java-name>
		/// onConnect
		/// </java-name>
		[global::Android.Runtime.Register ("onConnect", "(Ljava/net/Socket;)V", "GetOnConnect_Ljava_net_Socket_Handler:Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.IPrinterServerListenerInvoker, VallaBex")]
		void OnConnect (global::Java.Net.Socket p0);

	}
}
