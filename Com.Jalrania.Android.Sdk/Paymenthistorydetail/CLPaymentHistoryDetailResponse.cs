using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Paymenthistorydetail {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/class[@name='CLPaymentHistoryDetailResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse", DoNotGenerateAcw=true)]
	public partial class CLPaymentHistoryDetailResponse : global::Com.Jalrania.Android.Sdk.CLResponse {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLPaymentHistoryDetailResponse); }
		}

		protected CLPaymentHistoryDetailResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
