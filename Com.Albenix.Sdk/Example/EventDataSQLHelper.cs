/*
 * Binds a Java SQLiteOpenHelper subclass, registered as example/EventDataSQLHelper, to managed
 * code through JNI. Calls run in both directions. OnCreate and OnUpgrade forward managed calls to
 * the Java methods. The n_ callbacks, found through the handler names in their Register
 * attributes, let Java invoke managed overrides. The JNI class and each constructor or method ID
 * are looked up on first use and cached in static fields. The three Register-tagged constants
 * expose the names TABLE, TIME and TITLE to the Java side.
 */
using System;
using Android.Content;
using Android.Runtime;
using Net.Sqlcipher.Database;

namespace Example
{
	[Register ("example/EventDataSQLHelper", DoNotGenerateAcw = true)]
	public class EventDataSQLHelper : SQLiteOpenHelper
	{
		[Register ("TABLE")]
		public const string Table = "events";

		[Register ("TIME")]
		public const string Time = "time";

		[Register ("TITLE")]
		public const string Title = "title";

		/// <summary>
		/// Holds the cached JNI class reference; class_ref fills it through FindClass on first read
		/// and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass ("example/EventDataSQLHelper", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof (EventDataSQLHelper); }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this peer takes over the given
		/// reference.
		/// </summary>
		protected EventDataSQLHelper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Context;

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe EventDataSQLHelper (Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, for example because Java created
			// the object, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);

			// For a managed subclass, the Java instance is created from the subclass's own type so
			// its Java-side overrides route back to it, whereas the cached base constructor ID
			// would build a plain EventDataSQLHelper.
			if (GetType () != typeof (EventDataSQLHelper)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", args);
				return;
			}

			if (id_ctor_Context == IntPtr.Zero)
				id_ctor_Context = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Context, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Context, args);
		}

		static Delegate cb_onCreate;
		static IntPtr id_onCreate;

		/// <summary>
		/// Returns the delegate that Java uses to reach n_OnCreate; it is created once and kept in
		/// a static field so it stays alive and is reused.
		/// </summary>
		static Delegate GetOnCreate_Lnet_sqlcipher_database_SQLiteDatabase_Handler ()
		{
			if (cb_onCreate == null)
				cb_onCreate = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnCreate));
			return cb_onCreate;
		}

		static void n_OnCreate (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both references belong to the JNI call frame, so the
			// wrappers must not release them.
			var helper = Java.Lang.Object.GetObject<EventDataSQLHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var database = Java.Lang.Object.GetObject<SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			helper.OnCreate (database);
		}

		[Register ("onCreate", "(Lnet/sqlcipher/database/SQLiteDatabase;)V", "GetOnCreate_Lnet_sqlcipher_database_SQLiteDatabase_Handler")]
		public override unsafe void OnCreate (SQLiteDatabase p0)
		{
			if (id_onCreate == IntPtr.Zero)
				id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "(Lnet/sqlcipher/database/SQLiteDatabase;)V");

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);

			// If this object's type is exactly ThresholdType, a normal virtual call is made. For a
			// managed subclass, the Java method is called nonvirtually on ThresholdClass, so a
			// subclass override that calls base reaches the Java code instead of dispatching back
			// into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCreate, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "(Lnet/sqlcipher/database/SQLiteDatabase;)V"), args);
		}

		static Delegate cb_onUpgrade;
		static IntPtr id_onUpgrade;

		static Delegate GetOnUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_IIHandler ()
		{
			if (cb_onUpgrade == null)
				cb_onUpgrade = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int, int> (n_OnUpgrade));
			return cb_onUpgrade;
		}

		/// <summary>
		/// Forwards the two ints unchanged to the managed OnUpgrade, matching the II in the Java
		/// signature.
		/// </summary>
		static void n_OnUpgrade (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var helper = Java.Lang.Object.GetObject<EventDataSQLHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var database = Java.Lang.Object.GetObject<SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			helper.OnUpgrade (database, p1, p2);
		}

		[Register ("onUpgrade", "(Lnet/sqlcipher/database/SQLiteDatabase;II)V", "GetOnUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_IIHandler")]
		public override unsafe void OnUpgrade (SQLiteDatabase p0, int p1, int p2)
		{
			if (id_onUpgrade == IntPtr.Zero)
				id_onUpgrade = JNIEnv.GetMethodID (class_ref, "onUpgrade", "(Lnet/sqlcipher/database/SQLiteDatabase;II)V");

			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onUpgrade, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpgrade", "(Lnet/sqlcipher/database/SQLiteDatabase;II)V"), args);
		}
	}
}
