using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Login {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/login/CLLoginResponse", DoNotGenerateAcw=true)]
	public partial class CLLoginResponse : global::Com.Jalrania.Android.Sdk.CLResponse {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/login/CLLoginResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLLoginResponse); }
		}

		protected CLLoginResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getHttpStatusCode;
		public unsafe int HttpStatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginResponse']/method[@name='getHttpStatusCode' and count(parameter)=0]"
			[Register ("getHttpStatusCode", "()I", "")]
			get {
				if (id_getHttpStatusCode == IntPtr.Zero)
					id_getHttpStatusCode = JNIEnv.GetMethodID (class_ref, "getHttpStatusCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHttpStatusCode);
			}
		}

		static IntPtr id_getMessage;
		public unsafe string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginResponse']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isSuccess;
		public unsafe bool Success {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginResponse']/method[@name='isSuccess' and count(parameter)=0]"
			[Register ("isSuccess", "()Z", "")]
			get {
				if (id_isSuccess == IntPtr.Zero)
					id_isSuccess = JNIEnv.GetMethodID (class_ref, "isSuccess", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSuccess);
			}
		}

		static IntPtr id_getUserName;
		public unsafe string UserName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginResponse']/method[@name='getUserName' and count(parameter)=0]"
			[Register ("getUserName", "()Ljava/lang/String;", "")]
			get {
				if (id_getUserName == IntPtr.Zero)
					id_getUserName = JNIEnv.GetMethodID (class_ref, "getUserName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserName), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
