/*
 * Lets .NET code call a Java object that implements ICLCashPresenter through JNI, and lets Java
 * call a .NET implementation through a registered native callback. The constructor checks the
 * handle's class and keeps a global reference to the object's runtime class. DoPayCash looks up
 * the Java method id on that class once, then invokes it. Dispose releases the class reference
 * before base disposal.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Cash {

	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/payment/cash/ICLCashPresenter", DoNotGenerateAcw=true)]
	internal class ICLCashPresenterInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashPresenter {
		/// <summary>
		/// Resolved once per type; Validate uses it to reject handles whose object does not
		/// implement the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/cash/ICLCashPresenter");

		/// <summary>
		/// Method ids in DoPayCash are looked up against this class, so it is held as a global
		/// reference until Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLCashPresenterInvoker); }
		}

		public static new global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashPresenter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.cash.ICLCashPresenter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion lets repeated Dispose calls skip freeing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLCashPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference is valid only in the current JNI frame, so it is promoted to a
			// global one and the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_doPayCash_Lcom_jalrania_android_sdk_CLPayment_;
		static Delegate GetDoPayCash_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			// Created on first request and cached in a static field, so all instances share one
			// delegate.
			if (cb_doPayCash_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doPayCash_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPayCash_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doPayCash_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Called from Java; DoNotTransfer is used because the JNI caller keeps ownership of both
		/// handles.
		/// </summary>
		static void n_DoPayCash_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPayCash (p0);
		}

		IntPtr id_doPayCash_Lcom_jalrania_android_sdk_CLPayment_;
		public unsafe void DoPayCash (global::Com.Jalrania.Android.Sdk.CLPayment p0)
		{
			if (id_doPayCash_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doPayCash_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doPayCash", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			// One slot matches the single argument in the
			// "(Lcom/jalrania/android/sdk/CLPayment;)V" signature, which returns void.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_doPayCash_Lcom_jalrania_android_sdk_CLPayment_, __args);
		}

	}

}
