/*
 * Wraps a Java object that implements the payment-initialization callback interface so managed
 * code can call it, and carries calls made on the Java side into managed implementations. Calls
 * outward go through the public On* methods: each looks up a JNI method ID on the wrapped object's
 * runtime class the first time it is used on that instance, then invokes it with a stack-allocated
 * argument array. Calls inward arrive at the static n_* methods, which are reached through
 * delegates that the Get*Handler methods create once and keep in static fields. Each n_* method
 * resolves the managed peers of its arguments and calls the matching interface member. The class
 * reference that every method-ID lookup needs is set in the constructor and released in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Initpayment
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to emit a Java wrapper class for this type; it
    /// binds to the Java interface named here.
    /// </summary>
    [Register("com/jalrania/android/sdk/payment/initpayment/ICLInitPaymentServiceCallback", DoNotGenerateAcw = true)]
    internal class ICLInitPaymentServiceCallbackInvoker : Java.Lang.Object, ICLInitPaymentServiceCallback, ICLServiceCallbackPayment
    {
        /// <summary>
        /// Class reference for the interface itself, shared by all instances. Validate uses it only
        /// to check that a handle implements the interface.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/jalrania/android/sdk/payment/initpayment/ICLInitPaymentServiceCallback");

        /// <summary>
        /// Global reference to the concrete runtime class of the wrapped object, which is not the
        /// interface class. Method IDs are looked up against it, and Dispose deletes it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Each pair holds a static delegate for calls from Java and a per-instance method ID for
        /// calls to Java. Both are filled the first time they are needed and reused after that.
        /// </summary>
        static Delegate cb_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        IntPtr id_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        static Delegate cb_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
        IntPtr id_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
        static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_;
        IntPtr id_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_;
        static Delegate cb_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
        IntPtr id_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
        static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_;
        IntPtr id_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_;

        /// <summary>
        /// Java.Lang.Object reads this and ThresholdType when it binds calls. They point it at the
        /// wrapped object's real class and at this invoker type.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(ICLInitPaymentServiceCallbackInvoker); }
        }

        /// <summary>
        /// Returns the managed peer of the handle, either one that already exists or a new one, and
        /// handles the reference according to transfer.
        /// </summary>
        public static ICLInitPaymentServiceCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICLInitPaymentServiceCallback>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base-call argument, so a handle that does not implement
        /// the interface throws InvalidCastException before the base object takes ownership of it.
        /// The message names the object's actual Java class and the interface.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.jalrania.android.sdk.payment.initpayment.ICLInitPaymentServiceCallback"));
            return handle;
        }

        /// <summary>
        /// The global reference is deleted only when it is set, and the field is then cleared. A
        /// second Dispose therefore deletes nothing twice, and base.Dispose still runs each time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handle is already valid here because the base constructor has run.
        /// </summary>
        public ICLInitPaymentServiceCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which only lasts for the current JNI
            // frame. It is promoted to a global reference so later calls can use it, and the local
            // reference is deleted so it does not take up space in the local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Creates the delegate through JNINativeWrapper only once and then returns the same one.
        /// Keeping it in a static field keeps it reachable for as long as native code may call it.
        /// </summary>
        static Delegate GetOnReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler()
        {
            if (cb_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_));
            return cb_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Entry point for calls from Java. Every argument is wrapped with DoNotTransfer because
        /// the JNI frame owns those references. The calls then go to the managed implementation
        /// through the interface.
        /// </summary>
        static void n_OnReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            ICLInitPaymentServiceCallback __this = Java.Lang.Object.GetObject<ICLInitPaymentServiceCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO>(native_p0, JniHandleOwnership.DoNotTransfer);
            CLPaymentResponse p1 = Java.Lang.Object.GetObject<CLPaymentResponse>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnReaderNotLinked(p0, p1);
        }

        /// <summary>
        /// Lazily resolves the method ID using the name and JNI descriptor. The trailing V in the
        /// descriptor means it returns void.
        /// </summary>
        public unsafe void OnReaderNotLinked(Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, CLPaymentResponse p1)
        {
            if (id_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID(class_ref, "onReaderNotLinked", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // stackalloc sizes the array to the two arguments. It lives on the stack and is freed
            // when the method returns.
            JValue* __args = stackalloc JValue[2];
            // The objects are passed directly as JValues, so no local references are created here
            // and none have to be deleted after the call.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_onReaderNotLinked_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
        }

        static Delegate GetOnServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_Handler()
        {
            if (cb_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ == null)
                cb_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_));
            return cb_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
        }

        /// <summary>
        /// Both arguments are wrapped as plain Java.Lang.Object, and the call goes through
        /// ICLServiceCallbackPayment, the other interface this type implements.
        /// </summary>
        static void n_OnServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            ICLInitPaymentServiceCallback __this = Java.Lang.Object.GetObject<ICLInitPaymentServiceCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
            ((ICLServiceCallbackPayment)__this).OnServiceError(p0, p1);
        }

        /// <summary>
        /// The descriptor declares the second parameter as CLResponse, while the managed signature
        /// takes any Java.Lang.Object.
        /// </summary>
        public unsafe void OnServiceError(Java.Lang.Object p0, Java.Lang.Object p1)
        {
            if (id_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
                id_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID(class_ref, "onServiceError", "(Ljava/lang/Object;Lcom/jalrania/android/sdk/CLResponse;)V");
            // ToLocalJniHandle creates local references for the arguments. They are deleted after
            // CallVoidMethod returns, so repeated calls do not build up references.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle(p1);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallVoidMethod(Handle, id_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_CLResponse_Handler()
        {
            if (cb_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ == null)
                cb_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnServiceFailed_Lcom_jalrania_android_sdk_CLResponse_));
            return cb_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_;
        }

        /// <summary>
        /// Takes one argument, so the delegate is Action&lt;IntPtr, IntPtr, IntPtr&gt;: the
        /// environment, the this pointer and the argument.
        /// </summary>
        static void n_OnServiceFailed_Lcom_jalrania_android_sdk_CLResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ICLInitPaymentServiceCallback __this = Java.Lang.Object.GetObject<ICLInitPaymentServiceCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            ((ICLServiceCallbackPayment)__this).OnServiceFailed(p0);
        }

        /// <summary>
        /// Follows the same steps as the two-argument calls with one argument: look up the ID once,
        /// make a local reference, call, then delete the reference.
        /// </summary>
        public unsafe void OnServiceFailed(Java.Lang.Object p0)
        {
            if (id_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
                id_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID(class_ref, "onServiceFailed", "(Lcom/jalrania/android/sdk/CLResponse;)V");
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate GetOnServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_Handler()
        {
            if (cb_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ == null)
                cb_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_));
            return cb_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
        }

        /// <summary>
        /// Converts the success arguments the same way the error path does and calls
        /// ICLServiceCallbackPayment.OnServiceSuccess.
        /// </summary>
        static void n_OnServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            ICLInitPaymentServiceCallback __this = Java.Lang.Object.GetObject<ICLInitPaymentServiceCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
            ((ICLServiceCallbackPayment)__this).OnServiceSuccess(p0, p1);
        }

        /// <summary>
        /// The descriptor is the same shape as onServiceError's: an Object and a CLResponse,
        /// returning void.
        /// </summary>
        public unsafe void OnServiceSuccess(Java.Lang.Object p0, Java.Lang.Object p1)
        {
            if (id_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
                id_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID(class_ref, "onServiceSuccess", "(Ljava/lang/Object;Lcom/jalrania/android/sdk/CLResponse;)V");
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle(p1);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(native_p1);
            // The local references are deleted only after this call returns, so the Java method
            // receives valid references throughout.
            JNIEnv.CallVoidMethod(Handle, id_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_Handler()
        {
            if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ == null)
                cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_));
            return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_;
        }

        /// <summary>
        /// Inbound path for the unauthorized case: the single argument is wrapped without taking
        /// ownership and passed to OnServiceUnauthorized.
        /// </summary>
        static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ICLInitPaymentServiceCallback __this = Java.Lang.Object.GetObject<ICLInitPaymentServiceCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            ((ICLServiceCallbackPayment)__this).OnServiceUnauthorized(p0);
        }

        /// <summary>
        /// Same call pattern as OnServiceFailed, but with the onServiceUnauthorized method ID,
        /// which is cached in its own field.
        /// </summary>
        public unsafe void OnServiceUnauthorized(Java.Lang.Object p0)
        {
            if (id_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
                id_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID(class_ref, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/CLResponse;)V");
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }
    }
}
