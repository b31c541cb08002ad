using System;
using Android.Runtime;

namespace Org.Nanohttpd.Protocols.Http {

	// Binding of NanoHTTPD's per-connection handler (a java.lang.Runnable): only the members that
	// the socket service's runner uses.
	[global::Android.Runtime.Register ("org/nanohttpd/protocols/http/ClientHandler", DoNotGenerateAcw=true)]
	public partial class ClientHandler : global::Java.Lang.Object, global::Java.Lang.IRunnable {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/nanohttpd/protocols/http/ClientHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientHandler); }
		}

		protected ClientHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_close;
		[Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static IntPtr id_run;
		[Register ("run", "()V", "")]
		public unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			JNIEnv.CallVoidMethod (Handle, id_run);
		}
	}
}
