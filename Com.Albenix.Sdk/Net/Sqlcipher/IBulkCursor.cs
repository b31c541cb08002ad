/*
 * Lets .NET code and Java code call each other through the Java interface
 * net.sqlcipher.IBulkCursor. The IBulkCursor interface lists the cursor operations. On each one, a
 * Register attribute names the Java method, its JNI signature and a handler getter on
 * IBulkCursorInvoker. BulkCursor holds the interface's constants, and BulkCursorConsts is an
 * obsolete alias of it. IBulkCursorInvoker wraps an existing Java object: each managed call looks
 * up a method ID once against the object's class and then invokes it through JNIEnv. For calls
 * coming from Java, each handler getter builds a static delegate around an n_ method, which finds
 * the managed object behind the Java handle, forwards the call and converts arguments and results
 * between JNI handles and managed types.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.OS;
using Java.Lang;

namespace Net.Sqlcipher
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']"
	[Register ("net/sqlcipher/IBulkCursor", DoNotGenerateAcw=false)]
	public interface IBulkCursor :  IInterface {
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='getExtras' and count(parameter)=0]"
		[Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		Bundle Extras { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='getWantsAllOnMoveCalls' and count(parameter)=0]"
		[Register ("getWantsAllOnMoveCalls", "()Z", "GetGetWantsAllOnMoveCallsHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		bool WantsAllOnMoveCalls { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='count' and count(parameter)=0]"
		[Register ("count", "()I", "GetCountHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		int Count ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='deactivate' and count(parameter)=0]"
		[Register ("deactivate", "()V", "GetDeactivateHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		void Deactivate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='deleteRow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("deleteRow", "(I)Z", "GetDeleteRow_IHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		bool DeleteRow (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='getColumnNames' and count(parameter)=0]"
		[Register ("getColumnNames", "()[Ljava/lang/String;", "GetGetColumnNamesHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		string[] GetColumnNames ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='getWindow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getWindow", "(I)Lnet/sqlcipher/CursorWindow;", "GetGetWindow_IHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		CursorWindow GetWindow (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='onMove' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onMove", "(I)V", "GetOnMove_IHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		void OnMove (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='requery' and count(parameter)=2 and parameter[1][@type='net.sqlcipher.IContentObserver'] and parameter[2][@type='net.sqlcipher.CursorWindow']]"
		[Register ("requery", "(Lnet/sqlcipher/IContentObserver;Lnet/sqlcipher/CursorWindow;)I", "GetRequery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_Handler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		int Requery (IContentObserver p0, CursorWindow p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='respond' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("respond", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetRespond_Landroid_os_Bundle_Handler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		Bundle Respond (Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='updateRows' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.Long, java.util.Map&lt;java.lang.String, java.lang.Object&gt;&gt;']]"
		[Register ("updateRows", "(Ljava/util/Map;)Z", "GetUpdateRows_Ljava_util_Map_Handler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		bool UpdateRows (global::System.Collections.Generic.IDictionary<Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler:Net.Sqlcipher.IBulkCursorInvoker, SolviBex")]
		IBinder AsBinder ();

	}

	/// <summary>
	/// Obsolete alias that inherits every constant from BulkCursor and adds nothing of its own.
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("net/sqlcipher/IBulkCursor", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'BulkCursor' type. This type will be removed in a future release.")]
	public abstract class BulkCursorConsts : global::Net.Sqlcipher.BulkCursor {

		/// <summary>
		/// Private, so only code inside this class can call it; callers reach the inherited
		/// constants through the type name instead of through an instance.
		/// </summary>
		private BulkCursorConsts () : base ()
		{
		}
	}

	/// <summary>
	/// Holds the interface's constants as C# const values, each one registered under its Java field
	/// name. The twelve integer values are distinct and together cover 1 through 12, so a changed
	/// value must not duplicate another one.
	/// </summary>
	[global::Android.Runtime.Register ("net/sqlcipher/IBulkCursor", DoNotGenerateAcw=true)]
	public abstract class BulkCursor : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='CLOSE_TRANSACTION']"
		[Register ("CLOSE_TRANSACTION")]
		public const int CloseTransaction = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='COUNT_TRANSACTION']"
		[Register ("COUNT_TRANSACTION")]
		public const int CountTransaction = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='DEACTIVATE_TRANSACTION']"
		[Register ("DEACTIVATE_TRANSACTION")]
		public const int DeactivateTransaction = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='DELETE_ROW_TRANSACTION']"
		[Register ("DELETE_ROW_TRANSACTION")]
		public const int DeleteRowTransaction = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='DESCRIPTOR']"
		[Register ("descriptor")]
		public const string Descriptor = "android.content.IBulkCursor";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='GET_COLUMN_NAMES_TRANSACTION']"
		[Register ("GET_COLUMN_NAMES_TRANSACTION")]
		public const int GetColumnNamesTransaction = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='GET_CURSOR_WINDOW_TRANSACTION']"
		[Register ("GET_CURSOR_WINDOW_TRANSACTION")]
		public const int GetCursorWindowTransaction = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='GET_EXTRAS_TRANSACTION']"
		[Register ("GET_EXTRAS_TRANSACTION")]
		public const int GetExtrasTransaction = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='ON_MOVE_TRANSACTION']"
		[Register ("ON_MOVE_TRANSACTION")]
		public const int OnMoveTransaction = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='REQUERY_TRANSACTION']"
		[Register ("REQUERY_TRANSACTION")]
		public const int RequeryTransaction = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='RESPOND_TRANSACTION']"
		[Register ("RESPOND_TRANSACTION")]
		public const int RespondTransaction = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='UPDATE_ROWS_TRANSACTION']"
		[Register ("UPDATE_ROWS_TRANSACTION")]
		public const int UpdateRowsTransaction = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/field[@name='WANTS_ON_MOVE_TRANSACTION']"
		[Register ("WANTS_ON_MOVE_TRANSACTION")]
		public const int WantsOnMoveTransaction = (int) 9;

		/// <summary>
		/// Internal, so only code in this assembly can derive from the class; nothing here needs an
		/// instance, because every member is a const.
		/// </summary>
		internal BulkCursor ()
		{
		}
	}

	/// <summary>
	/// Managed proxy for a Java object that implements net/sqlcipher/IBulkCursor.
	/// DoNotGenerateAcw=true keeps it from getting a Java-side wrapper, since it only wraps
	/// instances that already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("net/sqlcipher/IBulkCursor", DoNotGenerateAcw=true)]
	internal class IBulkCursorInvoker : global::Java.Lang.Object, global::Net.Sqlcipher.IBulkCursor {

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance. It is taken in the
		/// constructor and released in Dispose, and every GetMethodID lookup below resolves against
		/// it, so it must stay valid while any member is in use.
		/// </summary>
		private global::System.IntPtr class_ref;
		/// <summary>
		/// The cb_ fields are static and shared by all instances. Each one holds the delegate that
		/// its handler getter builds on first request, and that delegate is what lets Java calls
		/// reach the matching n_ method.
		/// </summary>
		private static global::System.Delegate cb_getExtras;
		/// <summary>
		/// The id_ fields belong to each instance and start at IntPtr.Zero, which means the Java
		/// method ID has not been looked up yet; the first call to the matching member fills it in.
		/// </summary>
		private IntPtr id_getExtras;
		private static global::System.Delegate cb_getWantsAllOnMoveCalls;
		private IntPtr id_getWantsAllOnMoveCalls;
		private static global::System.Delegate cb_close;
		private IntPtr id_close;
		private static global::System.Delegate cb_count;
		private IntPtr id_count;
		private static global::System.Delegate cb_deactivate;
		private IntPtr id_deactivate;
		private static global::System.Delegate cb_deleteRow_I;
		private IntPtr id_deleteRow_I;
		private static global::System.Delegate cb_getColumnNames;
		private IntPtr id_getColumnNames;
		private static global::System.Delegate cb_getWindow_I;
		private IntPtr id_getWindow_I;
		private static global::System.Delegate cb_onMove_I;
		private IntPtr id_onMove_I;
		private static global::System.Delegate cb_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_;
		private IntPtr id_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_;
		private static global::System.Delegate cb_respond_Landroid_os_Bundle_;
		private IntPtr id_respond_Landroid_os_Bundle_;
		private static global::System.Delegate cb_updateRows_Ljava_util_Map_;
		private IntPtr id_updateRows_Ljava_util_Map_;
		private static global::System.Delegate cb_asBinder;
		private IntPtr id_asBinder;

		/// <summary>
		/// Looked up once when the type is initialized and used only by Validate. It refers to the
		/// interface itself, whereas class_ref refers to the concrete class of one wrapped
		/// instance.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("net/sqlcipher/IBulkCursor");
		/// <summary>
		/// Reports to the Java.Lang.Object base the Java class of the wrapped instance;
		/// ThresholdType below reports this invoker as the managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBulkCursorInvoker); }
		}

		/// <summary>
		/// Hides the inherited static helper and returns the managed IBulkCursor for a handle;
		/// transfer decides whether the returned wrapper takes over the reference or leaves it with
		/// the caller.
		/// </summary>
		public static new global::Net.Sqlcipher.IBulkCursor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type is rejected
		/// with InvalidCastException before the base class takes ownership of it. The message names
		/// the instance's actual class next to the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.sqlcipher.IBulkCursor"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once: zeroing the field makes a repeated
		/// Dispose skip the delete. The base Dispose runs last and handles the instance reference
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run by the time this body executes, so Handle is known to implement
		/// the interface.
		/// </summary>
		public IBulkCursorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so that it stays valid for the lifetime of this
			// wrapper.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed right away so that it does not take up a
			// local-reference slot.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Builds the delegate for n_GetExtras on the first call and reuses it afterwards. The
		/// Register attribute on the interface names this getter, which is how a Java call on a
		/// managed implementation reaches n_GetExtras. The other Get...Handler methods below follow
		/// the same pattern.
		/// </summary>
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
			return cb_getExtras;
		}

		/// <summary>
		/// Finds the managed object behind the Java this handle with DoNotTransfer, so the
		/// reference stays with Java. It then reads Extras and returns a new local reference for
		/// Java to use; the other n_ methods have the same shape.
		/// </summary>
		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Extras);
		}

		public global::Android.OS.Bundle Extras {
			get {
				// The method ID is looked up only on the first read and then cached. A JNI method
				// ID stays usable while its class is loaded, and the global class_ref keeps that
				// class loaded.
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Landroid/os/Bundle;");
				// CallObjectMethod returns a local reference, and TransferLocalRef lets the Bundle
				// wrapper take it over and release it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetWantsAllOnMoveCallsHandler ()
		{
			if (cb_getWantsAllOnMoveCalls == null)
				cb_getWantsAllOnMoveCalls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetWantsAllOnMoveCalls);
			return cb_getWantsAllOnMoveCalls;
		}

		static bool n_GetWantsAllOnMoveCalls (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WantsAllOnMoveCalls;
		}

		public bool WantsAllOnMoveCalls {
			get {
				if (id_getWantsAllOnMoveCalls == IntPtr.Zero)
					id_getWantsAllOnMoveCalls = JNIEnv.GetMethodID (class_ref, "getWantsAllOnMoveCalls", "()Z");
				// The Java boolean comes back directly as a C# bool, with no wrapper object and no
				// reference to free.
				return JNIEnv.CallBooleanMethod (Handle, id_getWantsAllOnMoveCalls);
			}
		}

		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Close ();
		}

		public void Close ()
		{
			// Calls that take no arguments, like this one, need no JValue array; the cached ID is
			// filled in only once.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate GetCountHandler ()
		{
			if (cb_count == null)
				cb_count = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Count);
			return cb_count;
		}

		static int n_Count (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Count ();
		}

		public int Count ()
		{
			if (id_count == IntPtr.Zero)
				id_count = JNIEnv.GetMethodID (class_ref, "count", "()I");
			// The Java int result is returned unchanged, with no conversion needed.
			return JNIEnv.CallIntMethod (Handle, id_count);
		}

		static Delegate GetDeactivateHandler ()
		{
			if (cb_deactivate == null)
				cb_deactivate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deactivate);
			return cb_deactivate;
		}

		static void n_Deactivate (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Deactivate ();
		}

		public void Deactivate ()
		{
			if (id_deactivate == IntPtr.Zero)
				id_deactivate = JNIEnv.GetMethodID (class_ref, "deactivate", "()V");
			// Like Close, this forwards a call with no arguments straight to the Java object.
			JNIEnv.CallVoidMethod (Handle, id_deactivate);
		}

		static Delegate GetDeleteRow_IHandler ()
		{
			if (cb_deleteRow_I == null)
				cb_deleteRow_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_DeleteRow_I);
			return cb_deleteRow_I;
		}

		static bool n_DeleteRow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The int that Java passed in goes to the managed DeleteRow as is, and the resulting
			// bool goes back to Java unchanged.
			return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeleteRow (p0);
		}

		/// <summary>
		/// The argument goes into a one-element JValue array allocated on the stack, which is why
		/// the method is unsafe. For example, DeleteRow(3) passes a single int JValue of 3 and
		/// returns Java's boolean result.
		/// </summary>
		public unsafe bool DeleteRow (int p0)
		{
			if (id_deleteRow_I == IntPtr.Zero)
				id_deleteRow_I = JNIEnv.GetMethodID (class_ref, "deleteRow", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_deleteRow_I, __args);
		}

		static Delegate GetGetColumnNamesHandler ()
		{
			if (cb_getColumnNames == null)
				cb_getColumnNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnNames);
			return cb_getColumnNames;
		}

		static IntPtr n_GetColumnNames (IntPtr jnienv, IntPtr native__this)
		{
			// NewArray builds a new Java String array from the managed string[] and returns its
			// handle to Java.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetColumnNames ());
		}

		public string[] GetColumnNames ()
		{
			if (id_getColumnNames == IntPtr.Zero)
				id_getColumnNames = JNIEnv.GetMethodID (class_ref, "getColumnNames", "()[Ljava/lang/String;");
			// GetArray copies the returned Java String[] into a managed string[], and
			// TransferLocalRef frees the array's local reference once it has been read.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getColumnNames), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate GetGetWindow_IHandler ()
		{
			if (cb_getWindow_I == null)
				cb_getWindow_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetWindow_I);
			return cb_getWindow_I;
		}

		static IntPtr n_GetWindow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The CursorWindow returned by the managed implementation goes back to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetWindow (p0));
		}

		public unsafe global::Net.Sqlcipher.CursorWindow GetWindow (int p0)
		{
			if (id_getWindow_I == IntPtr.Zero)
				id_getWindow_I = JNIEnv.GetMethodID (class_ref, "getWindow", "(I)Lnet/sqlcipher/CursorWindow;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As with Extras, the returned local reference is handed to the CursorWindow wrapper
			// through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.CursorWindow> (JNIEnv.CallObjectMethod (Handle, id_getWindow_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetOnMove_IHandler ()
		{
			if (cb_onMove_I == null)
				cb_onMove_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnMove_I);
			return cb_onMove_I;
		}

		static void n_OnMove_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The int that Java passed in goes unchanged to the managed OnMove, and nothing is
			// returned.
			global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnMove (p0);
		}

		public unsafe void OnMove (int p0)
		{
			if (id_onMove_I == IntPtr.Zero)
				id_onMove_I = JNIEnv.GetMethodID (class_ref, "onMove", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The int position goes in as the only JValue; the Java method returns nothing.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMove_I, __args);
		}

		static Delegate GetRequery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_Handler ()
		{
			if (cb_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_ == null)
				cb_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_);
			return cb_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_;
		}

		/// <summary>
		/// Both object arguments are wrapped with DoNotTransfer because Java keeps ownership of
		/// those references for the call. The int result goes back to Java unchanged.
		/// </summary>
		static int n_Requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Sqlcipher.IContentObserver p0 = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IContentObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Net.Sqlcipher.CursorWindow p1 = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.CursorWindow> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Requery (p0, p1);
			return __ret;
		}

		public unsafe int Requery (global::Net.Sqlcipher.IContentObserver p0, global::Net.Sqlcipher.CursorWindow p1)
		{
			if (id_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_ == IntPtr.Zero)
				id_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_ = JNIEnv.GetMethodID (class_ref, "requery", "(Lnet/sqlcipher/IContentObserver;Lnet/sqlcipher/CursorWindow;)I");
			// Two JValues are built from the wrappers' existing handles, in the order the JNI
			// signature lists them: the observer first, then the window.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Java's int result is returned unchanged, with no conversion.
			return JNIEnv.CallIntMethod (Handle, id_requery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_, __args);
		}

		static Delegate GetRespond_Landroid_os_Bundle_Handler ()
		{
			if (cb_respond_Landroid_os_Bundle_ == null)
				cb_respond_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Respond_Landroid_os_Bundle_);
			return cb_respond_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The incoming Bundle is wrapped without taking ownership, and the Bundle returned by the
		/// managed Respond goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Respond_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Respond (p0));
		}

		public unsafe global::Android.OS.Bundle Respond (global::Android.OS.Bundle p0)
		{
			if (id_respond_Landroid_os_Bundle_ == IntPtr.Zero)
				id_respond_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "respond", "(Landroid/os/Bundle;)Landroid/os/Bundle;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Bundle reply's local reference is handed to its wrapper through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_respond_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetUpdateRows_Ljava_util_Map_Handler ()
		{
			if (cb_updateRows_Ljava_util_Map_ == null)
				cb_updateRows_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateRows_Ljava_util_Map_);
			return cb_updateRows_Ljava_util_Map_;
		}

		/// <summary>
		/// FromJniHandle wraps the incoming java.util.Map as a managed dictionary keyed by Java
		/// Long, whose values are string-to-object dictionaries. DoNotTransfer leaves that Map
		/// reference owned by Java.
		/// </summary>
		static bool n_UpdateRows_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Sqlcipher.IBulkCursor __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>> p0 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UpdateRows (p0);
			return __ret;
		}

		public unsafe bool UpdateRows (global::System.Collections.Generic.IDictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>> p0)
		{
			if (id_updateRows_Ljava_util_Map_ == IntPtr.Zero)
				id_updateRows_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "updateRows", "(Ljava/util/Map;)Z");
			// ToLocalJniHandle produces a Java Map local reference for p0, and this method owns
			// it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is stored first so that the Map reference is still alive during the call.
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_updateRows_Ljava_util_Map_, __args);
			// The Map reference is deleted only after the call returns. Deleting it earlier would
			// pass an invalid reference to Java, and leaving it out would keep a local-reference
			// slot taken.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// Calls AsBinder through the IInterface view of the managed object and returns the
			// binder to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (((global::Android.OS.IInterface) global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.IBulkCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).AsBinder ());
		}

		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// The IBinder wrapper takes over the returned local reference through
			// TransferLocalRef, the same way Extras and Respond handle their results.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}

}
