/*
 * Lets managed code treat a Java object implementing the CLPaymentHandlerCallback Java interface
 * as an ICLPaymentHandlerCallback, and carries calls in both directions. Outbound, each public
 * method looks up a JNI method ID against class_ref the first time it runs, packs its arguments
 * into a stack-allocated JValue array, and invokes the Java method on Handle. Inbound, each static
 * n_ method takes the raw JNI pointers from a Java call, wraps them as managed objects and
 * forwards them to the managed callback; a matching Get…Handler method hands out a cached delegate
 * around it. The constructor must validate the handle before the base class takes it, and must
 * fill class_ref before any method ID is looked up; Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash {
	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw tells the Android build not to
	/// create a Java callable wrapper for it, because the Java object it wraps already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/payment/noncash/CLPaymentHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLPaymentHandlerCallbackInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback {
		/// <summary>
		/// Global JNI reference to the wrapped object's runtime class, set once in the constructor.
		/// Every GetMethodID call below resolves against it, and it is Zero again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the wrapped object's own class, not the interface class, to the Java.Lang.Object
		/// base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type to the Java.Lang.Object base, paired with ThresholdClass
		/// above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLPaymentHandlerCallbackInvoker); }
		}

		/// <summary>
		/// Returns a managed ICLPaymentHandlerCallback for a raw JNI handle through
		/// Java.Lang.Object.GetObject; transfer states who owns the handle's reference after the
		/// call.
		/// </summary>
		public static  global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, so a handle whose object does not implement the
		/// interface fails before the base constructor takes ownership of it. The check uses the
		/// static java_class_ref. The exception message names the object's actual Java class, taken
		/// from the instance, next to the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.noncash.CLPaymentHandlerCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is non-zero, then sets it to Zero, so a
		/// second Dispose call does not delete it again. The base class is disposed last, after
		/// this cleanup.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	/// <summary>
	/// Handle is set by the base constructor, so the class lookup must come after it.
	/// GetObjectClass returns a local reference that lasts only for the current JNI frame. It is
	/// promoted to a global reference, which later calls can use, and the local one is released at
	/// once.
	/// </summary>
	public ICLPaymentHandlerCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Caches the marshaling delegate for onPaymentError so that every request gets the same
		/// instance; it stays null until the first request.
		/// </summary>
		static Delegate cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first use by wrapping n_OnPaymentError… with
		/// JNINativeWrapper.CreateDelegate; the four IntPtr parameters are the JNI environment, the
		/// Java receiver and the two arguments. The null check has no lock, so two threads racing
		/// here can each build one, and the last write wins.
		/// </summary>
		static Delegate GetOnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_Handler ()
		{
			if (cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ == null)
				cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_);
			return cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls onPaymentError. All three references belong to the Java caller and
		/// are read with DoNotTransfer, so none of them is released here. p1 is copied into a
		/// managed string before the managed OnPaymentError is called.
		/// </summary>
		static void n_OnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPaymentError (p0, p1);
		}

#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
		/// <summary>
		/// The JNI signature names a CLErrorResponse and a java.lang.String parameter and a void
		/// return. It must match the Java declaration exactly, or the lookup fails. The managed
		/// string is turned into a new Java string, passed as the second JValue, and its local
		/// reference is deleted after the call, so repeated calls don't build up local references.
		/// </summary>
		public unsafe void OnPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0, string p1)
		{
			if (id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for onPaymentSuccess, built on first request like the one above.
		/// </summary>
		static Delegate cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Runs when Java calls onPaymentSuccess. It wraps the receiver and the CLPaymentResponse
		/// argument without taking ownership and forwards them to the managed OnPaymentSuccess.
		/// </summary>
		static void n_OnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPaymentSuccess (p0);
		}

#pragma warning restore 0169

		IntPtr id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Calls onPaymentSuccess on the Java object with its single object argument. No local
		/// reference is created here, so nothing is released after CallVoidMethod.
		/// </summary>
		public unsafe void OnPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			if (id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onPrinterError; the Action has three IntPtr slots because the Java
		/// method takes one argument.
		/// </summary>
		static Delegate cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Runs when Java calls onPrinterError. It wraps the CLErrorResponse argument with
		/// DoNotTransfer and passes it to the managed OnPrinterError.
		/// </summary>
		static void n_OnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterError (p0);
		}

#pragma warning restore 0169

		IntPtr id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Looks up onPrinterError once per instance against class_ref, then passes p0 as the only
		/// JValue.
		/// </summary>
		public unsafe void OnPrinterError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrinterError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onPrinterSuccess; it is null until the first request.
		/// </summary>
		static Delegate cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetOnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Runs when Java calls onPrinterSuccess. It wraps the CLPrinterCompanion argument from the
		/// companion.printer package and forwards it.
		/// </summary>
		static void n_OnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterSuccess (p0);
		}

#pragma warning restore 0169

		IntPtr id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// The signature string must use the companion/printer package path; if it does not match
		/// the Java declaration, GetMethodID fails.
		/// </summary>
		public unsafe void OnPrinterSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			if (id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrinterSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		/// <summary>
		/// Cached delegate for onProvideSignatureRequest.
		/// </summary>
		static Delegate cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Runs when Java calls onProvideSignatureRequest. The CLPaymentResponse argument is
		/// wrapped without transferring ownership, just as in the success path.
		/// </summary>
		static void n_OnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProvideSignatureRequest (p0);
		}

#pragma warning restore 0169

		IntPtr id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Calls onProvideSignatureRequest with the same CLPaymentResponse signature shape as
		/// onPaymentSuccess, but with its own cached method ID.
		/// </summary>
		public unsafe void OnProvideSignatureRequest (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			if (id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onProvideSignatureRequest", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onReaderError.
		/// </summary>
		static Delegate cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Runs when Java calls onReaderError. It wraps the CLErrorResponse argument and forwards
		/// it to the managed OnReaderError.
		/// </summary>
		static void n_OnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderError (p0);
		}

#pragma warning restore 0169

		IntPtr id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Looks up onReaderError once per instance against class_ref, then passes the error object
		/// as the only argument.
		/// </summary>
		public unsafe void OnReaderError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onReaderError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onReaderSuccess.
		/// </summary>
		static Delegate cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		static Delegate GetOnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Runs when Java calls onReaderSuccess. It wraps the CLReaderCompanion argument from the
		/// companion.reader package and forwards it.
		/// </summary>
		static void n_OnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderSuccess (p0);
		}

#pragma warning restore 0169

		IntPtr id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		/// <summary>
		/// Calls onReaderSuccess on the Java object; its signature names the CLReaderCompanion type
		/// from the companion/reader package.
		/// </summary>
		public unsafe void OnReaderSuccess (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0)
		{
			if (id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "onReaderSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
		}

		/// <summary>
		/// Class reference for the interface, looked up by name during static initialization and
		/// used only by Validate. Unlike class_ref, it is shared by all instances and is never
		/// deleted.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/noncash/CLPaymentHandlerCallback");

	}
}
