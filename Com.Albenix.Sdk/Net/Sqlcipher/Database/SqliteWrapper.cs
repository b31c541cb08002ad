/*
 * Exposes static Java helper methods of SqliteWrapper to managed code through JNI; the class is
 * sealed and only wraps existing Java handles. Each method looks up its static method ID on first
 * use and caches it. It then packs its arguments into a stack-allocated JValue array and calls the
 * Java method. Strings and string arrays become JNI local references before the call and are
 * released in a finally block. A returned object is wrapped with ownership of its local reference.
 */
using System;
using Android.Content;
using Android.Database;
using Android.Runtime;

namespace Net.Sqlcipher.Database
{
	[Register ("net/sqlcipher/database/SqliteWrapper", DoNotGenerateAcw = true)]
	public sealed class SqliteWrapper : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass ("net/sqlcipher/database/SqliteWrapper", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof (SqliteWrapper); }
		}

		/// <summary>
		/// Internal so that only the binding layer wraps Java references; callers use the static
		/// methods.
		/// </summary>
		internal SqliteWrapper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_checkSQLiteException;

		[Register ("checkSQLiteException", "(Landroid/content/Context;Lnet/sqlcipher/database/SQLiteException;)V", "")]
		public static unsafe void CheckSQLiteException (Context p0, SQLiteException p1)
		{
			// Static methods need GetStaticMethodID, and there is no virtual or nonvirtual choice
			// because the call goes straight to class_ref.
			if (id_checkSQLiteException == IntPtr.Zero)
				id_checkSQLiteException = JNIEnv.GetStaticMethodID (class_ref, "checkSQLiteException", "(Landroid/content/Context;Lnet/sqlcipher/database/SQLiteException;)V");

			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_checkSQLiteException, args);
		}

		static IntPtr id_delete;

		[Register ("delete", "(Landroid/content/Context;Landroid/content/ContentResolver;Landroid/net/Uri;Ljava/lang/String;[Ljava/lang/String;)I", "")]
		public static unsafe int Delete (Context p0, ContentResolver p1, Android.Net.Uri p2, string p3, string[] p4)
		{
			if (id_delete == IntPtr.Zero)
				id_delete = JNIEnv.GetStaticMethodID (class_ref, "delete", "(Landroid/content/Context;Landroid/content/ContentResolver;Landroid/net/Uri;Ljava/lang/String;[Ljava/lang/String;)I");

			// These conversions happen before try so that the finally block can release them
			// whether the Java call returns or throws.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				JValue* args = stackalloc JValue [5];
				args [0] = new JValue (p0);
				args [1] = new JValue (p1);
				args [2] = new JValue (p2);
				args [3] = new JValue (native_p3);
				args [4] = new JValue (native_p4);
				return JNIEnv.CallStaticIntMethod (class_ref, id_delete, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
				// CopyArray writes the Java array's elements back into p4, so any change the Java
				// method made is visible to the caller. Only a non-null p4 is copied back and
				// released.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		static IntPtr id_insert;

		[Register ("insert", "(Landroid/content/Context;Landroid/content/ContentResolver;Landroid/net/Uri;Landroid/content/ContentValues;)Landroid/net/Uri;", "")]
		public static unsafe Android.Net.Uri Insert (Context p0, ContentResolver p1, Android.Net.Uri p2, ContentValues p3)
		{
			if (id_insert == IntPtr.Zero)
				id_insert = JNIEnv.GetStaticMethodID (class_ref, "insert", "(Landroid/content/Context;Landroid/content/ContentResolver;Landroid/net/Uri;Landroid/content/ContentValues;)Landroid/net/Uri;");

			JValue* args = stackalloc JValue [4];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			args [3] = new JValue (p3);
			// The returned local reference is handed to GetObject with TransferLocalRef, so the
			// resulting Uri wrapper owns and later releases it.
			IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_insert, args);
			return Java.Lang.Object.GetObject<Android.Net.Uri> (result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_requery;

		[Register ("requery", "(Landroid/content/Context;Landroid/database/Cursor;)Z", "")]
		public static unsafe bool Requery (Context p0, ICursor p1)
		{
			if (id_requery == IntPtr.Zero)
				id_requery = JNIEnv.GetStaticMethodID (class_ref, "requery", "(Landroid/content/Context;Landroid/database/Cursor;)Z");

			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			// Returns the Java boolean result for requerying p1 directly.
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_requery, args);
		}

		static IntPtr id_update;

		[Register ("update", "(Landroid/content/Context;Landroid/content/ContentResolver;Landroid/net/Uri;Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I", "")]
		public static unsafe int Update (Context p0, ContentResolver p1, Android.Net.Uri p2, ContentValues p3, string p4, string[] p5)
		{
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetStaticMethodID (class_ref, "update", "(Landroid/content/Context;Landroid/content/ContentResolver;Landroid/net/Uri;Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I");

			// Update follows the same pattern as Delete: the selection string p4 and array p5 are
			// converted first, released in finally, and p5 is copied back only when non-null.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			try {
				JValue* args = stackalloc JValue [6];
				args [0] = new JValue (p0);
				args [1] = new JValue (p1);
				args [2] = new JValue (p2);
				args [3] = new JValue (p3);
				args [4] = new JValue (native_p4);
				args [5] = new JValue (native_p5);
				return JNIEnv.CallStaticIntMethod (class_ref, id_update, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p4);
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
			}
		}
	}
}
