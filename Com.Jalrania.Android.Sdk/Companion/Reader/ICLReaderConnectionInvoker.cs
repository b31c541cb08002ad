/*
 * Lets managed code call a Java object that implements the reader-connection callback interface,
 * and lets Java call into managed implementations of the same callbacks. The constructor checks
 * the handle against the Java interface class, then keeps a global reference to the object's
 * concrete class. Each outbound method looks up its JNI method ID on that class the first time it
 * is called, caches the ID, packs its arguments into a stack-allocated JValue array and calls
 * CallVoidMethod. The static n_ methods handle the reverse direction: they resolve the managed
 * object for a Java handle, convert the arguments and forward them to the interface member. Their
 * delegates are built once by the matching Get...Handler methods. Dispose releases the class
 * reference before the base object is disposed.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Reader
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader']/interface[@name='ICLReaderConnection']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/ICLReaderConnection", DoNotGenerateAcw=true)]
	internal class ICLReaderConnectionInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection, ICLBluetoothSupportHandler, global::Java.IO.ISerializable, IJavaObject, IDisposable {

		/// <summary>
		/// Resolved once when the type is first used and shared by every instance; Validate uses it
		/// only for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/companion/reader/ICLReaderConnection");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface class; all
		/// method IDs are looked up on it. Each instance owns its reference and releases it in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the per-instance class to the Java.Lang.Object base, so the base works against
		/// the wrapped object's actual class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLReaderConnectionInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for a raw handle; transfer states whether ownership of that
		/// handle passes to the wrapper.
		/// </summary>
		public static new ICLReaderConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLReaderConnection> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base object takes the handle, so a
		/// wrong handle is rejected before any wrapper exists. The exception names the Java class
		/// the object really has.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.companion.reader.ICLReaderConnection"));
			return handle;
		}

		/// <summary>
		/// Clearing class_ref after deleting it means a second Dispose skips the delete instead of
		/// freeing the same global reference twice. The base call then releases the object handle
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
		/// GetObjectClass returns a local reference, which lasts only for the current JNI frame. It
		/// is promoted to a global reference so it stays valid across later calls, and the local
		/// one is then freed.
		/// </summary>
		public ICLReaderConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr localRef = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localRef);
			JNIEnv.DeleteLocalRef (localRef);
		}

		/// <summary>
		/// Cached bridge delegate, shared by all instances; it stays null until the handler method
		/// below first runs.
		/// </summary>
		static Delegate cb_onGetSerialNumberFailed_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same one afterwards. The Action
		/// signature (env, this, one reference argument) must match the n_ method it wraps.
		/// </summary>
		static Delegate GetOnGetSerialNumberFailed_Ljava_lang_String_Handler ()
		{
			if (cb_onGetSerialNumberFailed_Ljava_lang_String_ == null)
				cb_onGetSerialNumberFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSerialNumberFailed_Ljava_lang_String_);
			return cb_onGetSerialNumberFailed_Ljava_lang_String_;
		}

		/// <summary>
		/// Entered from Java. DoNotTransfer leaves both references owned by Java. The string is
		/// copied into a managed string, and the call is forwarded through the interface, so any
		/// managed implementation receives it.
		/// </summary>
		static void n_OnGetSerialNumberFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSerialNumberFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID; zero means not yet looked up, so the lookup runs
		/// once per instance.
		/// </summary>
		IntPtr id_onGetSerialNumberFailed_Ljava_lang_String_;
		/// <summary>
		/// Creates a Java string local reference for p0, passes it in a one-slot argument array,
		/// and calls the method on the wrapped object.
		/// </summary>
		public unsafe void OnGetSerialNumberFailed (string p0)
		{
			if (id_onGetSerialNumberFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_onGetSerialNumberFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetSerialNumberFailed", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onGetSerialNumberFailed_Ljava_lang_String_, __args);
			// The string reference is freed right after the call. Otherwise repeated calls from
			// managed code would keep filling the thread's local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached bridge delegate for the success callback; it follows the same pattern as the
		/// failure callback above.
		/// </summary>
		static Delegate cb_onGetSerialNumberSucceeded_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnGetSerialNumberSucceeded_Ljava_lang_String_Handler ()
		{
			if (cb_onGetSerialNumberSucceeded_Ljava_lang_String_ == null)
				cb_onGetSerialNumberSucceeded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSerialNumberSucceeded_Ljava_lang_String_);
			return cb_onGetSerialNumberSucceeded_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the success callback; the string is copied before it is
		/// forwarded.
		/// </summary>
		static void n_OnGetSerialNumberSucceeded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSerialNumberSucceeded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetSerialNumberSucceeded_Ljava_lang_String_;
		/// <summary>
		/// Same marshalling as OnGetSerialNumberFailed; only the Java method name differs.
		/// </summary>
		public unsafe void OnGetSerialNumberSucceeded (string p0)
		{
			if (id_onGetSerialNumberSucceeded_Ljava_lang_String_ == IntPtr.Zero)
				id_onGetSerialNumberSucceeded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetSerialNumberSucceeded", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onGetSerialNumberSucceeded_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached bridge delegate for the callback that takes a companion object.
		/// </summary>
		static Delegate cb_onNoReaderPaired_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		static Delegate GetOnNoReaderPaired_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onNoReaderPaired_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onNoReaderPaired_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNoReaderPaired_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onNoReaderPaired_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		static void n_OnNoReaderPaired_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a CLReaderCompanion without taking ownership, so the Java
			// caller's reference stays valid.
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNoReaderPaired (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNoReaderPaired_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		/// <summary>
		/// The companion is passed by its existing handle through the JValue constructor. No new
		/// local reference is created here, so nothing needs to be freed after the call.
		/// </summary>
		public unsafe void OnNoReaderPaired (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0)
		{
			if (id_onNoReaderPaired_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_onNoReaderPaired_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "onNoReaderPaired", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onNoReaderPaired_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
		}

		/// <summary>
		/// Cached bridge delegate for the connected callback.
		/// </summary>
		static Delegate cb_onReaderConnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		static Delegate GetOnReaderConnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onReaderConnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onReaderConnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderConnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onReaderConnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Same object-argument path as OnNoReaderPaired, forwarded to OnReaderConnected.
		/// </summary>
		static void n_OnReaderConnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderConnected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReaderConnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		/// <summary>
		/// Passes the companion's handle directly; the descriptor string must match the Java
		/// method's parameter types, or the method ID lookup fails.
		/// </summary>
		public unsafe void OnReaderConnected (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0)
		{
			if (id_onReaderConnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_onReaderConnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "onReaderConnected", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReaderConnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
		}

		/// <summary>
		/// Cached bridge delegate for the connecting callback.
		/// </summary>
		static Delegate cb_onReaderConnecting_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		static Delegate GetOnReaderConnecting_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onReaderConnecting_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onReaderConnecting_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderConnecting_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onReaderConnecting_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Same object-argument path, forwarded to OnReaderConnecting.
		/// </summary>
		static void n_OnReaderConnecting_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderConnecting (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReaderConnecting_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		/// <summary>
		/// Same marshalling as OnReaderConnected, looked up under the Java name onReaderConnecting.
		/// </summary>
		public unsafe void OnReaderConnecting (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0)
		{
			if (id_onReaderConnecting_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_onReaderConnecting_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "onReaderConnecting", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReaderConnecting_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
		}

		/// <summary>
		/// Cached bridge delegate for the one callback here with two parameters.
		/// </summary>
		static Delegate cb_onReaderDisconnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Z;
#pragma warning disable 0169
		static Delegate GetOnReaderDisconnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ZHandler ()
		{
			if (cb_onReaderDisconnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Z == null)
				cb_onReaderDisconnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnReaderDisconnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Z);
			return cb_onReaderDisconnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain marshalled value and needs no conversion or release; only
		/// the companion reference is wrapped.
		/// </summary>
		static void n_OnReaderDisconnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderDisconnected (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onReaderDisconnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Z;
		/// <summary>
		/// Uses a two-slot argument array. The slot order, companion first and flag second, must
		/// match the descriptor (CLReaderCompanion;Z), because JNI reads the arguments by position.
		/// </summary>
		public unsafe void OnReaderDisconnected (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0, bool p1)
		{
			if (id_onReaderDisconnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Z == IntPtr.Zero)
				id_onReaderDisconnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Z = JNIEnv.GetMethodID (class_ref, "onReaderDisconnected", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onReaderDisconnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Z, __args);
		}

		/// <summary>
		/// Cached bridge delegate for the connection-error callback, which comes from
		/// ICLBluetoothSupportHandler rather than the reader interface itself.
		/// </summary>
		static Delegate cb_onConnectionError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnConnectionError_Ljava_lang_String_Handler ()
		{
			if (cb_onConnectionError_Ljava_lang_String_ == null)
				cb_onConnectionError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionError_Ljava_lang_String_);
			return cb_onConnectionError_Ljava_lang_String_;
		}

		/// <summary>
		/// The resolved object is cast to ICLBluetoothSupportHandler before the call, since
		/// OnConnectionError belongs to that interface; an implementation that does not also
		/// implement it would fail the cast.
		/// </summary>
		static void n_OnConnectionError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			((ICLBluetoothSupportHandler) __this).OnConnectionError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConnectionError_Ljava_lang_String_;
		/// <summary>
		/// Same string marshalling as the serial-number callbacks: the method ID is cached on first
		/// use, a Java string is created, the method is called, and the string reference is freed.
		/// </summary>
		public unsafe void OnConnectionError (string p0)
		{
			if (id_onConnectionError_Ljava_lang_String_ == IntPtr.Zero)
				id_onConnectionError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onConnectionError", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onConnectionError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
