/*
 * Wraps a Java object that implements the payment-service callback interface so managed code can
 * call it through ICLPaymentServiceCallback. It also supplies static entry points that turn
 * incoming Java calls into calls on the managed interface. The constructor checks the handle
 * against the interface class and keeps the object's runtime class as a global reference. Each
 * outgoing method looks up its Java method ID on that class the first time it runs, caches the ID
 * in an instance field, packs its arguments into a stack JValue array and calls the void Java
 * method. Incoming calls go through a lazily built static delegate per callback, which wraps each
 * raw handle without taking ownership and forwards to the managed method; Dispose releases the
 * class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
    /// <summary>
    /// Binds this managed type to the Java interface name. DoNotGenerateAcw=true stops the build
    /// from producing a Java callable wrapper for it, so an instance only ever wraps a Java object
    /// that already exists and is passed in as a handle.
    /// </summary>
    [Register("com/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback", DoNotGenerateAcw=true)]
    internal class ICLPaymentServiceCallbackInvoker : Java.Lang.Object, ICLPaymentServiceCallback
    {
        /// <summary>
        /// Reference to the interface class, resolved once when the type is initialised and shared
        /// by every instance. Only Validate uses it, for the instance-of check; method lookups go
        /// through the per-instance class_ref, which is the object's concrete class.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback");

        /// <summary>
        /// Runtime Java class of the wrapped object, held as a global reference that this instance
        /// owns. It is created in the constructor, read by every GetMethodID lookup below, and
        /// deleted in Dispose, so it is IntPtr.Zero only before construction ends and after
        /// disposal.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hands the base type the wrapped object's own class rather than the interface class,
        /// which keeps it consistent with the class the method IDs are resolved on.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Names this invoker as the managed type that pairs with ThresholdClass above.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ICLPaymentServiceCallbackInvoker); }
        }

        /// <summary>
        /// Turns a raw handle into the managed interface through the generic
        /// Java.Lang.Object.GetObject; transfer decides whether the returned wrapper takes over the
        /// reference. The new modifier hides the inherited non-generic GetObject.
        /// </summary>
        public static new ICLPaymentServiceCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ICLPaymentServiceCallback> (handle, transfer);
        }

        /// <summary>
        /// Runs as the constructor's base-call argument, so the check completes before the base
        /// type ever stores the handle. On a mismatch the message names both the object's actual
        /// Java class and the expected interface; on a match the handle is returned unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                        JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.noncash.CLPaymentServiceCallback"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference before handing off to the base Dispose. The zero
        /// check plus the reset mean a second Dispose skips the delete instead of freeing the same
        /// reference twice. The cached method IDs are left as they are.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs first through the base argument. GetObjectClass returns a local reference
        /// that lasts only for the current JNI frame, so it is promoted to a global one kept in
        /// class_ref. The local reference is then deleted at once so repeated construction does not
        /// fill the local reference table.
        /// </summary>
        public ICLPaymentServiceCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static delegate cache for the incoming onConfirmPaymentError path; one delegate serves
        /// every instance once it has been built.
        /// </summary>
        static Delegate cb_onConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request with JNINativeWrapper.CreateDelegate, which wraps
        /// the target so a managed exception is handled at the JNI boundary instead of unwinding
        /// into Java. The cast fixes four IntPtr parameters: the JNI environment, the Java receiver
        /// and the two object arguments.
        /// </summary>
        static Delegate GetOnConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for a Java call to onConfirmPaymentError. Every handle is wrapped with
        /// DoNotTransfer because these references belong to the JNI call frame, and the wrappers
        /// must not release them.
        /// </summary>
        static void n_OnConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Finds or creates the managed object that stands for the Java receiver. The call then
            // goes to whatever that object's OnConfirmPaymentError does.
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Arguments are passed in their Java order, the service DTO first and the payment
            // response second, matching the descriptor used in the outgoing method.
            __this.OnConfirmPaymentError (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache. IntPtr.Zero means the lookup has not happened yet, so the
        /// first call on each invoker pays for it once.
        /// </summary>
        IntPtr id_onConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnConfirmPaymentError (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1)
        {
            // The lookup is done on the object's runtime class. The descriptor must match the Java
            // declaration exactly: JSONServiceDTO then CLPaymentResponse as object parameters, and
            // V for a void return. If it differs, no method ID is found.
            if (id_onConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onConfirmPaymentError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // Two stack slots, one per argument. The memory goes away when the method returns, so
            // nothing has to be released afterwards.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Invokes the Java method on the wrapped object through Handle. The result is void, so
            // nothing is returned to the caller.
            JNIEnv.CallVoidMethod (Handle, id_onConfirmPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onConfirmPaymentFailed path, filled on the first call to
        /// the getter below.
        /// </summary>
        static Delegate cb_onConfirmPaymentFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy pattern with a three-IntPtr signature, because this callback carries only one
        /// argument after the environment and receiver.
        /// </summary>
        static Delegate GetOnConfirmPaymentFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onConfirmPaymentFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onConfirmPaymentFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfirmPaymentFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onConfirmPaymentFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Unlike the confirm-error callback, this one receives only a payment response and no
        /// service DTO.
        /// </summary>
        static void n_OnConfirmPaymentFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed peer of the Java receiver without taking ownership of its
            // handle.
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the single wrapped response to the managed implementation.
            __this.OnConfirmPaymentFailed (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for onConfirmPaymentFailed, zero until the first outgoing call on this
        /// instance.
        /// </summary>
        IntPtr id_onConfirmPaymentFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnConfirmPaymentFailed (Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
        {
            // Descriptor with a single CLPaymentResponse parameter. Changing the Java signature
            // means changing both this string and the slot count below.
            if (id_onConfirmPaymentFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onConfirmPaymentFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onConfirmPaymentFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // One slot, matching the single parameter in the descriptor.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Calls onConfirmPaymentFailed on the wrapped Java object.
            JNIEnv.CallVoidMethod (Handle, id_onConfirmPaymentFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onConfirmPaymentSuccess path.
        /// </summary>
        static Delegate cb_onConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Four-IntPtr delegate, since the success callback carries both a DTO and a response.
        /// </summary>
        static Delegate GetOnConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onConfirmPaymentSuccess. Both arguments are wrapped with
        /// DoNotTransfer, the same as the receiver.
        /// </summary>
        static void n_OnConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The DTO is passed before the response, in the same order as in the Java signature.
            __this.OnConfirmPaymentSuccess (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache for onConfirmPaymentSuccess.
        /// </summary>
        IntPtr id_onConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnConfirmPaymentSuccess (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1)
        {
            // Resolves onConfirmPaymentSuccess with the DTO-then-response descriptor on first use
            // only; later calls reuse the cached ID.
            if (id_onConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onConfirmPaymentSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // Slot 0 holds p0, the DTO, and slot 1 holds p1, the response. Swapping them would
            // pass each object into the other's parameter position.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Makes the void call on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onConfirmPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onConfirmPaymentUnauthorized path.
        /// </summary>
        static Delegate cb_onConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Three-IntPtr delegate for a one-argument callback, built on first request.
        /// </summary>
        static Delegate GetOnConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            if (cb_onConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// The argument here is a CLErrorResponse from the SDK's root package, not a
        /// CLPaymentResponse. This sets the confirm-unauthorized callback apart from the other
        /// unauthorized callbacks in this class.
        /// </summary>
        static void n_OnConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the error response without taking ownership of its reference.
            Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnConfirmPaymentUnauthorized (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for onConfirmPaymentUnauthorized, looked up lazily per instance.
        /// </summary>
        IntPtr id_onConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_;
        public unsafe void OnConfirmPaymentUnauthorized (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
        {
            // The descriptor names com/jalrania/android/sdk/CLErrorResponse as the parameter type.
            // A descriptor pointing to the payment response type would not match this Java method.
            if (id_onConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
                id_onConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onConfirmPaymentUnauthorized", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
            // A single slot for the error response.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Calls the Java method with the one packed argument.
            JNIEnv.CallVoidMethod (Handle, id_onConfirmPaymentUnauthorized_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onInitPaymentError path.
        /// </summary>
        static Delegate cb_onInitPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Four-IntPtr delegate, for the DTO and response pair, created on first request.
        /// </summary>
        static Delegate GetOnInitPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onInitPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onInitPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnInitPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onInitPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onInitPaymentError. It has the same shape as the confirm-error
        /// entry point but forwards to a different managed method.
        /// </summary>
        static void n_OnInitPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards the DTO and the response, in that order.
            __this.OnInitPaymentError (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID cache for onInitPaymentError.
        /// </summary>
        IntPtr id_onInitPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnInitPaymentError (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1)
        {
            // Resolves onInitPaymentError with two object parameters and a void return the first
            // time it is needed.
            if (id_onInitPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onInitPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onInitPaymentError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // Two slots, filled in descriptor order.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Makes the void call; any later call on this instance skips the lookup.
            JNIEnv.CallVoidMethod (Handle, id_onInitPaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onInitPaymentFailure path. The Java name uses Failure
        /// here, where the confirm callback uses Failed.
        /// </summary>
        static Delegate cb_onInitPaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Three-IntPtr delegate for the single-argument failure callback.
        /// </summary>
        static Delegate GetOnInitPaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onInitPaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onInitPaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInitPaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onInitPaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onInitPaymentFailure. The receiver and the response are both
        /// wrapped without ownership.
        /// </summary>
        static void n_OnInitPaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the response to the managed OnInitPaymentFailure.
            __this.OnInitPaymentFailure (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for onInitPaymentFailure.
        /// </summary>
        IntPtr id_onInitPaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnInitPaymentFailure (Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
        {
            // The Java method name in this string must read onInitPaymentFailure exactly. Lookup
            // is by exact name and descriptor, so onInitPaymentFailed would not be found.
            if (id_onInitPaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onInitPaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onInitPaymentFailure", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // One slot for the response.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Calls onInitPaymentFailure on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onInitPaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onInitPaymentSuccess path.
        /// </summary>
        static Delegate cb_onInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the four-IntPtr delegate once and then returns the cached one.
        /// </summary>
        static Delegate GetOnInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onInitPaymentSuccess, carrying a DTO and a response.
        /// </summary>
        static void n_OnInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards both wrapped arguments to the managed peer.
            __this.OnInitPaymentSuccess (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID cache for onInitPaymentSuccess.
        /// </summary>
        IntPtr id_onInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnInitPaymentSuccess (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1)
        {
            // Descriptor with two object parameters, DTO then response, and a void return.
            if (id_onInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onInitPaymentSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // Two stack slots in descriptor order.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Calls onInitPaymentSuccess on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onInitPaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onInitPaymentUnAuthorized path. The capital A is part of
        /// the Java method name.
        /// </summary>
        static Delegate cb_onInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Three-IntPtr delegate for this one-argument callback.
        /// </summary>
        static Delegate GetOnInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Unlike confirm-unauthorized, the init variant receives a CLPaymentResponse rather than a
        /// CLErrorResponse.
        /// </summary>
        static void n_OnInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the response to the managed OnInitPaymentUnAuthorized.
            __this.OnInitPaymentUnAuthorized (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for onInitPaymentUnAuthorized.
        /// </summary>
        IntPtr id_onInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnInitPaymentUnAuthorized (Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
        {
            // The name keeps the capital A, and the parameter is the payment response type. Either
            // detail differing from the Java declaration would make the lookup fail.
            if (id_onInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onInitPaymentUnAuthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // One slot for the response.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Calls the Java method with the packed response.
            JNIEnv.CallVoidMethod (Handle, id_onInitPaymentUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onReaderNotLinked path.
        /// </summary>
        static Delegate cb_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Four-IntPtr delegate: this callback carries both a DTO and a response, like the success
        /// and error callbacks.
        /// </summary>
        static Delegate GetOnReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onReaderNotLinked. All three handles are wrapped with
        /// DoNotTransfer.
        /// </summary>
        static void n_OnReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards the DTO and the response to the managed OnReaderNotLinked.
            __this.OnReaderNotLinked (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID cache for onReaderNotLinked.
        /// </summary>
        IntPtr id_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnReaderNotLinked (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1)
        {
            // Resolves onReaderNotLinked with the DTO-then-response descriptor on the first
            // outgoing call only.
            if (id_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onReaderNotLinked", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // Two slots, filled in the order of the descriptor.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Calls onReaderNotLinked on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onReversalBeforePaymentError path.
        /// </summary>
        static Delegate cb_onReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Four-IntPtr delegate, built once when first requested.
        /// </summary>
        static Delegate GetOnReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onReversalBeforePaymentError, which has the two-argument error
        /// shape.
        /// </summary>
        static void n_OnReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards the DTO first and the response second.
            __this.OnReversalBeforePaymentError (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for onReversalBeforePaymentError.
        /// </summary>
        IntPtr id_onReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnReversalBeforePaymentError (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1)
        {
            // Descriptor with two object parameters, looked up on the object's runtime class.
            if (id_onReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalBeforePaymentError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // Two stack slots for the two arguments.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Calls onReversalBeforePaymentError on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onReversalBeforePaymentError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onReversalBeforePaymentFailure path.
        /// </summary>
        static Delegate cb_onReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Three-IntPtr delegate for the single response argument.
        /// </summary>
        static Delegate GetOnReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onReversalBeforePaymentFailure, carrying only the payment
        /// response.
        /// </summary>
        static void n_OnReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the wrapped response to the managed peer.
            __this.OnReversalBeforePaymentFailure (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for onReversalBeforePaymentFailure.
        /// </summary>
        IntPtr id_onReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnReversalBeforePaymentFailure (Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
        {
            // The name uses Failure, as with init, and the descriptor has one CLPaymentResponse
            // parameter.
            if (id_onReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalBeforePaymentFailure", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // One slot for the response.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Calls the Java method with the packed response.
            JNIEnv.CallVoidMethod (Handle, id_onReversalBeforePaymentFailure_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onReversalBeforePaymentSuccess path. Its name carries
        /// only the DTO type because this success callback has no response argument.
        /// </summary>
        static Delegate cb_onReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
        /// <summary>
        /// Three-IntPtr delegate, unlike the other success callbacks, which take four.
        /// </summary>
        static Delegate GetOnReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
        {
            if (cb_onReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
                cb_onReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
            return cb_onReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        }

        /// <summary>
        /// Entry point for Java's onReversalBeforePaymentSuccess. The single argument is a
        /// JSONServiceDTO, not a payment response.
        /// </summary>
        static void n_OnReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards only the DTO to the managed OnReversalBeforePaymentSuccess.
            __this.OnReversalBeforePaymentSuccess (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for onReversalBeforePaymentSuccess.
        /// </summary>
        IntPtr id_onReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        public unsafe void OnReversalBeforePaymentSuccess (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0)
        {
            // The descriptor lists JSONServiceDTO as the only parameter. Reusing the two-argument
            // success descriptor here would find no method.
            if (id_onReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
                id_onReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "onReversalBeforePaymentSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
            // One slot, holding the DTO.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Calls onReversalBeforePaymentSuccess on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onReversalBeforePaymentSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onReversalBeforePaymentUnauthorized path.
        /// </summary>
        static Delegate cb_onReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Three-IntPtr delegate for the one-argument unauthorized callback.
        /// </summary>
        static Delegate GetOnReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onReversalBeforePaymentUnauthorized, which receives a payment
        /// response.
        /// </summary>
        static void n_OnReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the response to the managed peer.
            __this.OnReversalBeforePaymentUnauthorized (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for onReversalBeforePaymentUnauthorized.
        /// </summary>
        IntPtr id_onReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnReversalBeforePaymentUnauthorized (Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
        {
            // The name is spelled Unauthorized with a lowercase a here, and the single parameter
            // is a CLPaymentResponse.
            if (id_onReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalBeforePaymentUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // One slot for the response.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Calls the Java method on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onReversalBeforePaymentUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onReversalError path.
        /// </summary>
        static Delegate cb_onReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Four-IntPtr delegate, for the DTO and response pair.
        /// </summary>
        static Delegate GetOnReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onReversalError, wrapping the receiver and both arguments without
        /// ownership.
        /// </summary>
        static void n_OnReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards the DTO and then the response.
            __this.OnReversalError (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID cache for onReversalError.
        /// </summary>
        IntPtr id_onReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnReversalError (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1)
        {
            // Resolves onReversalError with two object parameters and a void return on first use.
            if (id_onReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // Two slots in descriptor order.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Calls onReversalError on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onReversalError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onReversalFailed path. This reversal variant uses
        /// Failed, where the before-payment variant uses Failure.
        /// </summary>
        static Delegate cb_onReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Three-IntPtr delegate for the single response argument.
        /// </summary>
        static Delegate GetOnReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onReversalFailed, carrying only the payment response.
        /// </summary>
        static void n_OnReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the wrapped response to the managed OnReversalFailed.
            __this.OnReversalFailed (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for onReversalFailed.
        /// </summary>
        IntPtr id_onReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnReversalFailed (Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
        {
            // The name must be onReversalFailed, with one CLPaymentResponse parameter.
            if (id_onReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // One slot for the response.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Calls onReversalFailed on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onReversalFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onReversalSuccess path.
        /// </summary>
        static Delegate cb_onReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Four-IntPtr delegate: this success callback takes both a DTO and a response, unlike the
        /// before-payment one.
        /// </summary>
        static Delegate GetOnReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onReversalSuccess, with a DTO and a response wrapped without
        /// ownership.
        /// </summary>
        static void n_OnReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards both arguments, DTO first.
            __this.OnReversalSuccess (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID cache for onReversalSuccess.
        /// </summary>
        IntPtr id_onReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnReversalSuccess (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1)
        {
            // Two-parameter descriptor, so it differs from onReversalBeforePaymentSuccess, which
            // takes the DTO alone.
            if (id_onReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // Two slots, one per argument.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Calls onReversalSuccess on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onReversalSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onReversalUnauthorized path.
        /// </summary>
        static Delegate cb_onReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Three-IntPtr delegate for the single response argument.
        /// </summary>
        static Delegate GetOnReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onReversalUnauthorized, which receives a payment response.
        /// </summary>
        static void n_OnReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the response to the managed peer.
            __this.OnReversalUnauthorized (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for onReversalUnauthorized.
        /// </summary>
        IntPtr id_onReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnReversalUnauthorized (Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
        {
            // Lowercase a in Unauthorized and a CLPaymentResponse parameter, both of which must
            // match the Java declaration.
            if (id_onReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // One slot for the response.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Calls onReversalUnauthorized on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onReversalUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onTCAdviceError path.
        /// </summary>
        static Delegate cb_onTCAdviceError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Three-IntPtr delegate: this error callback takes one argument, where the other error
        /// callbacks take two.
        /// </summary>
        static Delegate GetOnTCAdviceError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            if (cb_onTCAdviceError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onTCAdviceError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCAdviceError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onTCAdviceError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Entry point for Java's onTCAdviceError. The single argument is a CLErrorResponse, not a
        /// DTO and response pair.
        /// </summary>
        static void n_OnTCAdviceError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the error response to the managed OnTCAdviceError.
            __this.OnTCAdviceError (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for onTCAdviceError.
        /// </summary>
        IntPtr id_onTCAdviceError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        public unsafe void OnTCAdviceError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
        {
            // The descriptor names CLErrorResponse from the SDK root package as the only
            // parameter.
            if (id_onTCAdviceError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
                id_onTCAdviceError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTCAdviceError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
            // One slot for the error response.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Calls onTCAdviceError on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onTCAdviceError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onTCAdviceFailed path.
        /// </summary>
        static Delegate cb_onTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Three-IntPtr delegate for the single response argument.
        /// </summary>
        static Delegate GetOnTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onTCAdviceFailed, carrying a payment response.
        /// </summary>
        static void n_OnTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the response to the managed OnTCAdviceFailed.
            __this.OnTCAdviceFailed (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for onTCAdviceFailed.
        /// </summary>
        IntPtr id_onTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnTCAdviceFailed (Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
        {
            // One CLPaymentResponse parameter and a void return; the name uses Failed.
            if (id_onTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onTCAdviceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // One slot for the response.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Calls onTCAdviceFailed on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onTCAdviceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onTCAdviceSuccess path.
        /// </summary>
        static Delegate cb_onTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Four-IntPtr delegate, for the DTO and response pair.
        /// </summary>
        static Delegate GetOnTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onTCAdviceSuccess. The receiver and both arguments are wrapped
        /// without ownership.
        /// </summary>
        static void n_OnTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards the DTO first and the response second.
            __this.OnTCAdviceSuccess (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance ID cache for onTCAdviceSuccess.
        /// </summary>
        IntPtr id_onTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnTCAdviceSuccess (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1)
        {
            // Resolves onTCAdviceSuccess with the two-parameter descriptor the first time only.
            if (id_onTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onTCAdviceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // Two stack slots, filled in descriptor order.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Calls onTCAdviceSuccess on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onTCAdviceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        /// <summary>
        /// Delegate cache for the incoming onTCAdviceUnAuthorized path. The capital A matches the
        /// Java name, as with the init variant.
        /// </summary>
        static Delegate cb_onTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Three-IntPtr delegate for the one-argument callback.
        /// </summary>
        static Delegate GetOnTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_onTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_onTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for Java's onTCAdviceUnAuthorized, which receives a payment response.
        /// </summary>
        static void n_OnTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the response to the managed OnTCAdviceUnAuthorized.
            __this.OnTCAdviceUnAuthorized (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for onTCAdviceUnAuthorized, the last of this instance's lazily filled method
        /// IDs.
        /// </summary>
        IntPtr id_onTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        public unsafe void OnTCAdviceUnAuthorized (Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
        {
            // The name keeps the capital A, and the single parameter is a CLPaymentResponse.
            if (id_onTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onTCAdviceUnAuthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // One slot for the response.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Calls onTCAdviceUnAuthorized on the wrapped object.
            JNIEnv.CallVoidMethod (Handle, id_onTCAdviceUnAuthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

    }
}
