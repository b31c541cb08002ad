using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='DeviceInfo']"
	[global::Android.Runtime.Register ("com/albenix/sdk/DeviceInfo", DoNotGenerateAcw=true)]
	public partial class DeviceInfo : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/albenix/sdk/DeviceInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceInfo); }
		}

		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
