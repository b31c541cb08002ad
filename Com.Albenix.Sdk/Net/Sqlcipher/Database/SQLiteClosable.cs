using System;
using Android.Runtime;

namespace Net.Sqlcipher.Database {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteClosable']"
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteClosable", DoNotGenerateAcw=true)]
	public abstract partial class SQLiteClosable : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/sqlcipher/database/SQLiteClosable", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SQLiteClosable); }
		}

		protected SQLiteClosable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteClosable']/method[@name='onAllReferencesReleased' and count(parameter)=0]"
		[Register ("onAllReferencesReleased", "()V", "GetOnAllReferencesReleasedHandler")]
		protected abstract void OnAllReferencesReleased ();
	}
}
