using System;
using Android.Runtime;

namespace Net.Sqlcipher.Database {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDatabase']"
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDatabase", DoNotGenerateAcw=true)]
	public partial class SQLiteDatabase : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/sqlcipher/database/SQLiteDatabase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SQLiteDatabase); }
		}

		protected SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
