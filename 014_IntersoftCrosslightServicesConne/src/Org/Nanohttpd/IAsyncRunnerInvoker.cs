using System;
using Android.Runtime;

namespace Org.Nanohttpd.Protocols.Http.Threading {

	[global::Android.Runtime.Register ("org/nanohttpd/protocols/http/threading/IAsyncRunner", DoNotGenerateAcw=true)]
	internal class IAsyncRunnerInvoker : global::Java.Lang.Object, IAsyncRunner {

		static IntPtr java_class_ref = JNIEnv.FindClass ("org/nanohttpd/protocols/http/threading/IAsyncRunner");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAsyncRunnerInvoker); }
		}

		public static IAsyncRunner GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAsyncRunner> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.nanohttpd.protocols.http.threading.IAsyncRunner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAsyncRunnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_closeAll;
#pragma warning disable 0169
		static Delegate GetCloseAllHandler ()
		{
			if (cb_closeAll == null)
				cb_closeAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseAll);
			return cb_closeAll;
		}

		static void n_CloseAll (IntPtr jnienv, IntPtr native__this)
		{
			IAsyncRunner __this = global::Java.Lang.Object.GetObject<IAsyncRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseAll ();
		}
#pragma warning restore 0169

		IntPtr id_closeAll;
		public unsafe void CloseAll ()
		{
			if (id_closeAll == IntPtr.Zero)
				id_closeAll = JNIEnv.GetMethodID (class_ref, "closeAll", "()V");
			JNIEnv.CallVoidMethod (Handle, id_closeAll);
		}

		static Delegate cb_closed_Lorg_nanohttpd_protocols_http_ClientHandler_;
#pragma warning disable 0169
		static Delegate GetClosed_Lorg_nanohttpd_protocols_http_ClientHandler_Handler ()
		{
			if (cb_closed_Lorg_nanohttpd_protocols_http_ClientHandler_ == null)
				cb_closed_Lorg_nanohttpd_protocols_http_ClientHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Closed_Lorg_nanohttpd_protocols_http_ClientHandler_);
			return cb_closed_Lorg_nanohttpd_protocols_http_ClientHandler_;
		}

		static void n_Closed_Lorg_nanohttpd_protocols_http_ClientHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientHandler)
		{
			IAsyncRunner __this = global::Java.Lang.Object.GetObject<IAsyncRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Nanohttpd.Protocols.Http.ClientHandler clientHandler = global::Java.Lang.Object.GetObject<global::Org.Nanohttpd.Protocols.Http.ClientHandler> (native_clientHandler, JniHandleOwnership.DoNotTransfer);
			__this.Closed (clientHandler);
		}
#pragma warning restore 0169

		IntPtr id_closed_Lorg_nanohttpd_protocols_http_ClientHandler_;
		public unsafe void Closed (global::Org.Nanohttpd.Protocols.Http.ClientHandler clientHandler)
		{
			if (id_closed_Lorg_nanohttpd_protocols_http_ClientHandler_ == IntPtr.Zero)
				id_closed_Lorg_nanohttpd_protocols_http_ClientHandler_ = JNIEnv.GetMethodID (class_ref, "closed", "(Lorg/nanohttpd/protocols/http/ClientHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (clientHandler);
			JNIEnv.CallVoidMethod (Handle, id_closed_Lorg_nanohttpd_protocols_http_ClientHandler_, __args);
		}

		static Delegate cb_exec_Lorg_nanohttpd_protocols_http_ClientHandler_;
#pragma warning disable 0169
		static Delegate GetExec_Lorg_nanohttpd_protocols_http_ClientHandler_Handler ()
		{
			if (cb_exec_Lorg_nanohttpd_protocols_http_ClientHandler_ == null)
				cb_exec_Lorg_nanohttpd_protocols_http_ClientHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Exec_Lorg_nanohttpd_protocols_http_ClientHandler_);
			return cb_exec_Lorg_nanohttpd_protocols_http_ClientHandler_;
		}

		static void n_Exec_Lorg_nanohttpd_protocols_http_ClientHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientHandler)
		{
			IAsyncRunner __this = global::Java.Lang.Object.GetObject<IAsyncRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Nanohttpd.Protocols.Http.ClientHandler clientHandler = global::Java.Lang.Object.GetObject<global::Org.Nanohttpd.Protocols.Http.ClientHandler> (native_clientHandler, JniHandleOwnership.DoNotTransfer);
			__this.Exec (clientHandler);
		}
#pragma warning restore 0169

		IntPtr id_exec_Lorg_nanohttpd_protocols_http_ClientHandler_;
		public unsafe void Exec (global::Org.Nanohttpd.Protocols.Http.ClientHandler clientHandler)
		{
			if (id_exec_Lorg_nanohttpd_protocols_http_ClientHandler_ == IntPtr.Zero)
				id_exec_Lorg_nanohttpd_protocols_http_ClientHandler_ = JNIEnv.GetMethodID (class_ref, "exec", "(Lorg/nanohttpd/protocols/http/ClientHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (clientHandler);
			JNIEnv.CallVoidMethod (Handle, id_exec_Lorg_nanohttpd_protocols_http_ClientHandler_, __args);
		}
	}
}
