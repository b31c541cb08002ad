/*
 * Wraps a Java object that implements the Java interface ICLTMoneyService, so managed code can use
 * it as the managed ICLTMoneyService interface. Calls go both ways through eight callbacks, each
 * taking one argument: T-money success and error, cancel success and error, status-check success
 * and error, and printing success and error. In the managed-to-Java direction, each public method
 * looks up a JNI method ID on the object's runtime class, caches it, and calls it through
 * JNIEnv.CallVoidMethod. In the Java-to-managed direction, each static n_ method finds the managed
 * peer for the Java receiver and its argument, then calls the matching interface method. The class
 * reference taken in the constructor is shared by all method-ID lookups and is released in
 * Dispose, so no method may be called after disposal.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk.Payment.Tmoney
{
	/// <summary>
	/// Binds this managed type to the Java interface name given here. DoNotGenerateAcw tells the
	/// Xamarin build not to create a Java callable wrapper for this class, because it only wraps
	/// Java objects that already exist.
	/// </summary>
	[Register("com/jalrania/android/sdk/payment/tmoney/ICLTMoneyService", DoNotGenerateAcw = true)]
    internal class ICLTMoneyServiceInvoker : global::Java.Lang.Object, ICLTMoneyService, IJavaObject, IDisposable
    {
        /// <summary>
        /// Class reference for the Java interface itself, looked up once per process when the type
        /// is first initialized. Validate uses it to check instances, and this code never releases
        /// it.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("com/jalrania/android/sdk/payment/tmoney/ICLTMoneyService");
        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not the interface. Every
        /// GetMethodID call below resolves against it, so it stays set from the constructor until
        /// Dispose clears it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Gives the base Java.Lang.Object the actual runtime class rather than the interface
        /// class, so lookups it makes through ThresholdClass target the concrete implementation.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Pairs with ThresholdClass: it names this invoker as the managed type that those lookups
        /// belong to.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof (ICLTMoneyServiceInvoker); }
        }

        /// <summary>
        /// Returns the managed wrapper for a raw JNI handle. Java.Lang.Object.GetObject either
        /// reuses a peer that is already registered or creates one, and transfer states whether
        /// that peer takes ownership of the handle's reference.
        /// </summary>
        public static ICLTMoneyService GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ICLTMoneyService> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, because it is evaluated as that constructor's
        /// argument. A handle whose object does not implement the interface is therefore rejected
        /// before any wrapper state exists.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The error message names the object's real Java class and the expected interface, so
            // a failed cast shows both types.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.tmoney.ICLTMoneyService"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference before base disposal releases the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Zeroing the field makes a second Dispose call skip the delete. Any later method-ID
            // lookup would then be passed a zero class.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Handle is available in the body because the base constructor has already stored the
        /// validated handle, taking ownership as the transfer argument says.
        /// </summary>
        public ICLTMoneyServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which stays valid only in the current JNI
            // frame. It is promoted to a global reference so later calls on other threads or
            // frames can use it. The local reference is then deleted so it does not take up a slot
            // in the local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache of the delegate that Java calls for onCancelTMoneyError. It is shared by
        /// all instances and created on first request.
        /// </summary>
        static Delegate cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate lazily and then returns the same instance each time.
        /// JNINativeWrapper.CreateDelegate wraps the n_ method so that a managed exception thrown
        /// inside it is handled at the JNI boundary instead of unwinding into Java frames.
        /// </summary>
        static Delegate GetOnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler()
        {
            if (cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Entry point when Java calls onCancelTMoneyError. Both the receiver and the argument are
        /// wrapped with DoNotTransfer because the caller still owns those references, and the call
        /// is then forwarded to the managed implementation.
        /// </summary>
        static void n_OnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnCancelTMoneyError (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the JNI method ID. IntPtr.Zero means it has not been looked up
        /// yet, so the lookup runs once per wrapper and later calls reuse the ID.
        /// </summary>
        IntPtr id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        /// <summary>
        /// Calls the Java onCancelTMoneyError on the wrapped object. The descriptor
        /// "(Lcom/jalrania/android/sdk/CLErrorResponse;)V" means one object parameter of that class
        /// and a void return, and it must match the Java method exactly or GetMethodID fails.
        /// </summary>
        public unsafe void OnCancelTMoneyError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
        {
            if (id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
                id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
            // The argument array is allocated on the stack with a single slot, matching the
            // method's one parameter. It is valid only for the duration of this call.
            JValue* __args = stackalloc JValue [1];
            // new JValue(p0) stores the JNI handle of the managed peer, so Java receives the same
            // Java object that p0 wraps.
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for onCancelTMoneySuccess. It is filled lazily in the same way as the
        /// cancel-error cache above.
        /// </summary>
        static Delegate cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
        static Delegate GetOnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler()
        {
            if (cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
                cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
            return cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        }

        /// <summary>
        /// Java-to-managed path for a successful cancel: it wraps the CLTMoneyResponse argument
        /// without taking ownership and forwards it to OnCancelTMoneySuccess.
        /// </summary>
        static void n_OnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnCancelTMoneySuccess (p0);
        }
#pragma warning restore 0169

        IntPtr id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        /// <summary>
        /// Its descriptor differs from the error variant only in the parameter class,
        /// payment/CLTMoneyResponse. The method ID is therefore cached in a separate field.
        /// </summary>
        public unsafe void OnCancelTMoneySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0)
        {
            if (id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
                id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for onCheckTMoneyStatusError.
        /// </summary>
        static Delegate cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
        static Delegate GetOnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler()
        {
            if (cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Forwards a status-check error from Java to OnCheckTMoneyStatusError, passing a
        /// CLErrorResponse wrapper that does not own the reference.
        /// </summary>
        static void n_OnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnCheckTMoneyStatusError (p0);
        }
#pragma warning restore 0169

        IntPtr id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        /// <summary>
        /// Managed-to-Java call for a status-check error. It follows the same steps as the other
        /// methods: a lazy ID lookup against class_ref, a one-slot stack argument array, then
        /// CallVoidMethod on Handle.
        /// </summary>
        public unsafe void OnCheckTMoneyStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
        {
            if (id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
                id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for onCheckTMoneyStatusSuccess.
        /// </summary>
        static Delegate cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
        static Delegate GetOnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler()
        {
            if (cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
                cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
            return cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        }

        /// <summary>
        /// Forwards a successful status check from Java to OnCheckTMoneyStatusSuccess, passing a
        /// CLTMoneyResponse wrapper.
        /// </summary>
        static void n_OnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnCheckTMoneyStatusSuccess (p0);
        }
#pragma warning restore 0169

        IntPtr id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        /// <summary>
        /// Invokes the Java onCheckTMoneyStatusSuccess with a CLTMoneyResponse argument. The ID
        /// field starts at zero on each new wrapper, so the first call on every instance does one
        /// lookup.
        /// </summary>
        public unsafe void OnCheckTMoneyStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0)
        {
            if (id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
                id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for onPrintingError.
        /// </summary>
        static Delegate cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
        static Delegate GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler()
        {
            if (cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Forwards a printing error from Java to OnPrintingError.
        /// </summary>
        static void n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPrintingError (p0);
        }
#pragma warning restore 0169

        IntPtr id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        /// <summary>
        /// Managed-to-Java call for a printing error, using the shared CLErrorResponse descriptor
        /// shape.
        /// </summary>
        public unsafe void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
        {
            if (id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
                id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for onPrintingSuccess. It is the only callback here whose argument is a
        /// CLPrinterCompanion rather than a response object.
        /// </summary>
        static Delegate cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
        static Delegate GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler()
        {
            if (cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
                cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
            return cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
        }

        /// <summary>
        /// Wraps the Java CLPrinterCompanion argument with DoNotTransfer and passes it to
        /// OnPrintingSuccess.
        /// </summary>
        static void n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPrintingSuccess (p0);
        }
#pragma warning restore 0169

        IntPtr id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
        /// <summary>
        /// Its descriptor names companion/printer/CLPrinterCompanion, which is why this file
        /// imports Companion.Printer.
        /// </summary>
        public unsafe void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
        {
            if (id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
                id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
        }

        /// <summary>
        /// Delegate cache for onTMoneyError.
        /// </summary>
        static Delegate cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
        static Delegate GetOnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler()
        {
            if (cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Forwards a T-money error from Java to OnTMoneyError.
        /// </summary>
        static void n_OnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTMoneyError (p0);
        }
#pragma warning restore 0169

        IntPtr id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        /// <summary>
        /// Managed-to-Java call for a T-money error. If Dispose has already cleared class_ref, the
        /// lookup here is made with a zero class.
        /// </summary>
        public unsafe void OnTMoneyError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
        {
            if (id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
                id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for onTMoneySuccess, the last of the eight callbacks.
        /// </summary>
        static Delegate cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
        static Delegate GetOnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler()
        {
            if (cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
                cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
            return cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        }

        /// <summary>
        /// Forwards a successful T-money result from Java to OnTMoneySuccess.
        /// </summary>
        static void n_OnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTMoneySuccess (p0);
        }
#pragma warning restore 0169

        IntPtr id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        /// <summary>
        /// Calls the Java onTMoneySuccess with a CLTMoneyResponse. Like every method here, it
        /// returns nothing, and any Java-side result reaches managed code only through the
        /// callbacks above.
        /// </summary>
        public unsafe void OnTMoneySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0)
        {
            if (id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
                id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
        }
    }
}
