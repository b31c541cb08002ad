/*
 * Binds a Java request handler that voids a payment; it derives from CLBaseRequestHandler and
 * implements ICLVoidPaymentHandler and its callback interface. A caller builds it with an Android
 * Context and an ICLVoidService, then calls DoVoidPayment with a user name, password and the
 * CLPaymentResponse concerned. OnVoidPaymentSuccess receives a CLVoidResponse, OnVoidPaymentError
 * receives a CLErrorResponse, and OnHandleNoNetwork and OnHandleSessionNotValid override hooks of
 * the base handler. Each member forwards to the Java method of the same name through a method ID
 * cached on first use. Each also has an n_ handler, so that Java calls on a managed subclass that
 * overrides it reach the managed override.
 */
namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment {
    /// <summary>
    /// Register ties this type to its existing Java class, and DoNotGenerateAcw keeps the build
    /// from creating a second Java wrapper for it.
    /// </summary>
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentHandler", DoNotGenerateAcw = true)]
    public class CLVoidPaymentHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandlerCallback, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentHandler {

        /// <summary>
        /// FindClass fills this slot by reference on the first lookup, and class_ref reuses it
        /// after that.
        /// </summary>
        internal static global::System.IntPtr java_class_handle;
        internal static global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentHandler", ref java_class_handle);
            }
        }

        /// <summary>
        /// Members compare GetType() with ThresholdType. An exact match uses a virtual Java call; a
        /// managed subclass is called non-virtually against ThresholdClass.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CLVoidPaymentHandler); }
        }

        /// <summary>
        /// Attaches a managed wrapper to an existing Java handler object. transfer decides whether
        /// the wrapper takes ownership of javaReference.
        /// </summary>
        protected CLVoidPaymentHandler (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static global::System.IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_voidpayment_ICLVoidService_;
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/voidpayment/ICLVoidService;)V", "")]
        public unsafe CLVoidPaymentHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidService voidService) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means Java created the object and this peer is only
            // being attached, so the Java constructor must not run again.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Context and service go to Java as object references in a two-slot stack array, in
            // the order the constructor signature expects. No local references are created here,
            // so none are deleted.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new global::Android.Runtime.JValue (context);
            __args [1] = new global::Android.Runtime.JValue (voidService);
            // A managed subclass needs an instance of its own Java counterpart. It is built from
            // GetType() and the signature instead of this class's cached constructor ID.
            if (GetType () != typeof (CLVoidPaymentHandler)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/voidpayment/ICLVoidService;)V", __args),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/voidpayment/ICLVoidService;)V", __args);
                return;
            }

            // For this exact type the constructor ID is looked up once and kept for later
            // constructions.
            if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_voidpayment_ICLVoidService_ == global::System.IntPtr.Zero)
                id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_voidpayment_ICLVoidService_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/voidpayment/ICLVoidService;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_voidpayment_ICLVoidService_, __args),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // SetHandle registers the peer between allocation and the Java constructor call.
            // Callbacks made while the Java constructor runs can then find this managed object.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_voidpayment_ICLVoidService_, __args);
        }

        static global::System.Delegate cb_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        /// <summary>
        /// Returns the delegate named in DoVoidPayment's Register attribute, built once and cached
        /// so the native callback is registered a single time.
        /// </summary>
        static global::System.Delegate GetDoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_DoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// Runs when Java calls doVoidPayment on an object whose managed type overrides
        /// DoVoidPayment. All four incoming references belong to the calling JNI frame, so each is
        /// read with DoNotTransfer and none is released here.
        /// </summary>
        static void n_DoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_userName, global::System.IntPtr native_password, global::System.IntPtr native_paymentResponse)
        {
            CLVoidPaymentHandler __this = global::Java.Lang.Object.GetObject<CLVoidPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string userName = global::Android.Runtime.JNIEnv.GetString (native_userName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string password = global::Android.Runtime.JNIEnv.GetString (native_password, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The Java object arrives typed as CLPaymentResponse, matching the Java signature,
            // before the call is handed to the managed DoVoidPayment.
            global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.DoVoidPayment (userName, password, paymentResponse);
        }

        static global::System.IntPtr id_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        [global::Android.Runtime.Register ("doVoidPayment", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public virtual unsafe void DoVoidPayment (string userName, string password, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse) {
            if (id_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == global::System.IntPtr.Zero)
                id_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "doVoidPayment", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // Both Java strings are created before the try, and the finally deletes both local
            // references whether the Java call returns or throws. The payment response needs no
            // cleanup because it is passed by its existing handle.
            global::System.IntPtr native_userName = global::Android.Runtime.JNIEnv.NewString (userName);
            global::System.IntPtr native_password = global::Android.Runtime.JNIEnv.NewString (password);
            try {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
                __args [0] = new global::Android.Runtime.JValue (native_userName);
                __args [1] = new global::Android.Runtime.JValue (native_password);
                __args [2] = new global::Android.Runtime.JValue (paymentResponse);
                // An object of exactly this type dispatches virtually in Java. A managed subclass
                // calls this class's doVoidPayment non-virtually. A virtual call would reach the
                // subclass's Java override, which routes back into the managed override, and a
                // base call from that override would then recurse forever.
                if (GetType () == ThresholdType) {
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_doVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
                    return;
                }
                // On this path the method ID is fetched from ThresholdClass on every call rather
                // than cached.
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "doVoidPayment", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_password);
            }
        }

        static global::System.Delegate cb_onHandleNoNetwork;
        /// <summary>
        /// Returns the delegate for onHandleNoNetwork, built on first request and reused after
        /// that.
        /// </summary>
        static global::System.Delegate GetOnHandleNoNetworkHandler ()
        {
            if (cb_onHandleNoNetwork == null)
                cb_onHandleNoNetwork = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr>) n_OnHandleNoNetwork);
            return cb_onHandleNoNetwork;
        }

        /// <summary>
        /// Java entry point for a managed override of OnHandleNoNetwork. It has no arguments beyond
        /// the object, so it only finds the managed peer and calls the override.
        /// </summary>
        static void n_OnHandleNoNetwork (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            CLVoidPaymentHandler __this = global::Java.Lang.Object.GetObject<CLVoidPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnHandleNoNetwork ();
        }

        static global::System.IntPtr id_onHandleNoNetwork;
        [global::Android.Runtime.Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
        protected override void OnHandleNoNetwork () {
            if (id_onHandleNoNetwork == global::System.IntPtr.Zero)
                id_onHandleNoNetwork = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
            if (GetType () == ThresholdType) {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onHandleNoNetwork);
                return;
            }
            global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
        }

        static global::System.Delegate cb_onHandleSessionNotValid;
        /// <summary>
        /// Returns the delegate for onHandleSessionNotValid, built on first request and reused
        /// after that.
        /// </summary>
        static global::System.Delegate GetOnHandleSessionNotValidHandler ()
        {
            if (cb_onHandleSessionNotValid == null)
                cb_onHandleSessionNotValid = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr>) n_OnHandleSessionNotValid);
            return cb_onHandleSessionNotValid;
        }

        /// <summary>
        /// Java entry point for a managed override of OnHandleSessionNotValid. It resolves the peer
        /// without taking over the this reference and calls the override.
        /// </summary>
        static void n_OnHandleSessionNotValid (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            CLVoidPaymentHandler __this = global::Java.Lang.Object.GetObject<CLVoidPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnHandleSessionNotValid ();
        }

        static global::System.IntPtr id_onHandleSessionNotValid;
        [global::Android.Runtime.Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
        protected override void OnHandleSessionNotValid () {
            if (id_onHandleSessionNotValid == global::System.IntPtr.Zero)
                id_onHandleSessionNotValid = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
            if (GetType () == ThresholdType) {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onHandleSessionNotValid);
                return;
            }
            global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
        }

        static global::System.Delegate cb_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        /// <summary>
        /// Returns the delegate for onVoidPaymentError, cached after the first request.
        /// </summary>
        static global::System.Delegate GetOnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            if (cb_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Java entry point for a managed override of OnVoidPaymentError. The error object is
        /// wrapped with DoNotTransfer because its reference stays with the JNI caller.
        /// </summary>
        static void n_OnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_errorResponse)
        {
            CLVoidPaymentHandler __this = global::Java.Lang.Object.GetObject<CLVoidPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnVoidPaymentError (errorResponse);
        }

        static global::System.IntPtr id_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        [global::Android.Runtime.Register ("onVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnVoidPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse) {
            if (id_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == global::System.IntPtr.Zero)
                id_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new global::Android.Runtime.JValue (errorResponse);
            if (GetType () == ThresholdType) {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
                return;
            }
            global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
        }

        static global::System.Delegate cb_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
        /// <summary>
        /// Returns the delegate for onVoidPaymentSuccess, cached after the first request.
        /// </summary>
        static global::System.Delegate GetOnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
        {
            if (cb_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
                cb_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
            return cb_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
        }

        /// <summary>
        /// Java entry point for a managed override of OnVoidPaymentSuccess. It wraps the
        /// CLVoidResponse reference without taking ownership and hands it to the managed method.
        /// </summary>
        static void n_OnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_clVoidResponse)
        {
            CLVoidPaymentHandler __this = global::Java.Lang.Object.GetObject<CLVoidPaymentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse clVoidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_clVoidResponse, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnVoidPaymentSuccess (clVoidResponse);
        }

        static global::System.IntPtr id_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
        [global::Android.Runtime.Register ("onVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
        public virtual unsafe void OnVoidPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse clVoidResponse) {
            if (id_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == global::System.IntPtr.Zero)
                id_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new global::Android.Runtime.JValue (clVoidResponse);
            if (GetType () == ThresholdType) {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
                return;
            }
            global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V"), __args);
        }
    }
}
