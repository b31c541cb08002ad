using System;
using Android.Runtime;

namespace Org.Nanohttpd.Protocols.Http.Response {

	// Binding of NanoHTTPD's HTTP response: only the factories that the socket server uses.
	[global::Android.Runtime.Register ("org/nanohttpd/protocols/http/response/Response", DoNotGenerateAcw=true)]
	public partial class Response : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/nanohttpd/protocols/http/response/Response", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Response); }
		}

		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_newFixedLengthResponse_Ljava_lang_String_;
		// An HTML response with status OK.
		[Register ("newFixedLengthResponse", "(Ljava/lang/String;)Lorg/nanohttpd/protocols/http/response/Response;", "")]
		public static unsafe global::Org.Nanohttpd.Protocols.Http.Response.Response NewFixedLengthResponse (string msg)
		{
			if (id_newFixedLengthResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_newFixedLengthResponse_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "newFixedLengthResponse", "(Ljava/lang/String;)Lorg/nanohttpd/protocols/http/response/Response;");
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_msg);
				return global::Java.Lang.Object.GetObject<global::Org.Nanohttpd.Protocols.Http.Response.Response> (JNIEnv.CallStaticObjectMethod (class_ref, id_newFixedLengthResponse_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		static IntPtr id_newFixedLengthResponse_Lorg_nanohttpd_protocols_http_response_IStatus_Ljava_lang_String_Ljava_lang_String_;
		[Register ("newFixedLengthResponse", "(Lorg/nanohttpd/protocols/http/response/IStatus;Ljava/lang/String;Ljava/lang/String;)Lorg/nanohttpd/protocols/http/response/Response;", "")]
		public static unsafe global::Org.Nanohttpd.Protocols.Http.Response.Response NewFixedLengthResponse (global::Org.Nanohttpd.Protocols.Http.Response.Status status, string mimeType, string txt)
		{
			if (id_newFixedLengthResponse_Lorg_nanohttpd_protocols_http_response_IStatus_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_newFixedLengthResponse_Lorg_nanohttpd_protocols_http_response_IStatus_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "newFixedLengthResponse", "(Lorg/nanohttpd/protocols/http/response/IStatus;Ljava/lang/String;Ljava/lang/String;)Lorg/nanohttpd/protocols/http/response/Response;");
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			IntPtr native_txt = JNIEnv.NewString (txt);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (status);
				__args [1] = new JValue (native_mimeType);
				__args [2] = new JValue (native_txt);
				return global::Java.Lang.Object.GetObject<global::Org.Nanohttpd.Protocols.Http.Response.Response> (JNIEnv.CallStaticObjectMethod (class_ref, id_newFixedLengthResponse_Lorg_nanohttpd_protocols_http_response_IStatus_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
				JNIEnv.DeleteLocalRef (native_txt);
			}
		}
	}
}
