using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLErrorResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLErrorResponse", DoNotGenerateAcw=true)]
	public partial class CLErrorResponse : global::Com.Jalrania.Android.Sdk.CLResponse {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/CLErrorResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLErrorResponse); }
		}

		protected CLErrorResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getErrorCode;
		public unsafe int ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLErrorResponse']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()I", "")]
			get {
				if (id_getErrorCode == IntPtr.Zero)
					id_getErrorCode = JNIEnv.GetMethodID (class_ref, "getErrorCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getErrorCode);
			}
		}

		static IntPtr id_getHostErrorCode;
		public unsafe int HostErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLErrorResponse']/method[@name='getHostErrorCode' and count(parameter)=0]"
			[Register ("getHostErrorCode", "()I", "")]
			get {
				if (id_getHostErrorCode == IntPtr.Zero)
					id_getHostErrorCode = JNIEnv.GetMethodID (class_ref, "getHostErrorCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHostErrorCode);
			}
		}

		static IntPtr id_getHostErrorMessage;
		public unsafe string HostErrorMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLErrorResponse']/method[@name='getHostErrorMessage' and count(parameter)=0]"
			[Register ("getHostErrorMessage", "()Ljava/lang/String;", "")]
			get {
				if (id_getHostErrorMessage == IntPtr.Zero)
					id_getHostErrorMessage = JNIEnv.GetMethodID (class_ref, "getHostErrorMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHostErrorMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getHttpStatusCode;
		public unsafe int HttpStatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLErrorResponse']/method[@name='getHttpStatusCode' and count(parameter)=0]"
			[Register ("getHttpStatusCode", "()I", "")]
			get {
				if (id_getHttpStatusCode == IntPtr.Zero)
					id_getHttpStatusCode = JNIEnv.GetMethodID (class_ref, "getHttpStatusCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHttpStatusCode);
			}
		}
	}
}
