using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceError']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/JSONServiceError", DoNotGenerateAcw=true)]
	public partial class JSONServiceError : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/JSONServiceError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JSONServiceError); }
		}

		protected JSONServiceError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
