using System;
using Android.Runtime;

namespace Net.Sqlcipher.Database {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteException']"
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteException", DoNotGenerateAcw=true)]
	public partial class SQLiteException : global::Java.Lang.Exception {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/sqlcipher/database/SQLiteException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SQLiteException); }
		}

		protected SQLiteException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
