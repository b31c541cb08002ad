using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Location {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.location']/class[@name='LocationModel']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/location/LocationModel", DoNotGenerateAcw=true)]
	public partial class LocationModel : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/location/LocationModel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocationModel); }
		}

		protected LocationModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
