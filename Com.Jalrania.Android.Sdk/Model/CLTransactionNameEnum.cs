using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLTransactionNameEnum']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/model/CLTransactionNameEnum", DoNotGenerateAcw=true)]
	public sealed partial class CLTransactionNameEnum : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/model/CLTransactionNameEnum", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLTransactionNameEnum); }
		}

		internal CLTransactionNameEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
