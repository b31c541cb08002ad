using System;
using Android.Runtime;

namespace Org.Nanohttpd.Protocols.Http.Threading {

	// Binding of NanoHTTPD's runner of client handlers, which the socket service implements.
	[Register ("org/nanohttpd/protocols/http/threading/IAsyncRunner", "", "Org.Nanohttpd.Protocols.Http.Threading.IAsyncRunnerInvoker")]
	public partial interface IAsyncRunner : IJavaObject {

		[Register ("closeAll", "()V", "GetCloseAllHandler:Org.Nanohttpd.Protocols.Http.Threading.IAsyncRunnerInvoker, cymeTia.Phone.Android")]
		void CloseAll ();

		[Register ("closed", "(Lorg/nanohttpd/protocols/http/ClientHandler;)V", "GetClosed_Lorg_nanohttpd_protocols_http_ClientHandler_Handler:Org.Nanohttpd.Protocols.Http.Threading.IAsyncRunnerInvoker, cymeTia.Phone.Android")]
		void Closed (global::Org.Nanohttpd.Protocols.Http.ClientHandler clientHandler);

		[Register ("exec", "(Lorg/nanohttpd/protocols/http/ClientHandler;)V", "GetExec_Lorg_nanohttpd_protocols_http_ClientHandler_Handler:Org.Nanohttpd.Protocols.Http.Threading.IAsyncRunnerInvoker, cymeTia.Phone.Android")]
		void Exec (global::Org.Nanohttpd.Protocols.Http.ClientHandler clientHandler);
	}
}
