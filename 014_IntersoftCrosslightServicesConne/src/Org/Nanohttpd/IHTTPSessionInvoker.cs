using System;
using Android.Runtime;

namespace Org.Nanohttpd.Protocols.Http {

	[global::Android.Runtime.Register ("org/nanohttpd/protocols/http/IHTTPSession", DoNotGenerateAcw=true)]
	internal class IHTTPSessionInvoker : global::Java.Lang.Object, IHTTPSession {

		static IntPtr java_class_ref = JNIEnv.FindClass ("org/nanohttpd/protocols/http/IHTTPSession");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IHTTPSessionInvoker); }
		}

		public static IHTTPSession GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHTTPSession> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.nanohttpd.protocols.http.IHTTPSession"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHTTPSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_parseBody;
#pragma warning disable 0169
		static Delegate GetParseBodyHandler ()
		{
			if (cb_parseBody == null)
				cb_parseBody = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ParseBody);
			return cb_parseBody;
		}

		static void n_ParseBody (IntPtr jnienv, IntPtr native__this)
		{
			IHTTPSession __this = global::Java.Lang.Object.GetObject<IHTTPSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParseBody ();
		}
#pragma warning restore 0169

		IntPtr id_parseBody;
		public unsafe void ParseBody ()
		{
			if (id_parseBody == IntPtr.Zero)
				id_parseBody = JNIEnv.GetMethodID (class_ref, "parseBody", "()V");
			JNIEnv.CallVoidMethod (Handle, id_parseBody);
		}

		static Delegate cb_getPostData;
#pragma warning disable 0169
		static Delegate GetGetPostDataHandler ()
		{
			if (cb_getPostData == null)
				cb_getPostData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostData);
			return cb_getPostData;
		}

		static IntPtr n_GetPostData (IntPtr jnienv, IntPtr native__this)
		{
			IHTTPSession __this = global::Java.Lang.Object.GetObject<IHTTPSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.PostData);
		}
#pragma warning restore 0169

		IntPtr id_getPostData;
		public unsafe global::System.Collections.Generic.IDictionary<string, string> PostData {
			get {
				if (id_getPostData == IntPtr.Zero)
					id_getPostData = JNIEnv.GetMethodID (class_ref, "getPostData", "()Ljava/util/Map;");
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPostData), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
