/*
 * Lets .NET code and a Java object that implements the bridge-server callback interface call each
 * other through JNI. Each managed call looks up a Java method ID once, caches it on the instance,
 * and then calls that method on the wrapped Java object. The reverse path runs Java into .NET:
 * each static n_ method resolves the managed object behind the Java reference and forwards the
 * call to it. Handle validation happens before the base constructor runs. The global class
 * reference taken in the constructor is the one that Dispose frees.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/interface[@name='ICLBridgerServerCallback']"
		[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/ingenico/ICLBridgerServerCallback", DoNotGenerateAcw=true)]
	internal class ICLBridgerServerCallbackInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback {

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance. Method IDs are looked up
		/// against it, so it must stay valid until Dispose, and a local reference would not outlive
		/// the current JNI frame.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the instance's own runtime class, not the interface class in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLBridgerServerCallbackInvoker); }
		}

		/// <summary>
		/// Returns the managed object for a Java handle through Java.Lang.Object.GetObject;
		/// transfer tells it who owns the handle afterwards.
		/// </summary>
		public static global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper state is built. The message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.companion.reader.ingenico.ICLBridgerServerCallback"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after it is deleted means a second Dispose will not delete the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is promoted to a global one and then
		/// released at once so it does not take a slot in the local reference table.
		/// </summary>
		public ICLBridgerServerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate created on first request and then reused for every later call.
		/// </summary>
		static Delegate cb_onBridgeServerClosed;
#pragma warning disable 0169
		static Delegate GetOnBridgeServerClosedHandler ()
		{
			if (cb_onBridgeServerClosed == null)
				cb_onBridgeServerClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBridgeServerClosed);
			return cb_onBridgeServerClosed;
		}

		/// <summary>
		/// Entry point for Java calling into .NET. DoNotTransfer leaves the Java reference owned by
		/// the caller, so nothing is released here.
		/// </summary>
		static void n_OnBridgeServerClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBridgeServerClosed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; the first call fills it in. "()V"
		/// is the JNI signature for no arguments and a void return.
		/// </summary>
		IntPtr id_onBridgeServerClosed;
		public void OnBridgeServerClosed ()
		{
			if (id_onBridgeServerClosed == IntPtr.Zero)
				id_onBridgeServerClosed = JNIEnv.GetMethodID (class_ref, "onBridgeServerClosed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onBridgeServerClosed);
		}

		static Delegate cb_onClientIsReady;
#pragma warning disable 0169
		static Delegate GetOnClientIsReadyHandler ()
		{
			if (cb_onClientIsReady == null)
				cb_onClientIsReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClientIsReady);
			return cb_onClientIsReady;
		}

		static void n_OnClientIsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClientIsReady ();
		}
#pragma warning restore 0169

		IntPtr id_onClientIsReady;
		public void OnClientIsReady ()
		{
			if (id_onClientIsReady == IntPtr.Zero)
				id_onClientIsReady = JNIEnv.GetMethodID (class_ref, "onClientIsReady", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onClientIsReady);
		}

		static Delegate cb_onClientReadyTobeClosed;
#pragma warning disable 0169
		static Delegate GetOnClientReadyTobeClosedHandler ()
		{
			if (cb_onClientReadyTobeClosed == null)
				cb_onClientReadyTobeClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClientReadyTobeClosed);
			return cb_onClientReadyTobeClosed;
		}

		static void n_OnClientReadyTobeClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClientReadyTobeClosed ();
		}
#pragma warning restore 0169

		IntPtr id_onClientReadyTobeClosed;
		public void OnClientReadyTobeClosed ()
		{
			if (id_onClientReadyTobeClosed == IntPtr.Zero)
				id_onClientReadyTobeClosed = JNIEnv.GetMethodID (class_ref, "onClientReadyTobeClosed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onClientReadyTobeClosed);
		}

		static Delegate cb_onClientReceive_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnClientReceive_Ljava_lang_String_Handler ()
		{
			if (cb_onClientReceive_Ljava_lang_String_ == null)
				cb_onClientReceive_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClientReceive_Ljava_lang_String_);
			return cb_onClientReceive_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a .NET string without taking ownership of native_p0, so the
		/// caller remains responsible for that reference.
		/// </summary>
		static void n_OnClientReceive_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClientReceive (p0);
		}
#pragma warning restore 0169

		IntPtr id_onClientReceive_Ljava_lang_String_;
		/// <summary>
		/// The string is converted to a new Java local reference and placed in a one-slot JValue
		/// array on the stack. After the call the local reference is deleted, so repeated calls do
		/// not fill the local reference table.
		/// </summary>
		public unsafe void OnClientReceive (string p0)
		{
			if (id_onClientReceive_Ljava_lang_String_ == IntPtr.Zero)
				id_onClientReceive_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onClientReceive", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onClientReceive_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onWriteError;
#pragma warning disable 0169
		static Delegate GetOnWriteErrorHandler ()
		{
			if (cb_onWriteError == null)
				cb_onWriteError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWriteError);
			return cb_onWriteError;
		}

		static void n_OnWriteError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWriteError ();
		}
#pragma warning restore 0169

		IntPtr id_onWriteError;
		public void OnWriteError ()
		{
			if (id_onWriteError == IntPtr.Zero)
				id_onWriteError = JNIEnv.GetMethodID (class_ref, "onWriteError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onWriteError);
		}

		/// <summary>
		/// Interface class found once when the type's statics are initialized; Validate uses it for
		/// its instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/companion/reader/ingenico/ICLBridgerServerCallback");
	}
}
