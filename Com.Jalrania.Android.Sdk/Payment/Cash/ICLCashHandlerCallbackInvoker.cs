/*
 * Wraps a Java object that implements CLCashHandlerCallback, so managed code can call it as
 * ICLCashHandlerCallback, and provides the entry points Java uses to reach a managed
 * implementation. Unlike the presenter, it keeps a per-instance global reference to the wrapped
 * object's actual class, plus per-instance method IDs looked up on that class. Dispose releases
 * the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Cash
{
	/// <summary>
	/// <para>CashPresenterCallback</para>
	/// </summary>
	/// <java-name>com/jalrania/android/sdk/payment/cash/CLCashHandlerCallback</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/cash/CLCashHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLCashHandlerCallbackInvoker : Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface. Dispose
		/// deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a handle to its managed ICLCashHandlerCallback peer, with transfer deciding who
		/// owns the reference.
		/// </summary>
		public static new global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A Java object that does not
		/// implement the interface is rejected with an error that names its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.cash.CLCashHandlerCallback"));
			return handle;
		}

		/// <summary>
		/// The class reference is zeroed after deletion, so a repeated Dispose does not delete it
		/// twice. The base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLCashHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference so it
			// outlives the current JNI frame, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Interface class handle, loaded when the type initializes and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/cash/CLCashHandlerCallback");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLCashHandlerCallbackInvoker); }
		}

		static Delegate cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}
#pragma warning restore 0169

		static void n_OnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCashPaymentError (p0);
		}

		/// <summary>
		/// Per instance rather than static, because it is looked up on this object's own class_ref,
		/// which can differ between wrapped objects.
		/// </summary>
		IntPtr id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnCashPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCashPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Always a virtual call, so the Java object's own implementation runs. There is no
			// subclass branch here.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry. It finds the managed implementation behind the Java this and
		/// passes it the resolved payment response.
		/// </summary>
		static void n_OnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCashPaymentSuccess (p0);
		}

		/// <summary>
		/// Per-instance ID for onCashPaymentSuccess, filled in on the first call.
		/// </summary>
		IntPtr id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnCashPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			if (id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onCashPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

	}
}
