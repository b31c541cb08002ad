/*
 * Wraps a Java object that implements a payment callback interface, so managed code can call its
 * six callbacks through JNI (status-check success and error, printing success and error, QR
 * success and error), and so Java can invoke the same callbacks on a managed implementation. The
 * constructor validates the handle and caches a global reference to the object's runtime class.
 * Each public method looks up its Java method ID on that class the first time it runs, then calls
 * it with one object argument. In the other direction, each callback has a static delegate,
 * created on first request, that points at a static n_ method; that method resolves the managed
 * receiver and argument and calls the interface method. Dispose releases the cached class
 * reference before handing the rest of the teardown to the base.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Tcashqr {

/// <summary>
/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type; it only wraps
/// existing Java instances of the named interface.
/// </summary>
[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService", DoNotGenerateAcw=true)]
internal class ICLTCashQRServiceInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService {

	/// <summary>
	/// Interface class reference, looked up once when the type is initialized; only Validate uses
	/// it, for the instance-of check, and never for method lookup.
	/// </summary>
	static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService");

	/// <summary>
	/// Returns the per-instance runtime class reference rather than the interface class, matching
	/// the class that every method ID below is looked up on.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Names this invoker as the managed type that pairs with ThresholdClass.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (ICLTCashQRServiceInvoker); }
	}

	/// <summary>
	/// Global reference to the concrete Java class of the wrapped object, owned by this instance;
	/// the constructor sets it, Dispose releases it, and every method ID lookup uses it.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Returns the managed peer for a handle; transfer decides whether ownership of the handle's
	/// reference passes to the result, and new hides the inherited static GetObject.
	/// </summary>
	public static new Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService> (handle, transfer);
	}
	
	/// <summary>
	/// Runs as the argument to the base constructor, so a handle whose object does not implement
	/// the interface throws InvalidCastException before any wrapper state exists.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.tcashqr.ICLTCashQRService"));
		return handle;
	}
	
	protected override void Dispose (bool disposing)
	{
		// This guard lets Dispose run more than once, because after the first call class_ref is
		// zero and the delete is skipped.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		// Zeroing after the delete is what stops a second Dispose from deleting the same global
		// reference twice.
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// transfer tells the base how to treat the reference behind handle; Validate has already run
	/// by the time this body executes.
	/// </summary>
	public ICLTCashQRServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns the object's runtime class as a local reference, valid only
		// within the current JNI frame.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		// Promoting it to a global reference keeps the class usable in later calls, after the
		// current JNI frame has ended.
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		// The local reference is freed at once so that repeated construction does not fill the
		// local reference table.
		JNIEnv.DeleteLocalRef (local_ref);
	}
	/// <summary>
	/// Cached delegate for the Java-to-managed path of onCheckTCashQRStatusError; it stays null
	/// until its getter first runs and is then reused.
	/// </summary>
	static Delegate cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
	static Delegate GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
	{
		if (cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
			cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
		return cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
	}

	/// <summary>
	/// The three parameters are raw handles: the JNI environment, the receiving Java object, and
	/// the single callback argument.
	/// </summary>
	static void n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// DoNotTransfer is used because both handles belong to the calling JNI frame, so the peers
		// looked up here must not delete them.
		global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Dispatches to whichever managed object implements the interface for that Java object.
		__this.OnCheckTCashQRStatusError (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID cache for this instance, zero until the first call.
	/// </summary>
	IntPtr id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
	public unsafe void OnCheckTCashQRStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
	{
		// The lookup uses class_ref, the object's concrete class, which carries the interface
		// method; the descriptor means one argument of the error response class and a void return.
		if (id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
			id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
		// A single stack slot matches the single parameter and is only read during the call below.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// The cast picks the base Handle, meaning the wrapped Java instance, and the call returns
		// only after the Java method has finished.
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
	}

	/// <summary>
	/// Same lazy delegate pattern as the status error handler, here for onCheckTCashQRStatusSuccess
	/// with a CLTCashQRResponse argument.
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
		global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The argument handle is resolved as CLTCashQRResponse rather than as an error response,
		// which is the only difference from the error path.
		global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnCheckTCashQRStatusSuccess (p0);
	}
#pragma warning restore 0169

	IntPtr id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
	public unsafe void OnCheckTCashQRStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0)
	{
		// Same lookup as the error variant; only the descriptor differs, naming the response class
		// as the parameter type.
		if (id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
			id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
	}

	/// <summary>
	/// The printing error callback follows the same pattern and takes the same error response type
	/// as onCheckTCashQRStatusError.
	/// </summary>
	static Delegate cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
	static Delegate GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
	{
		if (cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
			cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_);
		return cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
	}

	static void n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnPrintingError (p0);
	}
#pragma warning restore 0169

	IntPtr id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
	public unsafe void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
	{
		if (id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
			id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
	}

	/// <summary>
	/// The printing success delegate takes a printer companion object rather than a response
	/// object.
	/// </summary>
	static Delegate cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
	static Delegate GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
	{
		if (cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
			cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
		return cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
	}

	static void n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// This is the only callback here whose argument is neither an error response nor a QR
		// response.
		global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnPrintingSuccess (p0);
	}
#pragma warning restore 0169

	IntPtr id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
	public unsafe void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
	{
		// The descriptor names the printer companion class, so changing the Java parameter type
		// needs this string and the conversion in the n_ method above to change together.
		if (id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
			id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
	}

	/// <summary>
	/// Delegate for the QR error callback, built on first request like the others.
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
		global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnTCashQRError (p0);
	}
#pragma warning restore 0169

	IntPtr id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
	public unsafe void OnTCashQRError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
	{
		// Same error response descriptor as the other two error callbacks; only the method name
		// selects a different Java method.
		if (id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
			id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
	}

	/// <summary>
	/// Delegate for the QR success callback, mirroring the status success path.
	/// </summary>
	static Delegate cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
	static Delegate GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
	{
		if (cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
			cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
		return cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
	}

	static void n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnTCashQRSuccess (p0);
	}
#pragma warning restore 0169

	IntPtr id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
	public unsafe void OnTCashQRSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0)
	{
		// Each of the six public methods keeps its own ID field, so one callback's cached lookup
		// never affects another's.
		if (id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
			id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
	}

}
}
