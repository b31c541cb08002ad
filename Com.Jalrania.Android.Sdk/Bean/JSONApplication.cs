using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONApplication']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/JSONApplication", DoNotGenerateAcw=true)]
	public partial class JSONApplication : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/JSONApplication", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JSONApplication); }
		}

		protected JSONApplication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
