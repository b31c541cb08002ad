/*
 * Lets managed code call a Java object that implements the listener interface through JNI, and
 * gives Java static entry points that forward its four callbacks to a managed implementation. The
 * constructor checks that the handle is an instance of the interface class, then keeps a global
 * reference to the object's own class. Each outgoing method looks up its JNI method ID against
 * that class on its first call and caches it per instance. It then packs the arguments into a
 * stack array and calls the Java method. Strings are copied into Java local references that are
 * released once the call returns. The static `n_` methods wrap the incoming handles without taking
 * ownership and call the matching managed method. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {
	[global::Android.Runtime.Register ("com/albenix/sdk/InitializeDeveloperInterfaceListener", DoNotGenerateAcw=true)]
	internal class IInitializeDeveloperInterfaceListenerInvoker : global::Java.Lang.Object, global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener {

		/// <summary>
		/// Interface class looked up once, when the type is first used; only Validate reads it, to
		/// type-check handles before a wrapper is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/InitializeDeveloperInterfaceListener");

		/// <summary>
		/// Reports the runtime class stored by the constructor, not the interface class held in
		/// java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInitializeDeveloperInterfaceListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every method ID lookup below
		/// resolves against it. Set in the constructor and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands back a managed wrapper for the handle through the runtime; transfer says whether
		/// the wrapper takes over the caller's reference.
		/// </summary>
		public static new IInitializeDeveloperInterfaceListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitializeDeveloperInterfaceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong type throws
		/// InvalidCastException naming its real class before any wrapper exists. Otherwise it
		/// returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			const string __id = "com.albenix.sdk.InitializeDeveloperInterfaceListener";
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), __id));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below mean a second Dispose does not delete the same
			// global reference twice; the base class then releases the object handle itself.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInitializeDeveloperInterfaceListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that dies with the current JNI frame, so it
			// is promoted to a global reference and the local one is freed at once.
			var c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Delegate built on first request and then reused by every instance, since the field is
		/// static.
		/// </summary>
		static Delegate cb_onReceiveFGSLoginServerResponse_Ljava_lang_Boolean_;
		static Delegate GetOnReceiveFGSLoginServerResponse_Ljava_lang_Boolean_Handler ()
		{
			if (cb_onReceiveFGSLoginServerResponse_Ljava_lang_Boolean_ == null)
				cb_onReceiveFGSLoginServerResponse_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveFGSLoginServerResponse_Ljava_lang_Boolean_);
			return cb_onReceiveFGSLoginServerResponse_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Entry point for Java's call. The handles stay owned by the JNI caller, hence
		/// DoNotTransfer, and the Boolean arrives as an object reference, not a primitive.
		/// </summary>
		static void n_OnReceiveFGSLoginServerResponse_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveFGSLoginServerResponse (p0);
		}

		/// <summary>
		/// Per-instance cache; zero means the method ID has not been resolved yet.
		/// </summary>
		IntPtr id_onReceiveFGSLoginServerResponse_Ljava_lang_Boolean_;
		public unsafe void OnReceiveFGSLoginServerResponse (global::Java.Lang.Boolean p0)
		{
			if (id_onReceiveFGSLoginServerResponse_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_onReceiveFGSLoginServerResponse_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "onReceiveFGSLoginServerResponse", "(Ljava/lang/Boolean;)V");
			// One JValue slot per parameter in signature order; the array lives on the stack only
			// for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveFGSLoginServerResponse_Ljava_lang_Boolean_, __args);
		}

		static Delegate cb_onReceiveGetMerchantSettings_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_MerchantSettings_;
		static Delegate GetOnReceiveGetMerchantSettings_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_MerchantSettings_Handler ()
		{
			if (cb_onReceiveGetMerchantSettings_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_MerchantSettings_ == null)
				cb_onReceiveGetMerchantSettings_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_MerchantSettings_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceiveGetMerchantSettings_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_MerchantSettings_);
			return cb_onReceiveGetMerchantSettings_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_MerchantSettings_;
		}

		/// <summary>
		/// Both strings are copied into managed strings and the settings handle is wrapped, all
		/// without taking ownership of the caller's references.
		/// </summary>
		static void n_OnReceiveGetMerchantSettings_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_MerchantSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.MerchantSettings p2 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveGetMerchantSettings (p0, p1, p2);
		}

		IntPtr id_onReceiveGetMerchantSettings_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_MerchantSettings_;
		/// <summary>
		/// Signature (String, String, MerchantSettings) returning void; the settings object is
		/// passed by its own handle.
		/// </summary>
		public unsafe void OnReceiveGetMerchantSettings (string p0, string p1, global::Com.Albenix.Sdk.MerchantSettings p2)
		{
			if (id_onReceiveGetMerchantSettings_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_MerchantSettings_ == IntPtr.Zero)
				id_onReceiveGetMerchantSettings_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_MerchantSettings_ = JNIEnv.GetMethodID (class_ref, "onReceiveGetMerchantSettings", "(Ljava/lang/String;Ljava/lang/String;Lcom/albenix/sdk/MerchantSettings;)V");
			// These local references must stay alive until CallVoidMethod returns, which is why
			// they are deleted only after it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveGetMerchantSettings_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_MerchantSettings_, __args);
			// Released explicitly because repeated calls from a long-lived native frame would
			// otherwise pile up local references.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onReceiveLoginServerResponse_I;
		static Delegate GetOnReceiveLoginServerResponse_IHandler ()
		{
			if (cb_onReceiveLoginServerResponse_I == null)
				cb_onReceiveLoginServerResponse_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveLoginServerResponse_I);
			return cb_onReceiveLoginServerResponse_I;
		}

		/// <summary>
		/// The int arrives as a JNI primitive, so only the target object needs wrapping.
		/// </summary>
		static void n_OnReceiveLoginServerResponse_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveLoginServerResponse (p0);
		}

		IntPtr id_onReceiveLoginServerResponse_I;
		public unsafe void OnReceiveLoginServerResponse (int p0)
		{
			// Signature (I)V: one int, passed by value in the JValue, with no reference to free
			// afterwards.
			if (id_onReceiveLoginServerResponse_I == IntPtr.Zero)
				id_onReceiveLoginServerResponse_I = JNIEnv.GetMethodID (class_ref, "onReceiveLoginServerResponse", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveLoginServerResponse_I, __args);
		}

		static Delegate cb_onReceiveUpdateOSVersionResult_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetOnReceiveUpdateOSVersionResult_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveUpdateOSVersionResult_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onReceiveUpdateOSVersionResult_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceiveUpdateOSVersionResult_Ljava_lang_String_Ljava_lang_String_);
			return cb_onReceiveUpdateOSVersionResult_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two string handles are converted into managed strings before the call is forwarded.
		/// </summary>
		static void n_OnReceiveUpdateOSVersionResult_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveUpdateOSVersionResult (p0, p1);
		}

		IntPtr id_onReceiveUpdateOSVersionResult_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnReceiveUpdateOSVersionResult (string p0, string p1)
		{
			if (id_onReceiveUpdateOSVersionResult_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveUpdateOSVersionResult_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveUpdateOSVersionResult", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Same lifetime rule as in OnReceiveGetMerchantSettings: both local strings are freed
			// only after the Java call completes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveUpdateOSVersionResult_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
