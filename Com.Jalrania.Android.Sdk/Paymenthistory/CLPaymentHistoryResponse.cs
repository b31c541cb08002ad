using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Paymenthistory {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/class[@name='CLPaymentHistoryResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse", DoNotGenerateAcw=true)]
	public partial class CLPaymentHistoryResponse : global::Com.Jalrania.Android.Sdk.CLResponse {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLPaymentHistoryResponse); }
		}

		protected CLPaymentHistoryResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
