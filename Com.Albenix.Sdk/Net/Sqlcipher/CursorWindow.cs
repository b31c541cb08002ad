using System;
using Android.Runtime;

namespace Net.Sqlcipher {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher']/class[@name='CursorWindow']"
	[global::Android.Runtime.Register ("net/sqlcipher/CursorWindow", DoNotGenerateAcw=true)]
	public partial class CursorWindow : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/sqlcipher/CursorWindow", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CursorWindow); }
		}

		protected CursorWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
