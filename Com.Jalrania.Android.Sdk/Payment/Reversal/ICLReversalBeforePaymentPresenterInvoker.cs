/*
 * Lets managed code call doReversalBeforePayment on a Java object known only through the
 * ICLReversalBeforePaymentPresenter interface. The constructor first checks that the handle
 * implements the interface. It then keeps a global reference to the object's concrete class, which
 * method lookups use and Dispose releases. The static handler and callback cover the opposite
 * direction, from Java into a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalBeforePaymentPresenter", DoNotGenerateAcw=true)]
	internal partial class ICLReversalBeforePaymentPresenterInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenter {
		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface, so method
		/// IDs resolve against the class that implements the method.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenter> (handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the base constructor call, so a handle of the wrong type throws
		/// InvalidCastException before the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.reversal.ICLReversalBeforePaymentPresenter"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after DeleteGlobalRef means a second Dispose skips the delete instead
		/// of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLReversalBeforePaymentPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which would be invalid outside the current
			// JNI frame. It is promoted to a global reference and the local one is released at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLReversalBeforePaymentPresenterInvoker); }
		}

		/// <summary>
		/// Class reference of the interface itself, looked up once per process and used only by
		/// Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/reversal/ICLReversalBeforePaymentPresenter");

		static Delegate cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
#pragma warning disable 0169
		/// <summary>
		/// Used when a managed type implements the interface and Java calls doReversalBeforePayment
		/// on it; the delegate is created on first request only.
		/// </summary>
		static Delegate GetDoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler ()
		{
			if (cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == null)
				cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_);
			return cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		}

		static void n_DoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoReversalBeforePayment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The ID is cached per instance, not statically, because each invoker may wrap a different
		/// concrete class.
		/// </summary>
		IntPtr id_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		public unsafe void DoReversalBeforePayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed p0)
		{
			if (id_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == IntPtr.Zero)
				id_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNIEnv.GetMethodID (class_ref, "doReversalBeforePayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A plain virtual call with no threshold check, since this invoker only stands for a
			// Java implementation.
			JNIEnv.CallVoidMethod (Handle, id_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_, __args);
		}

	}
}
