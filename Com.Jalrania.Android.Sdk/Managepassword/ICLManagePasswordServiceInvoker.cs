/*
 * Bridges the Java password-service type in both directions. Outgoing calls from managed code go
 * through the two public methods to the wrapped Java object. Incoming Java calls arrive at the
 * static n_ methods and are forwarded to the managed implementation. Each instance holds a global
 * reference to its object's class for method lookups. The delegates are created lazily and cached
 * statically, and the method IDs are created lazily and cached per instance.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Managepassword
{
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/managepassword/ICLManagePasswordService", DoNotGenerateAcw=true)]
	internal class ICLManagePasswordServiceInvoker : global::Java.Lang.Object, ICLManagePasswordService
	{

		/// <summary>
		/// Looked up once per process for this type. Validate checks handles against it, while
		/// class_ref holds each object's actual class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/managepassword/ICLManagePasswordService");

		IntPtr class_ref;

		/// <summary>
		/// Reports the wrapped object's class to the Java.Lang.Object base; it is zero after
		/// Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLManagePasswordServiceInvoker); }
		}

		/// <summary>
		/// Returns the existing managed peer for the handle if there is one, or creates a wrapper;
		/// transfer decides who owns the handle afterwards.
		/// </summary>
		public static ICLManagePasswordService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.managepassword.ICLManagePasswordService"));
			}
			return handle;
		}

		/// <summary>
		/// Frees class_ref and then zeroes it, so a second Dispose skips the delete; the base call
		/// releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a mismatched handle throws before
		/// the object is initialised. The local class reference is then promoted to a global one,
		/// and the local one is deleted.
		/// </summary>
		public ICLManagePasswordServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		static Delegate cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning restore 0169

		/// <summary>
		/// The interface's Register connector names this method. CreateDelegate wraps the n_ method
		/// for calls from Java, and the static field keeps that delegate alive and reused.
		/// </summary>
		static Delegate GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java passes its own references, so both are wrapped with DoNotTransfer and not released
		/// here. The managed peer's OnManagePasswordError then does the work.
		/// </summary>
		static void n_OnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnManagePasswordError (p0);
		}

		IntPtr id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;

		/// <summary>
		/// On the first call, looks up the method ID on this instance's class_ref and caches it, so
		/// later calls skip the lookup. The response object is passed by its Java handle.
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

		/// <summary>
		/// Same dispatch as the error path, but it resolves a success response peer.
		/// </summary>
		static void n_OnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnManagePasswordSuccess (p0);
		}

		IntPtr id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_;

		/// <summary>
		/// Mirrors OnManagePasswordError. The name and signature strings must match the Java method
		/// exactly, or GetMethodID fails.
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
