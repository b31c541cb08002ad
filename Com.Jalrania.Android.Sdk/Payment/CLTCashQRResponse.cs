using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLTCashQRResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/CLTCashQRResponse", DoNotGenerateAcw=true)]
	public partial class CLTCashQRResponse : global::Com.Jalrania.Android.Sdk.CLResponse {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/CLTCashQRResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLTCashQRResponse); }
		}

		protected CLTCashQRResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
