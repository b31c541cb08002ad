/*
 * Wraps a Java presenter so managed code can start a reversal-before-void step and receive the
 * four outcomes of a void-payment service call. Each Java method has two paths. A public virtual
 * method looks up a JNI method ID, caches it, and invokes the Java method on the wrapped handle. A
 * static connector is the way back in when Java calls that method on an object whose managed class
 * overrides it. The class reference and every method ID are fetched lazily on first use and kept
 * in static fields shared by all instances. The ICLServiceCallback members take untyped Java
 * objects and cast them to the concrete DTO and response types before forwarding to the virtual
 * methods.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal {
  /// <summary>
  /// DoNotGenerateAcw=true means no Java wrapper class is emitted for this type. The registered
  /// name binds it to the Java class that already exists under that path.
  /// </summary>
  [global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/CLReversalBeforeVoidPresenter", DoNotGenerateAcw=true)]
  public class CLReversalBeforeVoidPresenter : global::Com.Jalrania.Android.Sdk.CLBasePresenter, global::Com.Jalrania.Android.Sdk.ICLServiceCallback, global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforeVoidPresenter {

    /// <summary>
    /// Holds the class reference. It stays zero until class_ref is first read, and FindClass then
    /// fills it through its ref argument.
    /// </summary>
    internal new static IntPtr java_class_handle;
    internal new static IntPtr class_ref {
      get {
        // FindClass only does the lookup while the cached handle is zero, so every later read of
        // class_ref reuses one reference.
        return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/reversal/CLReversalBeforeVoidPresenter", ref java_class_handle);
      }
    }

    /// <summary>
    /// The base class compares GetType() with ThresholdType to choose virtual or non-virtual
    /// dispatch. Returning this class's reference pins subclass calls to this class's Java
    /// implementation.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    /// <summary>
    /// Paired with ThresholdClass. Only an instance whose runtime type is exactly this class counts
    /// as a match; any subclass falls to the non-virtual branch in the methods below.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (CLReversalBeforeVoidPresenter); }
    }

    /// <summary>
    /// Wraps a Java object that already exists, as GetObject does in the connectors. The transfer
    /// value decides whether this wrapper takes over the incoming reference or leaves it with the
    /// caller.
    /// </summary>
    protected CLReversalBeforeVoidPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// JNI ID of the two-argument Java constructor. It stays zero until the first instance of this
    /// exact class is built, and is then reused by every later construction.
    /// </summary>
    static IntPtr id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidPaymentServiceCallback_;
    /// <summary>
    /// Base receives IntPtr.Zero, so no Java object exists yet when the body runs. The body creates
    /// the peer and attaches it with SetHandle.
    /// </summary>
    [Register (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback;)V", "")]
    public unsafe CLReversalBeforeVoidPresenter (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback voidPaymentHandlerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero handle means the Java peer already exists, as when Java instantiated the object
      // and the runtime is now building its managed half. Creating another Java object here would
      // replace that peer.
      if (Handle != IntPtr.Zero)
        return;

      // The argument block lives on the stack. It is valid only for the create calls in this
      // constructor, which both read it.
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (applicationState);
      __args [1] = new JValue (voidPaymentHandlerCallback);
      // For a managed subclass, the Java class to instantiate is the one registered for that
      // subclass, looked up from its Type. Using class_ref instead would create a peer that never
      // reaches the subclass's overrides.
      if (GetType () != typeof (CLReversalBeforeVoidPresenter)) {
        // StartCreateInstance allocates the Java object, and SetHandle takes over the returned
        // local reference. This registers the handle before the Java constructor runs, so Java
        // callbacks made during construction can find this managed object.
        SetHandle (
            JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback;)V", __args),
            JniHandleOwnership.TransferLocalRef);
        // Runs the Java constructor on the allocated object with the same two arguments. Returning
        // here keeps the exact-class path below from building a second object.
        JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback;)V", __args);
        return;
      }

      // The constructor ID is looked up once. Construction of this exact class then goes through
      // class_ref and the cached ID.
      if (id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidPaymentServiceCallback_ == IntPtr.Zero)
        id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidPaymentServiceCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback;)V");
      // Same allocate-then-construct split as the subclass branch, but the target class and
      // constructor ID are known without a type lookup.
      SetHandle (
          JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidPaymentServiceCallback_, __args),
          JniHandleOwnership.TransferLocalRef);
      JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidPaymentServiceCallback_, __args);
    }

    /// <summary>
    /// Connector delegate for doReversalBeforeVoid. It stays null until the runtime asks for it
    /// while binding a subclass's Java native method, and is then reused.
    /// </summary>
    static Delegate cb_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
#pragma warning disable 0169
    /// <summary>
    /// This name appears as the third argument of the Register attribute on DoReversalBeforeVoid,
    /// which is how the runtime finds it.
    /// </summary>
    static Delegate GetDoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler ()
    {
      // JNINativeWrapper.CreateDelegate wraps the static method so it can be called from Java. The
      // cast fixes its shape: env, this, and one object argument.
      if (cb_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == null)
        cb_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_);
      return cb_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
    }

    /// <summary>
    /// Java reaches this method only through the delegate above, when doReversalBeforeVoid is
    /// called on a Java object whose managed class overrides it.
    /// </summary>
    static void n_DoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionFailed)
    {
      // DoNotTransfer leaves the incoming references owned by the JNI call frame, so neither
      // wrapper releases them.
      global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed transactionFailed = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (native_transactionFailed, JniHandleOwnership.DoNotTransfer);
      // A virtual call, so the managed override runs. If that override calls base, it reaches the
      // non-virtual branch of DoReversalBeforeVoid.
      __this.DoReversalBeforeVoid (transactionFailed);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached JNI ID of doReversalBeforeVoid on this class. It serves only the exact-class branch
    /// below.
    /// </summary>
    static IntPtr id_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
    [Register ("doReversalBeforeVoid", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler")]
    public virtual unsafe void DoReversalBeforeVoid (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed transactionFailed)
    {
      // The ID is looked up on the first call and reused afterwards.
      if (id_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == IntPtr.Zero)
        id_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNIEnv.GetMethodID (class_ref, "doReversalBeforeVoid", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (transactionFailed);
      // On an exact instance, normal Java virtual dispatch is correct. On a subclass, a virtual
      // call would route back through the connector into the managed override, and a base call
      // from there would loop. Calling non-virtually on ThresholdClass runs this class's own Java
      // body. That branch looks up its method ID on every call rather than caching it.
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle,  id_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doReversalBeforeVoid", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V"), __args);
    }

    /// <summary>
    /// Connector delegate for onServiceError, shaped for env, this and two object arguments.
    /// </summary>
    static Delegate cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
    static Delegate GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
    {
      // Created on first request and reused for every later binding.
      if (cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
        cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
      return cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
    }

    /// <summary>
    /// Java calls this when onServiceError is invoked on a peer whose managed class overrides it.
    /// It wraps the DTO and response without taking ownership of their references.
    /// </summary>
    static void n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dto, IntPtr native_voidResponse)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_dto, JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
      // Dispatches virtually so the override receives both wrapped arguments.
      __this.OnServiceError (dto, voidResponse);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached ID for the two-argument onServiceError. It is filled on the first call from an exact
    /// instance.
    /// </summary>
    static IntPtr id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
    [Register ("onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
    public virtual unsafe void OnServiceError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
    {
      if (id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
        id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
      // The slot order must match the JNI signature: the DTO first, then the void response.
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (dto);
      __args [1] = new JValue (voidResponse);
      // The same exact-type versus subclass split as DoReversalBeforeVoid, for the same reason.
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle,  id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V"), __args);
    }

    /// <summary>
    /// Connector delegate for the one-argument onServiceFailed callback.
    /// </summary>
    static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
    static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
    {
      // Built once and reused for every binding of the native method.
      if (cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
        cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
      return cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
    }

    /// <summary>
    /// Entry point when Java calls onServiceFailed on a subclass peer. The response wrapper does
    /// not take ownership of its reference.
    /// </summary>
    static void n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_voidResponse)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
      __this.OnServiceFailed (voidResponse);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached ID for onServiceFailed. It stays zero until the first managed call.
    /// </summary>
    static IntPtr id_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
    [Register ("onServiceFailed", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
    public virtual unsafe void OnServiceFailed (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
    {
      if (id_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
        id_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceFailed", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
      // One slot, matching the single response argument in the signature.
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (voidResponse);
      // A subclass goes through the non-virtual call so a base call from its override cannot
      // re-enter itself.
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle,  id_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceFailed", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V"), __args);
    }

    /// <summary>
    /// Connector delegate for onServiceSuccess, which carries a DTO and a void response.
    /// </summary>
    static Delegate cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
    static Delegate GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
    {
      // Built lazily, so the wrapping cost is paid only if some subclass needs it.
      if (cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
        cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
      return cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
    }

    /// <summary>
    /// Entry point when Java calls onServiceSuccess on a subclass peer. Both arguments are wrapped
    /// with DoNotTransfer.
    /// </summary>
    static void n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_voidResponse)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
      __this.OnServiceSuccess (serviceDTO, voidResponse);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached ID for onServiceSuccess, shared by all exact instances.
    /// </summary>
    static IntPtr id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
    [Register ("onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
    public virtual unsafe void OnServiceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
    {
      if (id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
        id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
      // The DTO goes into slot zero and the response into slot one, in signature order.
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (serviceDTO);
      __args [1] = new JValue (voidResponse);
      // The runtime type chooses virtual dispatch, or a non-virtual call pinned to this Java
      // class.
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle,  id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V"), __args);
    }

    /// <summary>
    /// Connector delegate for the one-argument onServiceUnauthorized callback.
    /// </summary>
    static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
    static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
    {
      // Built on first request and kept for the life of the process.
      if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
        cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
      return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
    }

    /// <summary>
    /// Entry point when Java calls onServiceUnauthorized on a subclass peer. It forwards to the
    /// virtual managed method.
    /// </summary>
    static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_voidResponse)
    {
      global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
      __this.OnServiceUnauthorized (voidResponse);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached ID for onServiceUnauthorized on this class.
    /// </summary>
    static IntPtr id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
    [Register ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
    public virtual unsafe void OnServiceUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
    {
      if (id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
        id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
      // One slot, holding the response's handle for the duration of the call.
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (voidResponse);
      // A subclass uses the non-virtual path, which resolves its method ID freshly on every call.
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod (Handle,  id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V"), __args);
    }

    /// <summary>
    /// ICLServiceCallback passes plain Java objects. JavaCast gives typed wrappers over the same
    /// Java objects and forwards them to the public virtual method, so a subclass override also
    /// sees calls that arrive through the interface.
    /// </summary>
    void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceError (global::Java.Lang.Object p0, global::Java.Lang.Object p1) {
      OnServiceError (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p1));
    }

    /// <summary>
    /// The single argument is cast to the void response type before forwarding.
    /// </summary>
    void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceFailed (global::Java.Lang.Object p0) {
      OnServiceFailed (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p0));
    }

    /// <summary>
    /// Same casts as OnServiceError: the first argument becomes the DTO and the second the void
    /// response.
    /// </summary>
    void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceSuccess (global::Java.Lang.Object p0, global::Java.Lang.Object p1) {
      OnServiceSuccess (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p1));
    }

    /// <summary>
    /// Casts the argument to the void response type and forwards it to the virtual
    /// OnServiceUnauthorized.
    /// </summary>
    void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceUnauthorized (global::Java.Lang.Object p0) {
      OnServiceUnauthorized (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p0));
    }

  }
}
