/*
 * Lets C# call doSendReceipt on any Java object that implements the interface but has no dedicated
 * managed class. Construction first checks that the object really implements the interface, then
 * keeps a global reference to its concrete Java class. The method ID is resolved against that
 * class, and Dispose releases the reference. DoSendReceipt always calls virtually, so the Java
 * object's own implementation runs.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Sendreceipt
{
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/ICLSendReceiptHandler", DoNotGenerateAcw=true)]
	internal class ICLSendReceiptHandlerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandler {
		/// <summary>
		/// Global reference to the interface class, looked up once when the type initializes and
		/// used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/sendreceipt/ICLSendReceiptHandler");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLSendReceiptHandlerInvoker); }
		}

		/// <summary>
		/// Runs before the base constructor, so a wrong object is rejected before any wrapper holds
		/// its handle. The exception message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.sendreceipt.ICLSendReceiptHandler"));
			return handle;
		}

		/// <summary>
		/// Releases this instance's class reference before the base disposes the object handle.
		/// Zeroing it stops a repeated Dispose from deleting the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Kept per instance because different implementing classes need their own class reference;
		/// ThresholdClass returns it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already bound to the handle, or a new wrapper, typed as the
		/// interface.
		/// </summary>
		public static new global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandler> (handle, transfer);
		}

		public ICLSendReceiptHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference. It is promoted to a global one so that it
			// outlives this call, and then the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		static Delegate GetDoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_DoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_));
			return cb_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Forwards a Java call on the interface method to whichever managed object is bound to the
		/// receiver.
		/// </summary>
		static void n_DoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoSendReceipt (p0);
		}

		/// <summary>
		/// An instance field rather than a static one, because the ID belongs to the concrete class
		/// in class_ref and can differ between implementing classes.
		/// </summary>
		IntPtr id_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void DoSendReceipt (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? p0)
		{
			if (id_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doSendReceipt", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Always a virtual call, so the implementing Java class's own doSendReceipt runs.
			JNIEnv.CallVoidMethod (Handle, id_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

	}
}
