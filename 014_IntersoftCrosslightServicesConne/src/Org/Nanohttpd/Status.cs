using System;
using Android.Runtime;

namespace Org.Nanohttpd.Protocols.Http.Response {

	// Binding of NanoHTTPD's HTTP status enum: only the constant that the socket server answers with.
	[global::Android.Runtime.Register ("org/nanohttpd/protocols/http/response/Status", DoNotGenerateAcw=true)]
	public sealed partial class Status : global::Java.Lang.Enum {

		static IntPtr OK_jfieldId;

		[Register ("OK")]
		public static global::Org.Nanohttpd.Protocols.Http.Response.Status Ok {
			get {
				if (OK_jfieldId == IntPtr.Zero)
					OK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OK", "Lorg/nanohttpd/protocols/http/response/Status;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Nanohttpd.Protocols.Http.Response.Status> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/nanohttpd/protocols/http/response/Status", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Status); }
		}

		internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
