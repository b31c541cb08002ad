/*
 * Exposes the Java SQLiteProgram class and its SQLiteQuery subclass to .NET through JNI, with each
 * managed member forwarding to the Java member of the same name. Outbound calls look up a class
 * reference and a method or field ID on first use and cache it in a static. They then place the
 * arguments in JValue slots and release any temporary local references in finally blocks. Calls
 * from Java arrive through static n_ callbacks, which the Register attribute connects through
 * handler getters; each callback finds the managed peer and calls the virtual member, so managed
 * overrides run. The ThresholdType and ThresholdClass pair decides whether an outbound call
 * dispatches virtually or goes straight to the Java class's own implementation.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']"
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteProgram", DoNotGenerateAcw=true)]
	public abstract partial class SQLiteProgram : global::Net.Sqlcipher.Database.SQLiteClosable {
		/// <summary>
		/// Reads and writes the Java object's mDatabase field directly, with no Java accessor
		/// involved; the JNI type signature must match the field's declared Java type or the field
		/// lookup fails.
		/// </summary>
		[global::Android.Runtime.Register ("mDatabase")]
		protected global::Net.Sqlcipher.Database.SQLiteDatabase MDatabase {
			get {
				// Zero means the field ID has not been resolved yet; it is looked up once and kept
				// in a static shared by every instance, since a field ID depends only on the
				// class.
				if (mDatabase_jfieldId == IntPtr.Zero)
					mDatabase_jfieldId = JNIEnv.GetFieldID (class_ref, "mDatabase", "Lnet/sqlcipher/database/SQLiteDatabase;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it to
				// the returned wrapper, so no explicit delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDatabase> (JNIEnv.GetObjectField (Handle, mDatabase_jfieldId), JniHandleOwnership.TransferLocalRef);
			} set {
				if (mDatabase_jfieldId == IntPtr.Zero)
					mDatabase_jfieldId = JNIEnv.GetFieldID (class_ref, "mDatabase", "Lnet/sqlcipher/database/SQLiteDatabase;");
				// The value becomes a temporary local reference just for the SetField call; the
				// finally block deletes it even if SetField throws, so repeated sets do not pile
				// up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mDatabase_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Plain int field read and written straight through JNI; no Java method runs, so nothing
		/// in the Java class sees or checks the new value.
		/// </summary>
		[global::Android.Runtime.Register ("nHandle")]
		protected int NHandle {
			get {
				if (nHandle_jfieldId == IntPtr.Zero)
					nHandle_jfieldId = JNIEnv.GetFieldID (class_ref, "nHandle", "I");
				return JNIEnv.GetIntField (Handle, nHandle_jfieldId);
			} set {
				if (nHandle_jfieldId == IntPtr.Zero)
					nHandle_jfieldId = JNIEnv.GetFieldID (class_ref, "nHandle", "I");
				JNIEnv.SetField (Handle, nHandle_jfieldId, value);
			}
		}

		/// <summary>
		/// Same direct int field access as NHandle, against the nStatement field; the getter and
		/// setter share one cached field ID.
		/// </summary>
		[global::Android.Runtime.Register ("nStatement")]
		protected int NStatement {
			get {
				if (nStatement_jfieldId == IntPtr.Zero)
					nStatement_jfieldId = JNIEnv.GetFieldID (class_ref, "nStatement", "I");
				return JNIEnv.GetIntField (Handle, nStatement_jfieldId);
			} set {
				if (nStatement_jfieldId == IntPtr.Zero)
					nStatement_jfieldId = JNIEnv.GetFieldID (class_ref, "nStatement", "I");
				JNIEnv.SetField (Handle, nStatement_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache slot that FindClass fills on the first use of class_ref; SQLiteQuery declares its
		/// own, so the two classes never share a handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the cache by ref lets FindClass reuse the handle after the first lookup
				// instead of searching by name on every access.
				return JNIEnv.FindClass ("net/sqlcipher/database/SQLiteProgram", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used by the non-virtual calls below; SQLiteQuery returns its own class here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with the runtime type in every overridable wrapper: a match means the instance
		/// is exactly this bound type, so a normal virtual Java call is made.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SQLiteProgram); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference.
		/// </summary>
		protected SQLiteProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getUniqueId;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='getUniqueId' and count(parameter)=0]"
		public int UniqueId {
			// Always a virtual Java call with no ThresholdType check, so whichever getUniqueId the
			// Java object's class provides is the one that runs.
			[global::Android.Runtime.Register ("getUniqueId", "()I", "GetGetUniqueIdHandler")]
			get {
				if (id_getUniqueId == IntPtr.Zero)
					id_getUniqueId = JNIEnv.GetMethodID (class_ref, "getUniqueId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getUniqueId);
			}
		}


		/// <summary>
		/// The delegate is kept in a static, so it is created once and stays referenced while Java
		/// may call through it.
		/// </summary>
		static Delegate cb_bindBlob_IarrayB;
		static IntPtr id_bindBlob_IarrayB;
		/// <summary>
		/// Named in the Register attribute on BindBlob; it builds the callback delegate around
		/// n_BindBlob_IarrayB only on the first request.
		/// </summary>
		static Delegate GetBindBlob_IarrayBHandler ()
		{
			if (cb_bindBlob_IarrayB == null)
				cb_bindBlob_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_BindBlob_IarrayB);
			return cb_bindBlob_IarrayB;
		}

		/// <summary>
		/// Entry point when Java calls bindBlob on an object with a managed peer. DoNotTransfer is
		/// used because the references belong to the JNI caller, and the Java byte array is read
		/// into a managed array.
		/// </summary>
		static void n_BindBlob_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BindBlob (p0, p1);
			// Writes the managed array back into the Java array, so changes made by a managed
			// override reach the Java caller; a null array skips this step.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='bindBlob' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("bindBlob", "(I[B)V", "GetBindBlob_IarrayBHandler")]
		public virtual unsafe void BindBlob (int p0, byte[] p1)
		{
			// The method ID is resolved once against this class and cached; the non-virtual branch
			// looks up its ID again on each call, against ThresholdClass.
			if (id_bindBlob_IarrayB == IntPtr.Zero)
				id_bindBlob_IarrayB = JNIEnv.GetMethodID (class_ref, "bindBlob", "(I[B)V");
			// Copies the managed bytes into a Java byte array held by a local reference, which the
			// finally block copies back and releases.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Two JNI argument slots on the stack, in the order of the (I[B)V signature: the
				// int first, then the array reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// An exact type match calls Java virtually. Otherwise a managed subclass is
				// calling base.BindBlob: if MyProgram overrides BindBlob, GetType() is MyProgram,
				// not SQLiteProgram. A virtual Java call could come back through
				// n_BindBlob_IarrayB into MyProgram.BindBlob and recurse, so the Java class's own
				// implementation is called non-virtually.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_bindBlob_IarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindBlob", "(I[B)V"), __args);
			} finally {
				// Only a non-null p1 gets the Java array copied back into it and the local
				// reference deleted; any Java-side change to the bytes is then visible to the
				// caller.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}


		/// <summary>
		/// Callback delegate and method ID cache for bindDouble, filled lazily in the same way as
		/// those for bindBlob.
		/// </summary>
		static Delegate cb_bindDouble_ID;
		static IntPtr id_bindDouble_ID;
		static Delegate GetBindDouble_IDHandler ()
		{
			if (cb_bindDouble_ID == null)
				cb_bindDouble_ID = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double>) n_BindDouble_ID);
			return cb_bindDouble_ID;
		}

		/// <summary>
		/// No conversion is needed: int and double cross JNI as plain values.
		/// </summary>
		static void n_BindDouble_ID (IntPtr jnienv, IntPtr native__this, int p0, double p1)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindDouble (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='bindDouble' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("bindDouble", "(ID)V", "GetBindDouble_IDHandler")]
		public virtual unsafe void BindDouble (int p0, double p1)
		{
			if (id_bindDouble_ID == IntPtr.Zero)
				id_bindDouble_ID = JNIEnv.GetMethodID (class_ref, "bindDouble", "(ID)V");
			// Both values are primitives, so no local references are created and no finally block
			// is needed; for p0 = 2 and p1 = 1.5 the slots hold 2 and then 1.5.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_bindDouble_ID, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindDouble", "(ID)V"), __args);
		}


		/// <summary>
		/// Same pattern for bindLong; J in the signature is the Java long, a 64-bit value matching
		/// the C# long.
		/// </summary>
		static Delegate cb_bindLong_IJ;
		static IntPtr id_bindLong_IJ;
		static Delegate GetBindLong_IJHandler ()
		{
			if (cb_bindLong_IJ == null)
				cb_bindLong_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_BindLong_IJ);
			return cb_bindLong_IJ;
		}

		static void n_BindLong_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindLong (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='bindLong' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("bindLong", "(IJ)V", "GetBindLong_IJHandler")]
		public virtual unsafe void BindLong (int p0, long p1)
		{
			if (id_bindLong_IJ == IntPtr.Zero)
				id_bindLong_IJ = JNIEnv.GetMethodID (class_ref, "bindLong", "(IJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch rule as BindBlob: virtual for an exact SQLiteProgram instance,
			// non-virtual for a managed subclass calling the base member.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_bindLong_IJ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindLong", "(IJ)V"), __args);
		}


		/// <summary>
		/// bindNull takes only p0, so its callback delegate has three parameters: the JNI
		/// environment, the object and p0.
		/// </summary>
		static Delegate cb_bindNull_I;
		static IntPtr id_bindNull_I;
		static Delegate GetBindNull_IHandler ()
		{
			if (cb_bindNull_I == null)
				cb_bindNull_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_BindNull_I);
			return cb_bindNull_I;
		}

		static void n_BindNull_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindNull (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='bindNull' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bindNull", "(I)V", "GetBindNull_IHandler")]
		public virtual unsafe void BindNull (int p0)
		{
			if (id_bindNull_I == IntPtr.Zero)
				id_bindNull_I = JNIEnv.GetMethodID (class_ref, "bindNull", "(I)V");
			// A single slot is enough for the (I)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_bindNull_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindNull", "(I)V"), __args);
		}


		/// <summary>
		/// bindString pairs an int with a java.lang.String, and the callback converts the incoming
		/// string before calling the managed method.
		/// </summary>
		static Delegate cb_bindString_ILjava_lang_String_;
		static IntPtr id_bindString_ILjava_lang_String_;
		static Delegate GetBindString_ILjava_lang_String_Handler ()
		{
			if (cb_bindString_ILjava_lang_String_ == null)
				cb_bindString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_BindString_ILjava_lang_String_);
			return cb_bindString_ILjava_lang_String_;
		}

		static void n_BindString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a C# string without taking ownership of native_p1, which
			// stays with the JNI caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BindString (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='bindString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("bindString", "(ILjava/lang/String;)V", "GetBindString_ILjava_lang_String_Handler")]
		public virtual unsafe void BindString (int p0, string p1)
		{
			if (id_bindString_ILjava_lang_String_ == IntPtr.Zero)
				id_bindString_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "bindString", "(ILjava/lang/String;)V");
			// Creates a temporary Java string, held as a local reference, from p1 for the length
			// of the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_bindString_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindString", "(ILjava/lang/String;)V"), __args);
			} finally {
				// The local reference is deleted whether the call returns normally or throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		/// <summary>
		/// clearBindings has no arguments, so neither the callback nor the outbound calls carry a
		/// JValue array.
		/// </summary>
		static Delegate cb_clearBindings;
		static IntPtr id_clearBindings;
		static Delegate GetClearBindingsHandler ()
		{
			if (cb_clearBindings == null)
				cb_clearBindings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearBindings);
			return cb_clearBindings;
		}

		static void n_ClearBindings (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearBindings ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='clearBindings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearBindings", "()V", "GetClearBindingsHandler")]
		public virtual void ClearBindings ()
		{
			if (id_clearBindings == IntPtr.Zero)
				id_clearBindings = JNIEnv.GetMethodID (class_ref, "clearBindings", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearBindings);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearBindings", "()V"));
		}


		/// <summary>
		/// Callback wiring for close, so Java calls to close on a managed subclass reach its Close
		/// override.
		/// </summary>
		static Delegate cb_close;
		static IntPtr id_close;
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			// Forwards to the Java close method; the non-virtual branch keeps base.Close() inside
			// a managed override from re-entering that override.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}


		/// <summary>
		/// Z in the signature is the Java boolean; the callback receives it as a C# bool after the
		/// SQL string reference.
		/// </summary>
		static Delegate cb_compile_Ljava_lang_String_Z;
		static IntPtr id_compile_Ljava_lang_String_Z;
		static Delegate GetCompile_Ljava_lang_String_ZHandler ()
		{
			if (cb_compile_Ljava_lang_String_Z == null)
				cb_compile_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Compile_Ljava_lang_String_Z);
			return cb_compile_Ljava_lang_String_Z;
		}

		static void n_Compile_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Compile (p0, p1);
		}

		/// <summary>
		/// Marked Obsolete, so uses of it are flagged; it still forwards to the Java compile method
		/// with the string and the flag, in signature order.
		/// </summary>
		[Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='compile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("compile", "(Ljava/lang/String;Z)V", "GetCompile_Ljava_lang_String_ZHandler")]
		protected virtual unsafe void Compile (string p0, bool p1)
		{
			if (id_compile_Ljava_lang_String_Z == IntPtr.Zero)
				id_compile_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "compile", "(Ljava/lang/String;Z)V");
			// p0 becomes a Java string local reference, which the finally block releases after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_compile_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compile", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The native_ wrappers below are non-virtual in C# and have an empty connector in
		/// Register, so Java has no callback into them; each always makes a virtual Java call
		/// without the ThresholdType check.
		/// </summary>
		static IntPtr id_native_bind_blob_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='native_bind_blob' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("native_bind_blob", "(I[B)V", "")]
		protected unsafe void Native_bind_blob (int p0, byte[] p1)
		{
			if (id_native_bind_blob_IarrayB == IntPtr.Zero)
				id_native_bind_blob_IarrayB = JNIEnv.GetMethodID (class_ref, "native_bind_blob", "(I[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_native_bind_blob_IarrayB, __args);
			} finally {
				// As in BindBlob, the array is copied back and released only when p1 is non-null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Primitive-only wrapper: two slots and no local references to release.
		/// </summary>
		static IntPtr id_native_bind_double_ID;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='native_bind_double' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("native_bind_double", "(ID)V", "")]
		protected unsafe void Native_bind_double (int p0, double p1)
		{
			if (id_native_bind_double_ID == IntPtr.Zero)
				id_native_bind_double_ID = JNIEnv.GetMethodID (class_ref, "native_bind_double", "(ID)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_native_bind_double_ID, __args);
		}

		/// <summary>
		/// Same shape as Native_bind_double, with a 64-bit long in the second slot.
		/// </summary>
		static IntPtr id_native_bind_long_IJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='native_bind_long' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("native_bind_long", "(IJ)V", "")]
		protected unsafe void Native_bind_long (int p0, long p1)
		{
			if (id_native_bind_long_IJ == IntPtr.Zero)
				id_native_bind_long_IJ = JNIEnv.GetMethodID (class_ref, "native_bind_long", "(IJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_native_bind_long_IJ, __args);
		}

		/// <summary>
		/// One slot holding p0.
		/// </summary>
		static IntPtr id_native_bind_null_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='native_bind_null' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("native_bind_null", "(I)V", "")]
		protected unsafe void Native_bind_null (int p0)
		{
			if (id_native_bind_null_I == IntPtr.Zero)
				id_native_bind_null_I = JNIEnv.GetMethodID (class_ref, "native_bind_null", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_native_bind_null_I, __args);
		}

		/// <summary>
		/// The string argument is converted and released the same way as in BindString.
		/// </summary>
		static IntPtr id_native_bind_string_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='native_bind_string' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("native_bind_string", "(ILjava/lang/String;)V", "")]
		protected unsafe void Native_bind_string (int p0, string p1)
		{
			if (id_native_bind_string_ILjava_lang_String_ == IntPtr.Zero)
				id_native_bind_string_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "native_bind_string", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_native_bind_string_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Obsolete like Compile; it takes only the SQL string and frees its local reference in
		/// finally.
		/// </summary>
		static IntPtr id_native_compile_Ljava_lang_String_;
		[Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='native_compile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("native_compile", "(Ljava/lang/String;)V", "")]
		protected unsafe void Native_compile (string p0)
		{
			if (id_native_compile_Ljava_lang_String_ == IntPtr.Zero)
				id_native_compile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "native_compile", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_native_compile_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// With no arguments, the CallVoidMethod overload without a JValue array is used; this one
		/// is also marked Obsolete.
		/// </summary>
		static IntPtr id_native_finalize;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='native_finalize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("native_finalize", "()V", "")]
		[Obsolete ("deprecated")]
		protected void Native_finalize ()
		{
			if (id_native_finalize == IntPtr.Zero)
				id_native_finalize = JNIEnv.GetMethodID (class_ref, "native_finalize", "()V");
			JNIEnv.CallVoidMethod (Handle, id_native_finalize);
		}

		/// <summary>
		/// Callback wiring for onAllReferencesReleased, which this class overrides from
		/// SQLiteClosable.
		/// </summary>
		static Delegate cb_onAllReferencesReleased;
		#pragma warning disable 0169
		static Delegate GetOnAllReferencesReleasedHandler ()
		{
			if (cb_onAllReferencesReleased == null)
				cb_onAllReferencesReleased = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAllReferencesReleased);
			return cb_onAllReferencesReleased;
		}

		/// <summary>
		/// Java calls arriving here run the managed OnAllReferencesReleased, including any override
		/// in a managed subclass.
		/// </summary>
		static void n_OnAllReferencesReleased (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.SQLiteProgram __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAllReferencesReleased ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the outbound direction, kept apart from the callback fields above.
		/// </summary>
		static IntPtr id_onAllReferencesReleased;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteProgram']/method[@name='onAllReferencesReleased' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAllReferencesReleased", "()V", "GetOnAllReferencesReleasedHandler")]
		protected override void OnAllReferencesReleased ()
		{
			if (id_onAllReferencesReleased == IntPtr.Zero)
				id_onAllReferencesReleased = JNIEnv.GetMethodID (class_ref, "onAllReferencesReleased", "()V");
			// Same virtual versus non-virtual choice as the bind methods, based on ThresholdType.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onAllReferencesReleased);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAllReferencesReleased", "()V"));
		}

	}

	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteProgram", DoNotGenerateAcw=true)]
	internal partial class SQLiteProgramInvoker : SQLiteProgram {

		/// <summary>
		/// Concrete subclass that lets a Java SQLiteProgram be wrapped even though SQLiteProgram is
		/// abstract; it adds only the constructor and ThresholdType.
		/// </summary>
		public SQLiteProgramInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes the exact-type check pass for invoker instances,
		/// so their calls dispatch virtually on the Java object; ThresholdClass is inherited
		/// unchanged.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SQLiteProgramInvoker); }
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteQuery']"
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteQuery", DoNotGenerateAcw=true)]
	public partial class SQLiteQuery : global::Net.Sqlcipher.Database.SQLiteProgram {

		/// <summary>
		/// SQLiteQuery keeps its own class handle, which hides the base class's static of the same
		/// name.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Same lazy class lookup as SQLiteProgram.class_ref, for the Java SQLiteQuery
				// class.
				return JNIEnv.FindClass ("net/sqlcipher/database/SQLiteQuery", ref java_class_handle);
			}
		}

		/// <summary>
		/// Non-virtual calls from managed subclasses of SQLiteQuery therefore resolve their method
		/// IDs against SQLiteQuery rather than SQLiteProgram.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// An exact SQLiteQuery instance passes the type check in the inherited wrappers and so
		/// uses virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SQLiteQuery); }
		}

		/// <summary>
		/// Protected, so only subclasses can call it directly; it wraps an existing Java reference
		/// with the given ownership.
		/// </summary>
		protected SQLiteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
	partial class SQLiteProgram
	{
		/// <summary>
		/// Field ID caches for the three direct field properties; each starts at zero and is set on
		/// the first get or set of its property.
		/// </summary>
		static IntPtr mDatabase_jfieldId;

		static IntPtr nHandle_jfieldId;

		static IntPtr nStatement_jfieldId;
	}
}
