using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='BluetoothService']"
	[global::Android.Runtime.Register ("com/ingenico/pclservice/BluetoothService", DoNotGenerateAcw=true)]
	public partial class BluetoothService : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ingenico/pclservice/BluetoothService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BluetoothService); }
		}

		protected BluetoothService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
