using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='TransactionOut']"
	[global::Android.Runtime.Register ("com/ingenico/pclservice/TransactionOut", DoNotGenerateAcw=true)]
	public partial class TransactionOut : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ingenico/pclservice/TransactionOut", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionOut); }
		}

		protected TransactionOut (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
