using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLPaymentFailed']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/CLPaymentFailed", DoNotGenerateAcw=true)]
	public partial class CLPaymentFailed : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/noncash/CLPaymentFailed", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLPaymentFailed); }
		}

		protected CLPaymentFailed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
