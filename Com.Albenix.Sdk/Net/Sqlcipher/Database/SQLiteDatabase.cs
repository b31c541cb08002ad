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

		static IntPtr id_loadLibs_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDatabase']/method[@name='loadLibs' and count(parameter)=1]"
		[Register ("loadLibs", "(Landroid/content/Context;)V", "")]
		public static unsafe void LoadLibs (global::Android.Content.Context context)
		{
			if (id_loadLibs_Landroid_content_Context_ == IntPtr.Zero)
				id_loadLibs_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "loadLibs", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			JNIEnv.CallStaticVoidMethod (class_ref, id_loadLibs_Landroid_content_Context_, __args);
		}
	}
}
