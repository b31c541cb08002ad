using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLJsonHttpResult']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/CLJsonHttpResult", DoNotGenerateAcw=true)]
	public partial class CLJsonHttpResult : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/service/CLJsonHttpResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLJsonHttpResult); }
		}

		protected CLJsonHttpResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
