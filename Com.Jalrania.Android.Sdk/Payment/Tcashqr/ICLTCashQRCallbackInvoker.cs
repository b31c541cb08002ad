/*
 * Lets managed code treat a Java object that implements the callback interface as an
 * ICLTCashQRCallback, with calls flowing both ways. The four public methods look up the matching
 * Java method on the instance's own class and call it through JNI with one object argument. Calls
 * coming from Java land in the static n_ methods, which turn raw handles back into managed objects
 * and call the interface method. The Get...Handler methods build those entry points on demand. The
 * constructor must succeed first, since it checks the handle's type and keeps the class reference
 * that every lookup and Dispose rely on.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Tcashqr
{
	/// <summary>
	/// Register ties this type to the Java interface name. DoNotGenerateAcw=true means no Java-side
	/// wrapper class is produced for it, because it only wraps instances that already exist in
	/// Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/tcashqr/CLTCashQRCallback", DoNotGenerateAcw=true)]
	internal class ICLTCashQRCallbackInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback {
		/// <summary>
		/// Resolved once at type initialisation and used only by Validate, to check that a handle
		/// implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/tcashqr/CLTCashQRCallback");

		/// <summary>
		/// Global reference to the wrapped instance's actual class, which may be any implementing
		/// class. Method IDs are looked up on it, and it stays valid across calls until Dispose
		/// frees it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLTCashQRCallbackInvoker); }
		}

		/// <summary>
		/// Returns the managed object already tied to the handle, or a new wrapper for it; transfer
		/// decides whether that object takes over the JNI reference.
		/// </summary>
		public static Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException, naming both classes, before the base object is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.tcashqr.CLTCashQRCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before the base release and zeroes the field, so a second
		/// Dispose skips the delete rather than freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLTCashQRCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is copied to a global one, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared by every instance; it stays null until its getter first runs.
		/// </summary>
		static Delegate cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnCheckTCashQRStatusError once with JNINativeWrapper.CreateDelegate, which
		/// routes exceptions thrown inside it through the Android runtime's handling. Later
		/// requests get the cached delegate.
		/// </summary>
		static Delegate GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry point for calls from Java: the JNI handles for the target and the argument become
		/// managed objects, then the interface method runs. DoNotTransfer leaves the references
		/// with the JNI caller's frame, so no wrapper deletes them.
		/// </summary>
		static void n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTCashQRStatusError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID; it stays zero until the first call looks it up on
		/// this instance's class_ref.
		/// </summary>
		IntPtr id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnCheckTCashQRStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// The signature reads as one CLErrorResponse parameter and a void return. It must
			// match the Java declaration exactly, or the lookup fails on this first call.
			if (id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// One-slot argument array on the stack, released when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// The same pattern repeats for the status success callback, whose parameter is
		/// CLTCashQRResponse from the payment package.
		/// </summary>
		static Delegate cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		static Delegate GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		static void n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTCashQRStatusSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		public unsafe void OnCheckTCashQRStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0)
		{
			if (id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
		}

		/// <summary>
		/// The same pattern again for OnTCashQRError, which takes a CLErrorResponse like the status
		/// error callback.
		/// </summary>
		static Delegate cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTCashQRError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnTCashQRError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		static Delegate GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		/// <summary>
		/// __this is resolved by interface type, so whichever managed object is tied to the Java
		/// instance receives the call, not only this invoker.
		/// </summary>
		static void n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTCashQRSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		public unsafe void OnTCashQRSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0)
		{
			if (id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Handle is the wrapped Java instance. The method ID came from that instance's own
			// class, so the call reaches that class's implementation.
			JNIEnv.CallVoidMethod  (Handle, id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
		}

	}
}
