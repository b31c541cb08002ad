using System;
using Android.Runtime;

namespace Org.Nanohttpd.Protocols.Http {

	// Binding of the request that NanoHTTPD hands to serve: only the members that the socket
	// server reads.
	[Register ("org/nanohttpd/protocols/http/IHTTPSession", "", "Org.Nanohttpd.Protocols.Http.IHTTPSessionInvoker")]
	public partial interface IHTTPSession : IJavaObject {

		// Reads the request body; a raw body is then found under the "postData" key of PostData.
		[Register ("parseBody", "()V", "GetParseBodyHandler:Org.Nanohttpd.Protocols.Http.IHTTPSessionInvoker, cymeTia.Phone.Android")]
		void ParseBody ();

		global::System.Collections.Generic.IDictionary<string, string> PostData {
			[Register ("getPostData", "()Ljava/util/Map;", "GetGetPostDataHandler:Org.Nanohttpd.Protocols.Http.IHTTPSessionInvoker, cymeTia.Phone.Android")] get;
		}
	}
}
