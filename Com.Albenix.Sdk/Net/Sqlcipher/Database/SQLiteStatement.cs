/*
 * Wraps a Java SQLCipher statement object so managed code can run it and read its results. Each
 * operation pairs a public virtual method, which calls the Java method through JNI, with a static
 * n_ callback and a lazily created delegate that let Java reach a managed override. Method IDs are
 * looked up on the first call and cached per operation in static fields. Results come back either
 * as JNI longs or as a local string reference that is converted into a managed string.
 */
using System;
using Android.Runtime;

namespace Net.Sqlcipher.Database
{
	[Register ("net/sqlcipher/database/SQLiteStatement", DoNotGenerateAcw = true)]
	public class SQLiteStatement : SQLiteProgram
	{
		/// <summary>
		/// Holds the cached JNI class reference, filled by FindClass on the first read of
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass ("net/sqlcipher/database/SQLiteStatement", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof (SQLiteStatement); }
		}

		/// <summary>
		/// Wraps an existing Java statement reference, with transfer deciding whether this peer
		/// owns it.
		/// </summary>
		protected SQLiteStatement (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static Delegate cb_execute;
		static IntPtr id_execute;

		/// <summary>
		/// Lazily creates the delegate that Java calls for execute. Caching it keeps the delegate
		/// alive and lets every registration reuse one instance.
		/// </summary>
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Execute));
			return cb_execute;
		}

		static void n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller, so the
			// wrapper must not free it.
			var statement = Java.Lang.Object.GetObject<SQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			statement.Execute ();
		}

		[Register ("execute", "()V", "GetExecuteHandler")]
		public virtual void Execute ()
		{
			if (id_execute == IntPtr.Zero)
				id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");

			// An exact-type instance uses a virtual call. A managed subclass calls the Java method
			// nonvirtually, so a base call from an override does not bounce back into the managed
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_execute);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "()V"));
		}

		static Delegate cb_executeInsert;
		static IntPtr id_executeInsert;

		static Delegate GetExecuteInsertHandler ()
		{
			if (cb_executeInsert == null)
				cb_executeInsert = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_ExecuteInsert));
			return cb_executeInsert;
		}

		static long n_ExecuteInsert (IntPtr jnienv, IntPtr native__this)
		{
			var statement = Java.Lang.Object.GetObject<SQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return statement.ExecuteInsert ();
		}

		/// <summary>
		/// The ()J signature means the Java method returns a long, which is passed through
		/// unchanged.
		/// </summary>
		[Register ("executeInsert", "()J", "GetExecuteInsertHandler")]
		public virtual long ExecuteInsert ()
		{
			if (id_executeInsert == IntPtr.Zero)
				id_executeInsert = JNIEnv.GetMethodID (class_ref, "executeInsert", "()J");

			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, id_executeInsert);
			// The nonvirtual path looks up the method ID on ThresholdClass on every call instead
			// of using the cached id_executeInsert.
			return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeInsert", "()J"));
		}

		static Delegate cb_executeUpdateDelete;
		static IntPtr id_executeUpdateDelete;

		static Delegate GetExecuteUpdateDeleteHandler ()
		{
			if (cb_executeUpdateDelete == null)
				cb_executeUpdateDelete = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_ExecuteUpdateDelete));
			return cb_executeUpdateDelete;
		}

		static long n_ExecuteUpdateDelete (IntPtr jnienv, IntPtr native__this)
		{
			var statement = Java.Lang.Object.GetObject<SQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return statement.ExecuteUpdateDelete ();
		}

		/// <summary>
		/// Like ExecuteInsert, this returns the Java long directly; only the Java method name and
		/// signature differ.
		/// </summary>
		[Register ("executeUpdateDelete", "()J", "GetExecuteUpdateDeleteHandler")]
		public virtual long ExecuteUpdateDelete ()
		{
			if (id_executeUpdateDelete == IntPtr.Zero)
				id_executeUpdateDelete = JNIEnv.GetMethodID (class_ref, "executeUpdateDelete", "()J");

			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, id_executeUpdateDelete);
			return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeUpdateDelete", "()J"));
		}

		static Delegate cb_simpleQueryForLong;
		static IntPtr id_simpleQueryForLong;

		static Delegate GetSimpleQueryForLongHandler ()
		{
			if (cb_simpleQueryForLong == null)
				cb_simpleQueryForLong = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_SimpleQueryForLong));
			return cb_simpleQueryForLong;
		}

		static long n_SimpleQueryForLong (IntPtr jnienv, IntPtr native__this)
		{
			var statement = Java.Lang.Object.GetObject<SQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return statement.SimpleQueryForLong ();
		}

		/// <summary>
		/// Runs the statement through the Java simpleQueryForLong and returns its long result as
		/// is.
		/// </summary>
		[Register ("simpleQueryForLong", "()J", "GetSimpleQueryForLongHandler")]
		public virtual long SimpleQueryForLong ()
		{
			if (id_simpleQueryForLong == IntPtr.Zero)
				id_simpleQueryForLong = JNIEnv.GetMethodID (class_ref, "simpleQueryForLong", "()J");

			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, id_simpleQueryForLong);
			return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "simpleQueryForLong", "()J"));
		}

		static Delegate cb_simpleQueryForString;
		static IntPtr id_simpleQueryForString;

		static Delegate GetSimpleQueryForStringHandler ()
		{
			if (cb_simpleQueryForString == null)
				cb_simpleQueryForString = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_SimpleQueryForString));
			return cb_simpleQueryForString;
		}

		static IntPtr n_SimpleQueryForString (IntPtr jnienv, IntPtr native__this)
		{
			var statement = Java.Lang.Object.GetObject<SQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local reference from the managed result, and that reference
			// is what the Java caller receives as its return value.
			return JNIEnv.NewString (statement.SimpleQueryForString ());
		}

		[Register ("simpleQueryForString", "()Ljava/lang/String;", "GetSimpleQueryForStringHandler")]
		public virtual string SimpleQueryForString ()
		{
			if (id_simpleQueryForString == IntPtr.Zero)
				id_simpleQueryForString = JNIEnv.GetMethodID (class_ref, "simpleQueryForString", "()Ljava/lang/String;");

			IntPtr result;
			if (GetType () == ThresholdType)
				result = JNIEnv.CallObjectMethod (Handle, id_simpleQueryForString);
			else
				result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "simpleQueryForString", "()Ljava/lang/String;"));
			// TransferLocalRef lets GetString release the local reference after copying the
			// characters, so repeated calls do not accumulate local references.
			return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
		}
	}
}
