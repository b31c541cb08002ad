using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Reader {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanion']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/CLReaderCompanion", DoNotGenerateAcw=true)]
	public partial class CLReaderCompanion : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/companion/reader/CLReaderCompanion", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLReaderCompanion); }
		}

		protected CLReaderCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_isConnected;
		public unsafe bool Connected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanion']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "")]
			get {
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
			}
		}

		static IntPtr id_getSerialNumber;
		public unsafe string SerialNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/class[@name='CLReaderCompanion']/method[@name='getSerialNumber' and count(parameter)=0]"
			[Register ("getSerialNumber", "()Ljava/lang/String;", "")]
			get {
				if (id_getSerialNumber == IntPtr.Zero)
					id_getSerialNumber = JNIEnv.GetMethodID (class_ref, "getSerialNumber", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSerialNumber), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
