/*
 * Wraps a Java object that implements the payment-handler interface so managed code can call its
 * methods through JNI, and also carries the entry points Java uses to call those methods on a
 * managed implementation. Construction checks the handle against the interface class, then stores
 * the object's concrete class as a global reference in class_ref. Each interface method has an
 * outgoing path and an incoming path. The outgoing path is the public method: it looks up a JNI
 * method ID against class_ref on first use, caches it, and invokes the Java method. The incoming
 * path starts at a Get…Handler that caches a delegate over a static n_ method; that method
 * resolves the managed peer and its argument, then calls the same interface method on the peer.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash {
  /// <summary>
  /// DoNotGenerateAcw=true stops the Android build from emitting a Java callable wrapper class for
  /// this type. It only wraps instances of the existing Java interface named in the registration
  /// string, so no new Java class is needed.
  /// </summary>
  [global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/ICLPaymentHandler", DoNotGenerateAcw=true)]
  internal class ICLPaymentHandlerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler {
    /// <summary>
    /// Class reference for the interface itself, looked up once when the type is first initialized
    /// and shared by every instance. Only Validate uses it, to test incoming handles; method
    /// lookups use the per-instance class_ref.
    /// </summary>
    static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/jalrania/android/sdk/payment/noncash/ICLPaymentHandler");

    /// <summary>
    /// Global reference to the runtime class of the wrapped object, set in the constructor and
    /// released in Dispose. Method IDs are resolved against this concrete class rather than the
    /// interface, so each call reaches the object's actual implementation.
    /// </summary>
    IntPtr class_ref;
    /// <summary>
    /// The Java.Lang.Object base reads ThresholdClass and ThresholdType to learn which Java class
    /// and managed type this wrapper represents. Returning class_ref ties that answer to the
    /// concrete class captured at construction.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    /// <summary>
    /// Reports this invoker type itself, pairing with the class reference returned by
    /// ThresholdClass.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (ICLPaymentHandlerInvoker); }
    }

    /// <summary>
    /// Gives callers the interface view of a raw Java handle. The base GetObject reuses a managed
    /// peer already registered for the handle, or else builds a wrapper. The transfer value decides
    /// whether that wrapper takes over the handle's reference or leaves it with the caller.
    /// </summary>
    public static global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (handle, transfer);
    }

    /// <summary>
    /// Runs as the argument to the base constructor, so a handle whose object does not implement
    /// the interface throws before any wrapper exists or any reference changes owner. For example,
    /// a handle to a java.lang.String fails the IsInstanceOf test, and the message names
    /// java.lang.String as the source type and the interface as the target. A handle that passes is
    /// returned unchanged.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
      if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.noncash.ICLPaymentHandler"));
      return handle;
    }

    /// <summary>
    /// Deletes the global class reference and zeroes the field, so a repeated Dispose skips the
    /// delete instead of releasing the same reference twice. The base Dispose runs last and
    /// releases the wrapped object's own handle.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      if (this.class_ref != IntPtr.Zero)
        global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    /// <summary>
    /// Validate runs inside the base call, so by the time this body executes, Handle is known to
    /// refer to an implementer of the interface.
    /// </summary>
    public ICLPaymentHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
      // GetObjectClass returns a local reference that is valid only in the current JNI frame and
      // thread. It is promoted to a global reference for class_ref, and the local copy is deleted
      // at once so the local reference table does not fill.
      IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
      this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
      global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
    }
    /// <summary>
    /// Static delegate shared by all instances for the lifetime of the process; it wraps the native
    /// entry point below so Java can call into managed code.
    /// </summary>
    static Delegate cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
    /// <summary>
    /// Creates the delegate on the first request and returns the cached one after that, so the
    /// JNINativeWrapper work is done only once per method.
    /// </summary>
    static Delegate GetDoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
    {
      if (cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
        cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
      return cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
    }

    /// <summary>
    /// Java calls this entry point with the JNI environment, the receiving object and the response
    /// argument. Both references are mapped to managed objects with DoNotTransfer, so they stay
    /// owned by the JNI caller. The call then goes to the managed implementation's DoCancelTMoney.
    /// </summary>
    static void n_DoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoCancelTMoney (p0);
    }
#pragma warning restore 0169

    /// <summary>
    /// Per-instance cache for the method ID; zero means it has not been looked up yet.
    /// </summary>
    IntPtr id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
    /// <summary>
    /// Looks up doCancelTMoney, which takes one CLTMoneyResponse and returns void, on the first
    /// call and reuses the ID afterwards. The argument goes in a one-element, stack-allocated
    /// JValue array built from the wrapper's handle. No new JNI reference is created, so nothing
    /// has to be deleted after the call.
    /// </summary>
    public unsafe void DoCancelTMoney (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0)
    {
      if (id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
        id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "doCancelTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
    }

    /// <summary>
    /// Cached callback delegate for the parameterless printer-companion check.
    /// </summary>
    static Delegate cb_doCheckPrinterCompanion;
#pragma warning disable 0169
    static Delegate GetDoCheckPrinterCompanionHandler ()
    {
      if (cb_doCheckPrinterCompanion == null)
        cb_doCheckPrinterCompanion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCheckPrinterCompanion);
      return cb_doCheckPrinterCompanion;
    }

    /// <summary>
    /// This method takes no argument beyond the receiver, so the native signature has only the
    /// environment and object pointers. That matches the Action&lt;IntPtr, IntPtr&gt; cast in the
    /// getter above; adding a parameter would need the three-pointer form.
    /// </summary>
    static void n_DoCheckPrinterCompanion (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoCheckPrinterCompanion ();
    }
#pragma warning restore 0169

    IntPtr id_doCheckPrinterCompanion;
    /// <summary>
    /// With a ()V signature there is nothing to marshal, so no JValue array is built and
    /// CallVoidMethod is given only the object handle and method ID.
    /// </summary>
    public void DoCheckPrinterCompanion ()
    {
      if (id_doCheckPrinterCompanion == IntPtr.Zero)
        id_doCheckPrinterCompanion = JNIEnv.GetMethodID (class_ref, "doCheckPrinterCompanion", "()V");
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doCheckPrinterCompanion);
    }

    /// <summary>
    /// Same shape as the printer check: a parameterless void method with its own cached delegate.
    /// </summary>
    static Delegate cb_doCheckReaderCompanion;
#pragma warning disable 0169
    static Delegate GetDoCheckReaderCompanionHandler ()
    {
      if (cb_doCheckReaderCompanion == null)
        cb_doCheckReaderCompanion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCheckReaderCompanion);
      return cb_doCheckReaderCompanion;
    }

    /// <summary>
    /// Resolves the receiving Java object to its managed peer without taking ownership of the
    /// reference, then dispatches with no arguments.
    /// </summary>
    static void n_DoCheckReaderCompanion (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoCheckReaderCompanion ();
    }
#pragma warning restore 0169

    /// <summary>
    /// Each invoker instance keeps its own ID cache. A second invoker wrapping another object
    /// repeats the lookup once, against that object's class_ref.
    /// </summary>
    IntPtr id_doCheckReaderCompanion;
    public void DoCheckReaderCompanion ()
    {
      if (id_doCheckReaderCompanion == IntPtr.Zero)
        id_doCheckReaderCompanion = JNIEnv.GetMethodID (class_ref, "doCheckReaderCompanion", "()V");
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doCheckReaderCompanion);
    }

    /// <summary>
    /// Callback delegate for the QR status check, which carries a CLTCashQRResponse argument.
    /// </summary>
    static Delegate cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
    static Delegate GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
    {
      if (cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
        cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
      return cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
    }

    /// <summary>
    /// Converts the incoming reference into a managed CLTCashQRResponse before dispatch. GetObject
    /// returns the peer already known for that handle when one exists.
    /// </summary>
    static void n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoCheckTCashQRStatus (p0);
    }
#pragma warning restore 0169

    IntPtr id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
    /// <summary>
    /// The JNI signature string must match the Java method exactly: one parameter of type
    /// com/jalrania/android/sdk/payment/CLTCashQRResponse and a return of V for void. If it does
    /// not match, GetMethodID fails on the first call rather than at construction.
    /// </summary>
    public unsafe void DoCheckTCashQRStatus (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0)
    {
      if (id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
        id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
    }

    /// <summary>
    /// Callback delegate for the status check that takes a CLTMoneyResponse.
    /// </summary>
    static Delegate cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
    static Delegate GetDoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
    {
      if (cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
        cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
      return cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
    }

    /// <summary>
    /// Same marshaling as the cancel path. Both the receiver and the CLTMoneyResponse are wrapped
    /// with DoNotTransfer before DoCheckTMoneyStatus runs on the managed peer.
    /// </summary>
    static void n_DoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoCheckTMoneyStatus (p0);
    }
#pragma warning restore 0169

    IntPtr id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
    /// <summary>
    /// Uses the same parameter signature as DoCancelTMoney and DoPrintTMoney but keeps its own ID
    /// field, because each method name resolves to a different method ID.
    /// </summary>
    public unsafe void DoCheckTMoneyStatus (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0)
    {
      if (id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
        id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "doCheckTMoneyStatus", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
    }

    /// <summary>
    /// Callback delegate for closing the companion connection, a parameterless void call.
    /// </summary>
    static Delegate cb_doCloseCompanionConnection;
#pragma warning disable 0169
    static Delegate GetDoCloseCompanionConnectionHandler ()
    {
      if (cb_doCloseCompanionConnection == null)
        cb_doCloseCompanionConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCloseCompanionConnection);
      return cb_doCloseCompanionConnection;
    }

    /// <summary>
    /// Looks up the managed peer for the receiver and invokes its DoCloseCompanionConnection; no
    /// arguments need conversion.
    /// </summary>
    static void n_DoCloseCompanionConnection (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoCloseCompanionConnection ();
    }
#pragma warning restore 0169

    IntPtr id_doCloseCompanionConnection;
    /// <summary>
    /// Calls the Java method synchronously on the current thread, and returns when the Java method
    /// returns.
    /// </summary>
    public void DoCloseCompanionConnection ()
    {
      if (id_doCloseCompanionConnection == IntPtr.Zero)
        id_doCloseCompanionConnection = JNIEnv.GetMethodID (class_ref, "doCloseCompanionConnection", "()V");
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doCloseCompanionConnection);
    }

    /// <summary>
    /// Callback delegate for connecting the location provider; no arguments.
    /// </summary>
    static Delegate cb_doConnectLocationProvider;
#pragma warning disable 0169
    static Delegate GetDoConnectLocationProviderHandler ()
    {
      if (cb_doConnectLocationProvider == null)
        cb_doConnectLocationProvider = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoConnectLocationProvider);
      return cb_doConnectLocationProvider;
    }

    /// <summary>
    /// Maps the receiver to its managed implementation and forwards the parameterless call.
    /// </summary>
    static void n_DoConnectLocationProvider (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoConnectLocationProvider ();
    }
#pragma warning restore 0169

    IntPtr id_doConnectLocationProvider;
    /// <summary>
    /// The method ID is resolved against the concrete class, so an override in the wrapped object's
    /// class is the one that runs.
    /// </summary>
    public void DoConnectLocationProvider ()
    {
      if (id_doConnectLocationProvider == IntPtr.Zero)
        id_doConnectLocationProvider = JNIEnv.GetMethodID (class_ref, "doConnectLocationProvider", "()V");
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doConnectLocationProvider);
    }

    /// <summary>
    /// Callback delegate for the parameterless logout call.
    /// </summary>
    static Delegate cb_doLogout;
#pragma warning disable 0169
    static Delegate GetDoLogoutHandler ()
    {
      if (cb_doLogout == null)
        cb_doLogout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoLogout);
      return cb_doLogout;
    }

    /// <summary>
    /// Forwards a Java-side logout call to the managed implementation of the interface.
    /// </summary>
    static void n_DoLogout (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoLogout ();
    }
#pragma warning restore 0169

    IntPtr id_doLogout;
    /// <summary>
    /// Looks up doLogout with signature ()V once per instance, then calls it with no argument
    /// array.
    /// </summary>
    public void DoLogout ()
    {
      if (id_doLogout == IntPtr.Zero)
        id_doLogout = JNIEnv.GetMethodID (class_ref, "doLogout", "()V");
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doLogout);
    }

    /// <summary>
    /// Callback delegate for printing a payment response.
    /// </summary>
    static Delegate cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
    static Delegate GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
    {
      if (cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
        cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
      return cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
    }

    /// <summary>
    /// The argument is a CLPaymentResponse, not the CLTMoneyResponse used by the TMoney print path.
    /// Each one gets its own wrapper type from GetObject.
    /// </summary>
    static void n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoPrint (p0);
    }
#pragma warning restore 0169

    IntPtr id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
    /// <summary>
    /// Passes the response wrapper's existing handle through a single JValue. The Java method
    /// receives the same object the caller holds, so no local reference is created and none is
    /// released.
    /// </summary>
    public unsafe void DoPrint (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
    {
      if (id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
        id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
    }

    /// <summary>
    /// Callback delegate for printing free text given as a list of print objects.
    /// </summary>
    static Delegate cb_doPrintFreeText_Ljava_util_ArrayList_;
#pragma warning disable 0169
    static Delegate GetDoPrintFreeText_Ljava_util_ArrayList_Handler ()
    {
      if (cb_doPrintFreeText_Ljava_util_ArrayList_ == null)
        cb_doPrintFreeText_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintFreeText_Ljava_util_ArrayList_);
      return cb_doPrintFreeText_Ljava_util_ArrayList_;
    }

    /// <summary>
    /// Java passes a java.util.ArrayList. JavaList.FromJniHandle presents it as an IList of
    /// CLPrintObject with DoNotTransfer, leaving the reference with the JNI caller.
    /// </summary>
    static void n_DoPrintFreeText_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> p0 = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoPrintFreeText (p0);
    }
#pragma warning restore 0169

    IntPtr id_doPrintFreeText_Ljava_util_ArrayList_;
    /// <summary>
    /// The declared Java parameter is java.util.ArrayList rather than java.util.List, so the
    /// signature string must name ArrayList for the lookup to succeed.
    /// </summary>
    public unsafe void DoPrintFreeText (global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> p0)
    {
      if (id_doPrintFreeText_Ljava_util_ArrayList_ == IntPtr.Zero)
        id_doPrintFreeText_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "doPrintFreeText", "(Ljava/util/ArrayList;)V");
      // ToLocalJniHandle turns the managed list into a JNI local reference to a Java list. Unlike
      // the single-object methods, this creates a new reference that this method owns.
      IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (p0);
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (native_p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintFreeText_Ljava_util_ArrayList_, __args);
      // The local reference from ToLocalJniHandle is released right after the call. Otherwise it
      // would hold a slot until the native frame returns, and repeated calls within one frame
      // could exhaust the local reference table.
      JNIEnv.DeleteLocalRef (native_p0);
    }

    /// <summary>
    /// Callback delegate for printing a QR bitmap.
    /// </summary>
    static Delegate cb_doPrintTCashQr_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
    static Delegate GetDoPrintTCashQr_Landroid_graphics_Bitmap_Handler ()
    {
      if (cb_doPrintTCashQr_Landroid_graphics_Bitmap_ == null)
        cb_doPrintTCashQr_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintTCashQr_Landroid_graphics_Bitmap_);
      return cb_doPrintTCashQr_Landroid_graphics_Bitmap_;
    }

    /// <summary>
    /// The Bitmap arrives as a JNI reference and is wrapped as Android.Graphics.Bitmap around that
    /// same handle; the wrapper takes no ownership.
    /// </summary>
    static void n_DoPrintTCashQr_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoPrintTCashQr (p0);
    }
#pragma warning restore 0169

    IntPtr id_doPrintTCashQr_Landroid_graphics_Bitmap_;
    /// <summary>
    /// Uses the platform type android/graphics/Bitmap in the signature, and passes the bitmap
    /// wrapper's handle directly as the one argument.
    /// </summary>
    public unsafe void DoPrintTCashQr (global::Android.Graphics.Bitmap p0)
    {
      if (id_doPrintTCashQr_Landroid_graphics_Bitmap_ == IntPtr.Zero)
        id_doPrintTCashQr_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintTCashQr", "(Landroid/graphics/Bitmap;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintTCashQr_Landroid_graphics_Bitmap_, __args);
    }

    /// <summary>
    /// Callback delegate for printing a TMoney response.
    /// </summary>
    static Delegate cb_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
    static Delegate GetDoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
    {
      if (cb_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
        cb_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
      return cb_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
    }

    /// <summary>
    /// Wraps the receiver and the CLTMoneyResponse without taking ownership, then hands both to the
    /// managed DoPrintTMoney.
    /// </summary>
    static void n_DoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoPrintTMoney (p0);
    }
#pragma warning restore 0169

    IntPtr id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
    /// <summary>
    /// Looks up doPrintTMoney on first use and passes the response handle in a one-element stack
    /// array.
    /// </summary>
    public unsafe void DoPrintTMoney (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0)
    {
      if (id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
        id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
    }

    /// <summary>
    /// Callback delegate for the second QR-bitmap print method.
    /// </summary>
    static Delegate cb_doPrintTMoneyQr_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
    static Delegate GetDoPrintTMoneyQr_Landroid_graphics_Bitmap_Handler ()
    {
      if (cb_doPrintTMoneyQr_Landroid_graphics_Bitmap_ == null)
        cb_doPrintTMoneyQr_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintTMoneyQr_Landroid_graphics_Bitmap_);
      return cb_doPrintTMoneyQr_Landroid_graphics_Bitmap_;
    }

    /// <summary>
    /// Wraps the receiver and the Bitmap argument without taking ownership, then forwards to
    /// DoPrintTMoneyQr.
    /// </summary>
    static void n_DoPrintTMoneyQr_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoPrintTMoneyQr (p0);
    }
#pragma warning restore 0169

    IntPtr id_doPrintTMoneyQr_Landroid_graphics_Bitmap_;
    /// <summary>
    /// Same Bitmap signature as DoPrintTCashQr, but the method name differs, so the ID is looked up
    /// and cached separately.
    /// </summary>
    public unsafe void DoPrintTMoneyQr (global::Android.Graphics.Bitmap p0)
    {
      if (id_doPrintTMoneyQr_Landroid_graphics_Bitmap_ == IntPtr.Zero)
        id_doPrintTMoneyQr_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintTMoneyQr", "(Landroid/graphics/Bitmap;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintTMoneyQr_Landroid_graphics_Bitmap_, __args);
    }

    /// <summary>
    /// Callback delegate for proceeding with a payment described by a CLPayment.
    /// </summary>
    static Delegate cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
    static Delegate GetDoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
    {
      if (cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
        cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_);
      return cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_;
    }

    /// <summary>
    /// The argument type lives in the com.jalrania.android.sdk package rather than its payment
    /// subpackage. The managed wrapper is Com.Jalrania.Android.Sdk.CLPayment to match.
    /// </summary>
    static void n_DoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.CLPayment p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoProceedPayment (p0);
    }
#pragma warning restore 0169

    IntPtr id_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_;
    /// <summary>
    /// The signature names com/jalrania/android/sdk/CLPayment; the payment object's handle is
    /// passed as the one argument.
    /// </summary>
    public unsafe void DoProceedPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0)
    {
      if (id_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
        id_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
    }

    /// <summary>
    /// Callback delegate for proceeding with a signature given as a string.
    /// </summary>
    static Delegate cb_doProceedSignature_Ljava_lang_String_;
#pragma warning disable 0169
    static Delegate GetDoProceedSignature_Ljava_lang_String_Handler ()
    {
      if (cb_doProceedSignature_Ljava_lang_String_ == null)
        cb_doProceedSignature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedSignature_Ljava_lang_String_);
      return cb_doProceedSignature_Ljava_lang_String_;
    }

    /// <summary>
    /// Copies the Java string into a managed string before dispatch. With DoNotTransfer, the
    /// incoming JNI reference is not deleted here.
    /// </summary>
    static void n_DoProceedSignature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoProceedSignature (p0);
    }
#pragma warning restore 0169

    IntPtr id_doProceedSignature_Ljava_lang_String_;
    /// <summary>
    /// Strings have no wrapper handle to reuse, so the managed text has to be turned into a Java
    /// string first.
    /// </summary>
    public unsafe void DoProceedSignature (string p0)
    {
      if (id_doProceedSignature_Ljava_lang_String_ == IntPtr.Zero)
        id_doProceedSignature_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doProceedSignature", "(Ljava/lang/String;)V");
      // NewString creates a new local reference holding a Java copy of the text. It is released
      // after CallVoidMethod returns, the same cleanup used in DoPrintFreeText.
      IntPtr native_p0 = JNIEnv.NewString (p0);
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (native_p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doProceedSignature_Ljava_lang_String_, __args);
      JNIEnv.DeleteLocalRef (native_p0);
    }

    /// <summary>
    /// Callback delegate for the QR payment path, which takes a CLPayment.
    /// </summary>
    static Delegate cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
    static Delegate GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
    {
      if (cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
        cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_);
      return cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
    }

    /// <summary>
    /// Wraps the receiver and the CLPayment argument, then runs DoProceedTCashQRPayment on the
    /// managed peer.
    /// </summary>
    static void n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.CLPayment p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoProceedTCashQRPayment (p0);
    }
#pragma warning restore 0169

    IntPtr id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
    /// <summary>
    /// Same CLPayment signature as DoProceedPayment, looked up under its own method name and cached
    /// in its own field.
    /// </summary>
    public unsafe void DoProceedTCashQRPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0)
    {
      if (id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
        id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
    }

    /// <summary>
    /// Callback delegate for the TMoney payment path.
    /// </summary>
    static Delegate cb_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
    static Delegate GetDoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
    {
      if (cb_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
        cb_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_);
      return cb_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_;
    }

    /// <summary>
    /// Converts the CLPayment reference with DoNotTransfer and forwards it to the managed
    /// DoProceedTMoneyPayment.
    /// </summary>
    static void n_DoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.CLPayment p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoProceedTMoneyPayment (p0);
    }
#pragma warning restore 0169

    IntPtr id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_;
    /// <summary>
    /// On first use, resolves doProceedTMoneyPayment against the concrete class, then passes the
    /// payment handle in a single JValue.
    /// </summary>
    public unsafe void DoProceedTMoneyPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0)
    {
      if (id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
        id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedTMoneyPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
    }

    /// <summary>
    /// Callback delegate for starting a payment, which takes a service object as its argument.
    /// </summary>
    static Delegate cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_;
#pragma warning disable 0169
    static Delegate GetDoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_Handler ()
    {
      if (cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ == null)
        cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_);
      return cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_;
    }

    /// <summary>
    /// The argument type is itself an interface, ICLPaymentService. GetObject may return an invoker
    /// for that interface when the Java object has no managed peer of its own.
    /// </summary>
    static void n_DoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoStartPayment (p0);
    }
#pragma warning restore 0169

    IntPtr id_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_;
    /// <summary>
    /// Passes the service object's handle as the one argument; the signature names the service
    /// interface in the same noncash package.
    /// </summary>
    public unsafe void DoStartPayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService p0)
    {
      if (id_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ == IntPtr.Zero)
        id_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ = JNIEnv.GetMethodID (class_ref, "doStartPayment", "(Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentService;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_, __args);
    }

    /// <summary>
    /// Callback delegate for stopping location updates.
    /// </summary>
    static Delegate cb_doStopUpdateLocation;
#pragma warning disable 0169
    static Delegate GetDoStopUpdateLocationHandler ()
    {
      if (cb_doStopUpdateLocation == null)
        cb_doStopUpdateLocation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopUpdateLocation);
      return cb_doStopUpdateLocation;
    }

    /// <summary>
    /// Resolves the receiver and forwards the parameterless call to the managed implementation.
    /// </summary>
    static void n_DoStopUpdateLocation (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoStopUpdateLocation ();
    }
#pragma warning restore 0169

    IntPtr id_doStopUpdateLocation;
    /// <summary>
    /// Parameterless call; the ID is cached after the first lookup, and CallVoidMethod gets no
    /// argument array.
    /// </summary>
    public void DoStopUpdateLocation ()
    {
      if (id_doStopUpdateLocation == IntPtr.Zero)
        id_doStopUpdateLocation = JNIEnv.GetMethodID (class_ref, "doStopUpdateLocation", "()V");
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doStopUpdateLocation);
    }

    /// <summary>
    /// Callback delegate for unregistering a receiver; no arguments.
    /// </summary>
    static Delegate cb_doUnregisterReceiver;
#pragma warning disable 0169
    static Delegate GetDoUnregisterReceiverHandler ()
    {
      if (cb_doUnregisterReceiver == null)
        cb_doUnregisterReceiver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoUnregisterReceiver);
      return cb_doUnregisterReceiver;
    }

    /// <summary>
    /// Finds the managed peer for the Java receiver without taking ownership, and invokes its
    /// DoUnregisterReceiver.
    /// </summary>
    static void n_DoUnregisterReceiver (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.DoUnregisterReceiver ();
    }
#pragma warning restore 0169

    IntPtr id_doUnregisterReceiver;
    /// <summary>
    /// Last of the parameterless calls. Like the others, it looks up its ()V method ID once per
    /// instance and then calls it synchronously on the wrapped object.
    /// </summary>
    public void DoUnregisterReceiver ()
    {
      if (id_doUnregisterReceiver == IntPtr.Zero)
        id_doUnregisterReceiver = JNIEnv.GetMethodID (class_ref, "doUnregisterReceiver", "()V");
      JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doUnregisterReceiver);
    }

  }
}
