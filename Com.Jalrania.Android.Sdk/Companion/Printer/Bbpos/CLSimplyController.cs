/*
 * Wraps a Java printer-controller class so that .NET code can create it and call its operations
 * through JNI. Each operation has two paths. Managed calls look up and cache a Java method ID,
 * then invoke the Java method. Java calls into managed subclasses arrive through static connector
 * methods, which turn raw JNI handles back into managed objects. All caches are static and filled
 * lazily on first use. This class checks no call order or state itself; every call goes straight
 * to the Java object held in Handle.
 */
using Android.Runtime;
using Android.Content;
using System;
using Android.Graphics;
using System.Collections.Generic;
using Com.Jalrania.Android.Sdk.Model;
using Com.Jalrania.Android.Sdk.Payment;
using Com.Jalrania.Android.Sdk.Companion.Printer.Bbpos;

namespace Com.Jalrania.Android.Sdk.Companion.Printer.Bbpos
{
  /// <summary>
  /// Maps this type to the named Java class. DoNotGenerateAcw=true means no Java wrapper class is
  /// produced for it, because the Java class already exists and this type only wraps it.
  /// </summary>
  [Register ("com/jalrania/android/sdk/companion/printer/bbpos/CLSimplyController", DoNotGenerateAcw=true)]
  public class CLSimplyController : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController
  {
    /// <summary>
    /// Caches the JNI reference to the Java class. FindClass fills it on first use and returns it
    /// afterwards, so the class lookup is done once per process rather than per call.
    /// </summary>
    internal static IntPtr java_class_handle;
    /// <summary>
    /// Every method-ID lookup and the exact-type constructor path resolve against this class
    /// reference.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/jalrania/android/sdk/companion/printer/bbpos/CLSimplyController", ref java_class_handle);
      }
    }

    /// <summary>
    /// Marks the Java class that owns the real implementations; the call methods use it for
    /// nonvirtual calls when the object is a managed subclass.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    /// <summary>
    /// The call methods compare the runtime type against this value. Only an exact
    /// CLSimplyController instance may use plain virtual Java dispatch.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (CLSimplyController); }
    }

    /// <summary>
    /// Used by the runtime to wrap an existing Java instance; transfer says whether the wrapper
    /// takes ownership of the incoming reference or only borrows it.
    /// </summary>
    protected CLSimplyController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Cached method ID of the Java constructor that takes a Context. Zero means it has not been
    /// looked up yet.
    /// </summary>
    static IntPtr id_ctor_Landroid_content_Context_;
    [Register (".ctor", "(Landroid/content/Context;)V", "")]
    public unsafe CLSimplyController (global::Android.Content.Context context)
      : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero handle means the Java object already exists and is bound to this wrapper, so
      // creating a second Java instance here would orphan it.
      if (Handle != IntPtr.Zero)
        return;
      // One JNI argument slot on the stack for the Context. It lives only for this call, which is
      // all the Java constructor needs.
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (context);
      // A managed subclass needs its own Java counterpart, so the instance is created from
      // GetType() rather than from this class's constructor ID. That way Java-side overrides route
      // back to the subclass.
      if (GetType () != typeof (CLSimplyController)) {
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
            JniHandleOwnership.TransferLocalRef);
        // FinishCreateInstance completes the two-step creation after SetHandle has bound the
        // handle. Binding first lets callbacks made during Java construction find this wrapper.
        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
        return;
      }

      // No lock guards this cache. Two threads racing on first use may both do the lookup and
      // store the same ID.
      if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
        id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
      // TransferLocalRef hands the new local reference to the wrapper, which takes it over. The
      // JNI reference does not have to be released by hand here.
      SetHandle (
          global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
          JniHandleOwnership.TransferLocalRef);
      JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
    }

    /// <summary>
    /// Holds the delegate Java invokes for doClosePrinterConnection on a managed subclass. Creating
    /// it once keeps the same delegate alive for the whole process.
    /// </summary>
    static Delegate cb_doClosePrinterConnection;
#pragma warning disable 0169
    /// <summary>
    /// The Register attribute names this getter, and the runtime calls it by that name; nothing in
    /// C# refers to it directly, so the unused-member warning is silenced around it.
    /// JNINativeWrapper.CreateDelegate wraps the callback so managed exceptions are handled before
    /// control returns to Java.
    /// </summary>
    static Delegate GetDoClosePrinterConnectionHandler ()
    {
      if (cb_doClosePrinterConnection == null)
        cb_doClosePrinterConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoClosePrinterConnection);
      return cb_doClosePrinterConnection;
    }

    /// <summary>
    /// Entry point from Java. It finds the managed wrapper for the Java this reference and
    /// dispatches to the virtual method, so a subclass override runs.
    /// </summary>
    static void n_DoClosePrinterConnection (IntPtr jnienv, IntPtr native__this)
    {
      CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.DoClosePrinterConnection ();
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached ID of the no-argument Java doClosePrinterConnection.
    /// </summary>
    static IntPtr id_doClosePrinterConnection;
    [Register ("doClosePrinterConnection", "()V", "GetDoClosePrinterConnectionHandler")]
    public virtual unsafe void DoClosePrinterConnection ()
    {
      if (id_doClosePrinterConnection == IntPtr.Zero)
        id_doClosePrinterConnection = JNIEnv.GetMethodID (class_ref, "doClosePrinterConnection", "()V");
      // For an exact instance, a virtual Java call is used. For a subclass, the Java base
      // implementation is called nonvirtually. A virtual call there would reach the Java override,
      // which calls back into the managed override, and a base call from that override would loop
      // forever. The nonvirtual ID is looked up anew on every call.
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle, id_doClosePrinterConnection);
      else
        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doClosePrinterConnection", "()V"));
    }

    /// <summary>
    /// Cached callback delegate for doInitPrinterConnection, built once by the getter below.
    /// </summary>
    static Delegate cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
    static Delegate GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
    {
      if (cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
        cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
      return cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
    }

    /// <summary>
    /// The companion handle is borrowed from the Java caller (DoNotTransfer), so the wrapper made
    /// for it does not release that reference.
    /// </summary>
    static void n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
    {
      CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
      __this.DoInitPrinterConnection (printerCompanion);
    }
#pragma warning restore 0169

    static IntPtr id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
    /// <summary>
    /// The JNI signature fixes the parameter to the Java CLPrinterCompanion class. Looking up a
    /// different signature would fail to resolve the method.
    /// </summary>
    [Register ("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
    public virtual unsafe void DoInitPrinterConnection (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
    {
      if (id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
        id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (printerCompanion);
      // Same rule as in DoClosePrinterConnection: virtual dispatch for the exact type, nonvirtual
      // dispatch to the Java implementation for subclasses. This keeps a subclass calling base
      // from looping.
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle,  id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), __args);
    }

    /// <summary>
    /// Cached callback delegate for doPrintBarcode, created on first request.
    /// </summary>
    static Delegate cb_doPrintBarcode_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
    static Delegate GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler ()
    {
      if (cb_doPrintBarcode_Landroid_graphics_Bitmap_ == null)
        cb_doPrintBarcode_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintBarcode_Landroid_graphics_Bitmap_);
      return cb_doPrintBarcode_Landroid_graphics_Bitmap_;
    }

    /// <summary>
    /// Receives a Java Bitmap handle from the caller and hands it on to the managed override.
    /// </summary>
    static void n_DoPrintBarcode_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeValue)
    {
      CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // The bitmap is wrapped without taking ownership, because the reference belongs to the Java
      // frame that made the call.
      global::Android.Graphics.Bitmap barcodeValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_barcodeValue, JniHandleOwnership.DoNotTransfer);
      __this.DoPrintBarcode (barcodeValue);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached method ID for doPrintBarcode with a Bitmap parameter. It stays zero until the first
    /// managed call.
    /// </summary>
    static IntPtr id_doPrintBarcode_Landroid_graphics_Bitmap_;
    [Register ("doPrintBarcode", "(Landroid/graphics/Bitmap;)V", "GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler")]
    public virtual unsafe void DoPrintBarcode (global::Android.Graphics.Bitmap barcodeValue)
    {
      if (id_doPrintBarcode_Landroid_graphics_Bitmap_ == IntPtr.Zero)
        id_doPrintBarcode_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintBarcode", "(Landroid/graphics/Bitmap;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (barcodeValue);
      // The bitmap wrapper's handle is passed as the one argument. Dispatch then follows the
      // exact-type check used by every call method in this class.
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle,  id_doPrintBarcode_Landroid_graphics_Bitmap_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintBarcode", "(Landroid/graphics/Bitmap;)V"), __args);
    }

    /// <summary>
    /// Callback delegate cache for doPrintCash. It and the other payment-response methods below all
    /// use the same CLPaymentResponse parameter type.
    /// </summary>
    static Delegate cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
    static Delegate GetDoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
    {
      if (cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
        cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
      return cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
    }

    /// <summary>
    /// Wraps the incoming payment-response handle as a borrowed reference and forwards it to the
    /// virtual DoPrintCash.
    /// </summary>
    static void n_DoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
    {
      CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
      __this.DoPrintCash (paymentResponse);
    }
#pragma warning restore 0169

    /// <summary>
    /// The method ID is resolved against class_ref by name and signature. Renaming the Java method
    /// or changing its parameter type would break this lookup at run time, not at build time.
    /// </summary>
    static IntPtr id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
    [Register ("doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
    public virtual unsafe void DoPrintCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
    {
      if (id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
        id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (paymentResponse);
      // The payment response travels as its JNI handle in the single argument slot, filled just
      // above.
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle,  id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
    }

    /// <summary>
    /// Callback delegate cache for doPrintDimo, filled on first request from the runtime.
    /// </summary>
    static Delegate cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
    static Delegate GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
    {
      if (cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
        cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
      return cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
    }

    /// <summary>
    /// Java-to-managed entry for doPrintDimo. It converts both handles and calls the overridable
    /// method.
    /// </summary>
    static void n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
    {
      CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
      __this.DoPrintDimo (paymentResponse);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached ID for doPrintDimo; it shares its JNI signature with doPrintCash and differs only in
    /// the method name.
    /// </summary>
    static IntPtr id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
    [Register ("doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
    public virtual unsafe void DoPrintDimo (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
    {
      if (id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
        id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (paymentResponse);
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle,  id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
    }

    /// <summary>
    /// Callback delegate cache for doPrintFreeText, the only operation here whose argument is a
    /// collection.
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
    /// Java passes a java.util.ArrayList handle here, which must be presented to managed code as an
    /// IList.
    /// </summary>
    static void n_DoPrintFreeText_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_freeText)
    {
      CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // FromJniHandle wraps the Java list without taking ownership. The managed override sees a
      // view over the caller's list, not an object it must free.
      IList<CLPrintObject> freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_freeText, JniHandleOwnership.DoNotTransfer);
      __this.DoPrintFreeText (freeText);
    }
#pragma warning restore 0169

    static IntPtr id_doPrintFreeText_Ljava_util_ArrayList_;
    /// <summary>
    /// The Java parameter type is ArrayList, not List, so the lookup signature must name ArrayList
    /// exactly.
    /// </summary>
    [Register ("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler")]
    public virtual unsafe void DoPrintFreeText (IList<CLPrintObject> freeText)
    {
      if (id_doPrintFreeText_Ljava_util_ArrayList_ == IntPtr.Zero)
        id_doPrintFreeText_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "doPrintFreeText", "(Ljava/util/ArrayList;)V");
      // Converts the managed list into a new Java list held as a local reference. The Java side
      // always receives an ArrayList, whatever IList implementation was passed in.
      IntPtr native_freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (freeText);
      // The try block makes sure the local reference below is released even if the Java call
      // throws.
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_freeText);
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod (Handle,  id_doPrintFreeText_Ljava_util_ArrayList_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintFreeText", "(Ljava/util/ArrayList;)V"), __args);
      } finally {
        // Deletes the temporary Java list. Local references left behind would pile up in the
        // thread's JNI local-reference table on repeated calls.
        JNIEnv.DeleteLocalRef (native_freeText);
      }
    }

    /// <summary>
    /// Callback delegate cache for doPrintNonCash, built lazily like the others.
    /// </summary>
    static Delegate cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
    static Delegate GetDoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
    {
      if (cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
        cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
      return cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
    }

    /// <summary>
    /// Converts the Java this and payment-response handles, then runs the managed DoPrintNonCash so
    /// a subclass override can take over.
    /// </summary>
    static void n_DoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
    {
      CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
      __this.DoPrintNonCash (paymentResponse);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached ID for doPrintNonCash, resolved once against class_ref.
    /// </summary>
    static IntPtr id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
    [Register ("doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
    public virtual unsafe void DoPrintNonCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
    {
      if (id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
        id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (paymentResponse);
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle,  id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
    }

    /// <summary>
    /// Callback delegate cache for doPrintNonCashWithSign.
    /// </summary>
    static Delegate cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
    static Delegate GetDoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
    {
      if (cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
        cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
      return cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
    }

    /// <summary>
    /// Same shape as the other payment callbacks. The response is a borrowed reference, so this
    /// method does not release it.
    /// </summary>
    static void n_DoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
    {
      CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
      __this.DoPrintNonCashWithSign (paymentResponse);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached ID for doPrintNonCashWithSign. Zero means not yet resolved, which triggers the lookup
    /// below.
    /// </summary>
    static IntPtr id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
    [Register ("doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
    public virtual unsafe void DoPrintNonCashWithSign (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
    {
      if (id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
        id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (paymentResponse);
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle,  id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
    }

    /// <summary>
    /// Callback delegate cache for doRegisterPrinterReceiver, whose argument is an interface type,
    /// not a class.
    /// </summary>
    static Delegate cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
#pragma warning disable 0169
    static Delegate GetDoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Handler ()
    {
      if (cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ == null)
        cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_);
      return cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
    }

    /// <summary>
    /// Java-to-managed entry for doRegisterPrinterReceiver; the argument is any Java object
    /// implementing ICLPrinterConnection.
    /// </summary>
    static void n_DoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerConnection)
    {
      CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // GetObject produces a managed ICLPrinterConnection for the handle without taking ownership,
      // so the Java caller keeps control of that object's lifetime.
      global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection printerConnection = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (native_printerConnection, JniHandleOwnership.DoNotTransfer);
      __this.DoRegisterPrinterReceiver (printerConnection);
    }
#pragma warning restore 0169

    static IntPtr id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
    /// <summary>
    /// The signature names the ICLPrinterConnection interface. Any Java implementation of it
    /// matches, including a managed one given a Java counterpart.
    /// </summary>
    [Register ("doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V", "GetDoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Handler")]
    public virtual unsafe void DoRegisterPrinterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection printerConnection)
    {
      if (id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ == IntPtr.Zero)
        id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ = JNIEnv.GetMethodID (class_ref, "doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (printerConnection);
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle,  id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V"), __args);
    }

    /// <summary>
    /// Callback delegate cache for doUnregisterPrinterReceiver, the second no-argument operation
    /// besides doClosePrinterConnection.
    /// </summary>
    static Delegate cb_doUnregisterPrinterReceiver;
#pragma warning disable 0169
    static Delegate GetDoUnregisterPrinterReceiverHandler ()
    {
      if (cb_doUnregisterPrinterReceiver == null)
        cb_doUnregisterPrinterReceiver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoUnregisterPrinterReceiver);
      return cb_doUnregisterPrinterReceiver;
    }

    /// <summary>
    /// Only the Java this reference arrives here, so converting it is the only step before calling
    /// the managed method.
    /// </summary>
    static void n_DoUnregisterPrinterReceiver (IntPtr jnienv, IntPtr native__this)
    {
      CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.DoUnregisterPrinterReceiver ();
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached ID for doUnregisterPrinterReceiver with no parameters and a void return.
    /// </summary>
    static IntPtr id_doUnregisterPrinterReceiver;
    [Register ("doUnregisterPrinterReceiver", "()V", "GetDoUnregisterPrinterReceiverHandler")]
    public virtual unsafe void DoUnregisterPrinterReceiver ()
    {
      if (id_doUnregisterPrinterReceiver == IntPtr.Zero)
        id_doUnregisterPrinterReceiver = JNIEnv.GetMethodID (class_ref, "doUnregisterPrinterReceiver", "()V");
      // No argument array is needed. The exact-type check still decides between virtual dispatch
      // and a direct call to the Java implementation.
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle, id_doUnregisterPrinterReceiver);
      else
        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doUnregisterPrinterReceiver", "()V"));
    }
  }
}
