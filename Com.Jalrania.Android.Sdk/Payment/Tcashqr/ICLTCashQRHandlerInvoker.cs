/*
 * Lets managed code drive a Java object that implements the handler interface as an
 * ICLTCashQRHandler, and lets Java reach managed implementations of it. Six operations are
 * bridged: doCheckTCashQRStatus, doPrintQR and doProceedTCashQRPayment pass one object each, while
 * doStartTCashHandler, doResumeTCashHandler and doStopTCashHandler pass none. Each public method
 * finds its Java method ID on the instance's class on first use and calls it through JNI. Each
 * static n_ method maps Java's handles to managed objects and calls the interface member. Nothing
 * here orders start, resume and stop; every call is forwarded as made.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Tcashqr
{
	/// <summary>
	/// Binds the invoker to the Java interface by name. DoNotGenerateAcw=true keeps any Java-side
	/// wrapper class from being produced, because this type only wraps existing Java instances.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/tcashqr/ICLTCashQRHandler", DoNotGenerateAcw=true)]
	internal class ICLTCashQRHandlerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler {
		/// <summary>
		/// Class of the interface itself, resolved once when the type initialises; Validate tests
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/tcashqr/ICLTCashQRHandler");

		/// <summary>
		/// Global reference to the runtime class of this particular instance; it is set in the
		/// constructor and cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports this instance's class reference and the invoker type to the Java.Lang.Object
		/// base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLTCashQRHandlerInvoker); }
		}

		public static Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler> (handle, transfer);
		}

		/// <summary>
		/// A handle whose object does not implement the interface throws InvalidCastException with
		/// its actual class name. Any other handle is returned unchanged for the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.tcashqr.ICLTCashQRHandler"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before base disposal and zeroes the field, so a
		/// repeated Dispose skips the delete. Calls made after Dispose have no class or handle to
		/// work with.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor takes the handle. The body needs this.Handle,
		/// so the class lookup can only happen after the base has stored it.
		/// </summary>
		public ICLTCashQRHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			// The local class reference is promoted to a global one, which outlives this JNI
			// frame. The local copy is then deleted so it does not hold a local reference slot.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache shared by all instances, filled on the first call of the getter
		/// below.
		/// </summary>
		static Delegate cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate wrapping n_DoCheckTCashQRStatus. It is created with
		/// JNINativeWrapper.CreateDelegate on the first request and reused after that.
		/// </summary>
		static Delegate GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		/// <summary>
		/// Runs when Java invokes the method. The target handle is looked up as an
		/// ICLTCashQRHandler and the CLTCashQRResponse argument is wrapped without taking
		/// ownership, then the managed method is called.
		/// </summary>
		static void n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckTCashQRStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		public unsafe void DoCheckTCashQRStatus (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0)
		{
			// Looked up once per instance. The signature means one CLTCashQRResponse argument from
			// the payment package and a void return.
			if (id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			// Single-element JValue array on the stack holding p0, passed as the argument list.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
		}

		static Delegate cb_doPrintQR_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintQR_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintQR_Landroid_graphics_Bitmap_ == null)
				cb_doPrintQR_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintQR_Landroid_graphics_Bitmap_);
			return cb_doPrintQR_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Same mapping for doPrintQR, with the argument wrapped as an Android.Graphics.Bitmap.
		/// </summary>
		static void n_DoPrintQR_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintQR (p0);
		}
#pragma warning restore 0169

		IntPtr id_doPrintQR_Landroid_graphics_Bitmap_;
		public unsafe void DoPrintQR (global::Android.Graphics.Bitmap p0)
		{
			// Signature (Landroid/graphics/Bitmap;)V: one Bitmap argument and a void return.
			if (id_doPrintQR_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintQR_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintQR", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_doPrintQR_Landroid_graphics_Bitmap_, __args);
		}

		static Delegate cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Maps Java's doProceedTCashQRPayment call onto the managed method, wrapping the payment
		/// argument without taking its reference.
		/// </summary>
		static void n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedTCashQRPayment (p0);
		}
#pragma warning restore 0169

		IntPtr id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
		/// <summary>
		/// Forwards the payment object to Java's doProceedTCashQRPayment. The signature names
		/// com/jalrania/android/sdk/CLPayment, not a type under the payment package.
		/// </summary>
		public unsafe void DoProceedTCashQRPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0)
		{
			if (id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
		}

		static Delegate cb_doResumeTCashHandler;
#pragma warning disable 0169
		static Delegate GetDoResumeTCashHandlerHandler ()
		{
			// The no-argument methods use Action<IntPtr, IntPtr>, carrying only the JNI
			// environment and the target, since Java passes nothing else.
			if (cb_doResumeTCashHandler == null)
				cb_doResumeTCashHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoResumeTCashHandler);
			return cb_doResumeTCashHandler;
		}

		/// <summary>
		/// Only the target handle needs mapping; there is no argument to wrap.
		/// </summary>
		static void n_DoResumeTCashHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoResumeTCashHandler ();
		}
#pragma warning restore 0169

		IntPtr id_doResumeTCashHandler;
		public void DoResumeTCashHandler ()
		{
			if (id_doResumeTCashHandler == IntPtr.Zero)
				id_doResumeTCashHandler = JNIEnv.GetMethodID (class_ref, "doResumeTCashHandler", "()V");
			// With no arguments, no JValue array is built and the method needs no unsafe context.
			JNIEnv.CallVoidMethod  (Handle, id_doResumeTCashHandler);
		}

		/// <summary>
		/// Start and stop below follow the resume pattern exactly, differing only in the Java
		/// method name.
		/// </summary>
		static Delegate cb_doStartTCashHandler;
#pragma warning disable 0169
		static Delegate GetDoStartTCashHandlerHandler ()
		{
			if (cb_doStartTCashHandler == null)
				cb_doStartTCashHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStartTCashHandler);
			return cb_doStartTCashHandler;
		}

		static void n_DoStartTCashHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStartTCashHandler ();
		}
#pragma warning restore 0169

		IntPtr id_doStartTCashHandler;
		public void DoStartTCashHandler ()
		{
			if (id_doStartTCashHandler == IntPtr.Zero)
				id_doStartTCashHandler = JNIEnv.GetMethodID (class_ref, "doStartTCashHandler", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_doStartTCashHandler);
		}

		static Delegate cb_doStopTCashHandler;
#pragma warning disable 0169
		static Delegate GetDoStopTCashHandlerHandler ()
		{
			if (cb_doStopTCashHandler == null)
				cb_doStopTCashHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopTCashHandler);
			return cb_doStopTCashHandler;
		}

		static void n_DoStopTCashHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStopTCashHandler ();
		}
#pragma warning restore 0169

		IntPtr id_doStopTCashHandler;
		public void DoStopTCashHandler ()
		{
			if (id_doStopTCashHandler == IntPtr.Zero)
				id_doStopTCashHandler = JNIEnv.GetMethodID (class_ref, "doStopTCashHandler", "()V");
			// Forwards doStopTCashHandler to the wrapped Java instance; nothing here checks that a
			// start came first.
			JNIEnv.CallVoidMethod  (Handle, id_doStopTCashHandler);
		}

	}
}
