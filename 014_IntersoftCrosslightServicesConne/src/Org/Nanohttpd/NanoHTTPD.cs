using System;
using Android.Runtime;

namespace Org.Nanohttpd.Protocols.Http {

	// Binding of the bundled NanoHTTPD Java library: only the members that the socket service uses.
	[global::Android.Runtime.Register ("org/nanohttpd/protocols/http/NanoHTTPD", DoNotGenerateAcw=true)]
	public abstract partial class NanoHTTPD : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/nanohttpd/protocols/http/NanoHTTPD", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NanoHTTPD); }
		}

		protected NanoHTTPD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		[Register (".ctor", "(I)V", "")]
		public unsafe NanoHTTPD (int port) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (port);
			if (GetType () != typeof (NanoHTTPD)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		static IntPtr id_ctor_Ljava_lang_String_I;
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe NanoHTTPD (string hostname, int port) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_hostname = JNIEnv.NewString (hostname);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_hostname);
				__args [1] = new JValue (port);
				if (GetType () != typeof (NanoHTTPD)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_hostname);
			}
		}

		static IntPtr id_getListeningPort;
		public unsafe int ListeningPort {
			[Register ("getListeningPort", "()I", "")]
			get {
				if (id_getListeningPort == IntPtr.Zero)
					id_getListeningPort = JNIEnv.GetMethodID (class_ref, "getListeningPort", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getListeningPort);
			}
		}

		static Delegate cb_serve_Lorg_nanohttpd_protocols_http_IHTTPSession_;
#pragma warning disable 0169
		static Delegate GetServe_Lorg_nanohttpd_protocols_http_IHTTPSession_Handler ()
		{
			if (cb_serve_Lorg_nanohttpd_protocols_http_IHTTPSession_ == null)
				cb_serve_Lorg_nanohttpd_protocols_http_IHTTPSession_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Serve_Lorg_nanohttpd_protocols_http_IHTTPSession_);
			return cb_serve_Lorg_nanohttpd_protocols_http_IHTTPSession_;
		}

		static IntPtr n_Serve_Lorg_nanohttpd_protocols_http_IHTTPSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Org.Nanohttpd.Protocols.Http.NanoHTTPD __this = global::Java.Lang.Object.GetObject<global::Org.Nanohttpd.Protocols.Http.NanoHTTPD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Nanohttpd.Protocols.Http.IHTTPSession session = global::Java.Lang.Object.GetObject<global::Org.Nanohttpd.Protocols.Http.IHTTPSession> (native_session, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Serve (session));
		}
#pragma warning restore 0169

		static IntPtr id_serve_Lorg_nanohttpd_protocols_http_IHTTPSession_;
		[Register ("serve", "(Lorg/nanohttpd/protocols/http/IHTTPSession;)Lorg/nanohttpd/protocols/http/response/Response;", "GetServe_Lorg_nanohttpd_protocols_http_IHTTPSession_Handler")]
		public virtual unsafe global::Org.Nanohttpd.Protocols.Http.Response.Response Serve (global::Org.Nanohttpd.Protocols.Http.IHTTPSession session)
		{
			if (id_serve_Lorg_nanohttpd_protocols_http_IHTTPSession_ == IntPtr.Zero)
				id_serve_Lorg_nanohttpd_protocols_http_IHTTPSession_ = JNIEnv.GetMethodID (class_ref, "serve", "(Lorg/nanohttpd/protocols/http/IHTTPSession;)Lorg/nanohttpd/protocols/http/response/Response;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (session);
			IntPtr __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallObjectMethod (Handle, id_serve_Lorg_nanohttpd_protocols_http_IHTTPSession_, __args);
			else
				__ret = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serve", "(Lorg/nanohttpd/protocols/http/IHTTPSession;)Lorg/nanohttpd/protocols/http/response/Response;"), __args);
			return global::Java.Lang.Object.GetObject<global::Org.Nanohttpd.Protocols.Http.Response.Response> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_startPool_II;
		// Starts listening with a pool of at most maxThreads client handlers; timeout 0 means none.
		[Register ("startPool", "(II)V", "")]
		public unsafe void StartPool (int maxThreads, int timeout)
		{
			if (id_startPool_II == IntPtr.Zero)
				id_startPool_II = JNIEnv.GetMethodID (class_ref, "startPool", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (maxThreads);
			__args [1] = new JValue (timeout);
			JNIEnv.CallVoidMethod (Handle, id_startPool_II, __args);
		}

		static IntPtr id_stop;
		[Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}
	}
}
