using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLInstallmentPay']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLInstallmentPay", DoNotGenerateAcw=true)]
	public partial class CLInstallmentPay : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/CLInstallmentPay", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLInstallmentPay); }
		}

		protected CLInstallmentPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
