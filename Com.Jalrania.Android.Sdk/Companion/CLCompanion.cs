using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion']/class[@name='CLCompanion']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/CLCompanion", DoNotGenerateAcw=true)]
	public partial class CLCompanion : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/companion/CLCompanion", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLCompanion); }
		}

		protected CLCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
