/*
 * Lets managed code call a Java object of the password callback type, and lets Java call into
 * managed implementations of it. The constructor checks the handle's class and pins that class
 * with a global reference. The two outgoing methods use that reference to look up and cache JNI
 * method IDs before calling. The static n_ methods are reached through delegates that the
 * Get…Handler methods build and cache, and they turn Java calls back into interface calls on the
 * managed peer.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Managepassword
{
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/managepassword/CLManagePasswordCallback", DoNotGenerateAcw=true)]
	internal class ICLManagePasswordCallbackInvoker : global::Java.Lang.Object, ICLManagePasswordCallback
	{

		/// <summary>
		/// Resolved once, when the type is first used. Validate checks every incoming handle
		/// against it, so it must name the same Java type as the Register attribute.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/managepassword/CLManagePasswordCallback");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class. Method IDs are looked up on
		/// it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLManagePasswordCallbackInvoker); }
		}

		public static ICLManagePasswordCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle of the wrong Java type
		/// throws InvalidCastException before any wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.managepassword.CLManagePasswordCallback"));
			}
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a repeated Dispose does not free it
		/// twice; the base class then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLManagePasswordCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only during the current JNI
			// call, so it is promoted to a global one before the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		static Delegate cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning restore 0169

		/// <summary>
		/// The Register connector string names this method, so renaming it breaks the lookup. It
		/// builds the Java-callable delegate once and returns the same cached instance on later
		/// calls.
		/// </summary>
		static Delegate GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry point for calls from Java. Both handles are wrapped with DoNotTransfer because
		/// Java still owns those references, and the call then goes to the managed object's
		/// OnManagePasswordError.
		/// </summary>
		static void n_OnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnManagePasswordError (p0);
		}

		IntPtr id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;

		/// <summary>
		/// The method ID is fetched on first use and cached per instance, because it comes from
		/// this object's own class_ref. The argument is passed as its Java handle in a one-slot
		/// argument array.
		/// </summary>
		public unsafe void OnManagePasswordError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onManagePasswordError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

#pragma warning disable 0169
		static Delegate cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_;
#pragma warning restore 0169

		static Delegate GetOnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_Handler ()
		{
			if (cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ == null)
				cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_);
			return cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_;
		}

		static void n_OnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnManagePasswordSuccess (p0);
		}

		IntPtr id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_;

		/// <summary>
		/// Mirrors OnManagePasswordError with the success method's name and signature. Both strings
		/// must match the Java declaration, or GetMethodID finds no method.
		/// </summary>
		public unsafe void OnManagePasswordSuccess (global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse p0)
		{
			if (id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ == IntPtr.Zero)
				id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ = JNIEnv.GetMethodID (class_ref, "onManagePasswordSuccess", "(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_, __args);
		}

	}
}
