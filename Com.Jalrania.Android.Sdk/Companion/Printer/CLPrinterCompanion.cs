using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanion']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/CLPrinterCompanion", DoNotGenerateAcw=true)]
	public partial class CLPrinterCompanion : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/companion/printer/CLPrinterCompanion", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLPrinterCompanion); }
		}

		protected CLPrinterCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
