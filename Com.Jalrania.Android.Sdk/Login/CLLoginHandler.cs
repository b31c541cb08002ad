/*
 * Wraps a Java login-handler object so managed code can call its Java methods and Java can call
 * back into managed overrides of them. Each Java method gets a static cached method ID and a
 * public or protected wrapper that marshals arguments and invokes through JNI. It also gets a
 * static n_ callback that Java invokes, which finds the managed peer and calls the virtual managed
 * method, plus a Get...Handler that lazily builds and caches the delegate named in the Register
 * attribute. The class reference, method IDs and delegates are static, shared by every instance
 * and filled on first use. A Java object must exist behind Handle before any wrapper is called,
 * which the constructors provide.
 */
using System;
using System.Text;

using Android.Runtime;
using Android.Content;

namespace Com.Jalrania.Android.Sdk.Login {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']"
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/login/CLLoginHandler", DoNotGenerateAcw=true)]
    public class CLLoginHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallback, global::Com.Jalrania.Android.Sdk.Login.ICLLoginHandler {
        /// <summary>
        /// Cached JNI class reference; FindClass fills it through the ref argument on first access
        /// of class_ref and returns the stored value afterwards. The new modifier hides the base
        /// type's member of the same name, so lookups here use this Java class rather than the base
        /// one.
        /// </summary>
        internal new static IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/jalrania/android/sdk/login/CLLoginHandler", ref java_class_handle);
            }
        }

        /// <summary>
        /// Every wrapper compares against this pair: an object whose runtime type is exactly
        /// CLLoginHandler gets a normal virtual Java call. A managed subclass instead gets a
        /// nonvirtual call pinned to this Java class, so Java does not dispatch back into the
        /// subclass override and loop forever.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Paired with ThresholdClass; a subclass instance never equals this type, which is what
        /// selects the nonvirtual call path in each wrapper.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CLLoginHandler); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether the
        /// wrapper takes over the incoming reference or leaves it with the caller.
        /// </summary>
        protected CLLoginHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method ID of the Java constructor taking a Context and a login service, resolved once on
        /// the first direct construction and reused afterwards.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_login_ICLLoginService_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/constructor[@name='CLLoginHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.login.ICLLoginService']]"
        [Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/login/ICLLoginService;)V", "")]
        public unsafe CLLoginHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Login.ICLLoginService loginService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given IntPtr.Zero, so a non-zero Handle here means the
            // runtime already bound a Java object and creating a second one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // Both arguments go in a two-slot stack buffer; each JValue carries the Java reference
            // of the managed wrapper it is given.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (context);
            __args [1] = new JValue (loginService);
            // A managed subclass must get a Java object of its own Java type, found from GetType,
            // so Java calls reach its overrides; the signature string picks the matching
            // constructor on that type.
            if (GetType () != typeof (CLLoginHandler)) {
                // Allocation and construction are split so that SetHandle can bind the new local
                // reference to this wrapper between them, before the Java constructor body runs.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/login/ICLLoginService;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the already bound object, then returns so the
                // direct-construction path below is skipped.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/login/ICLLoginService;)V", __args);
                return;
            }

            // Lazy lookup of the constructor ID; it is only needed when the exact type is
            // constructed, so subclass construction never resolves it.
            if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_login_ICLLoginService_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_login_ICLLoginService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/login/ICLLoginService;)V");
            // Same two-step order as the subclass path, but against this class's own reference and
            // cached constructor ID.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_login_ICLLoginService_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_login_ICLLoginService_, __args);
        }

        /// <summary>
        /// Cache for the callback delegate and method ID of the two-string doLogin overload; the
        /// four-string overload has separate caches because JNI tells the overloads apart only by
        /// signature.
        /// </summary>
        static Delegate cb_doLogin_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_doLogin_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on DoLogin; the runtime calls it when wiring Java's
        /// doLogin to managed code, and the null check builds the delegate only once.
        /// </summary>
        static Delegate GetDoLogin_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_doLogin_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_doLogin_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoLogin_Ljava_lang_String_Ljava_lang_String_);
            return cb_doLogin_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java calls doLogin on an object with a managed peer. Strings are read
        /// with DoNotTransfer because the Java caller still owns those references, and the call to
        /// DoLogin is virtual so a managed override runs.
        /// </summary>
        static void n_DoLogin_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userName, IntPtr native_pin)
        {
            global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string userName = JNIEnv.GetString (native_userName, JniHandleOwnership.DoNotTransfer);
            string pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
            __this.DoLogin (userName, pin);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='doLogin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("doLogin", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDoLogin_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void DoLogin (string userName, string pin)
        {
            // Resolved once against this class and reused for every later call on the virtual
            // path.
            if (id_doLogin_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_doLogin_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doLogin", "(Ljava/lang/String;Ljava/lang/String;)V");
            // NewString creates JNI local references that this method owns; the finally block
            // frees them whether or not the Java call throws.
            IntPtr native_userName = JNIEnv.NewString (userName);
            IntPtr native_pin = JNIEnv.NewString (pin);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_userName);
                __args [1] = new JValue (native_pin);
                // Exact type calls virtually through the cached ID; a subclass resolves the ID
                // against ThresholdClass on each call and calls nonvirtually, so its own override
                // is not re-entered.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_doLogin_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doLogin", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                // Local references are a limited per-frame resource, so they are freed here rather
                // than left for the thread to return to Java.
                JNIEnv.DeleteLocalRef (native_userName);
                JNIEnv.DeleteLocalRef (native_pin);
            }
        }

        /// <summary>
        /// Caches for the four-string doLogin overload, kept apart from the two-string one since
        /// their method IDs and callback shapes differ.
        /// </summary>
        static Delegate cb_doLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_doLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Delegate shape has six pointers: the JNI environment, the Java object and the four
        /// string arguments, matching n_DoLogin below.
        /// </summary>
        static Delegate GetDoLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_doLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_doLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_doLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for the four-string overload; each argument is turned into a
        /// managed string in parameter order, then passed on to the virtual DoLogin.
        /// </summary>
        static void n_DoLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverPublicKey, IntPtr native_clientPrivateKey, IntPtr native_mobileUserId, IntPtr native_aggregatorId)
        {
            global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string serverPublicKey = JNIEnv.GetString (native_serverPublicKey, JniHandleOwnership.DoNotTransfer);
            string clientPrivateKey = JNIEnv.GetString (native_clientPrivateKey, JniHandleOwnership.DoNotTransfer);
            string mobileUserId = JNIEnv.GetString (native_mobileUserId, JniHandleOwnership.DoNotTransfer);
            string aggregatorId = JNIEnv.GetString (native_aggregatorId, JniHandleOwnership.DoNotTransfer);
            __this.DoLogin (serverPublicKey, clientPrivateKey, mobileUserId, aggregatorId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='doLogin' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [Register ("doLogin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetDoLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void DoLogin (string serverPublicKey, string clientPrivateKey, string mobileUserId, string aggregatorId)
        {
            // The full four-argument signature is what selects this overload's method ID instead
            // of the two-argument one.
            if (id_doLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_doLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doLogin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            // Four local references are created, one per argument; the finally block below
            // releases all four after the call.
            IntPtr native_serverPublicKey = JNIEnv.NewString (serverPublicKey);
            IntPtr native_clientPrivateKey = JNIEnv.NewString (clientPrivateKey);
            IntPtr native_mobileUserId = JNIEnv.NewString (mobileUserId);
            IntPtr native_aggregatorId = JNIEnv.NewString (aggregatorId);
            try {
                // Slot order must match the Java parameter order; swapping two slots would
                // silently pass the strings to the wrong parameters.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_serverPublicKey);
                __args [1] = new JValue (native_clientPrivateKey);
                __args [2] = new JValue (native_mobileUserId);
                __args [3] = new JValue (native_aggregatorId);
                // Same exact-type versus subclass dispatch rule as the other wrappers.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_doLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doLogin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                // Each reference made by NewString above is deleted exactly once here.
                JNIEnv.DeleteLocalRef (native_serverPublicKey);
                JNIEnv.DeleteLocalRef (native_clientPrivateKey);
                JNIEnv.DeleteLocalRef (native_mobileUserId);
                JNIEnv.DeleteLocalRef (native_aggregatorId);
            }
        }

        /// <summary>
        /// Caches for onHandleNoNetwork, which takes no arguments and returns nothing.
        /// </summary>
        static Delegate cb_onHandleNoNetwork;
        static IntPtr id_onHandleNoNetwork;
#pragma warning disable 0169
        /// <summary>
        /// Delegate shape has only the environment and object pointers because the Java method has
        /// no parameters.
        /// </summary>
        static Delegate GetOnHandleNoNetworkHandler ()
        {
            if (cb_onHandleNoNetwork == null)
                cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
            return cb_onHandleNoNetwork;
        }

        /// <summary>
        /// Java-side entry that finds the managed peer and runs its possibly overridden
        /// OnHandleNoNetwork.
        /// </summary>
        static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnHandleNoNetwork ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
        [Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
        protected override void OnHandleNoNetwork ()
        {
            if (id_onHandleNoNetwork == IntPtr.Zero)
                id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
            // Exact type calls virtually; a subclass calls this class's Java implementation
            // nonvirtually so that Java's own handling still runs.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onHandleNoNetwork);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
        }

        /// <summary>
        /// Caches for onHandleSessionNotValid, another no-argument void callback.
        /// </summary>
        static Delegate cb_onHandleSessionNotValid;
        static IntPtr id_onHandleSessionNotValid;
#pragma warning disable 0169
        /// <summary>
        /// Builds the callback delegate on first request and returns the cached one afterwards.
        /// </summary>
        static Delegate GetOnHandleSessionNotValidHandler ()
        {
            if (cb_onHandleSessionNotValid == null)
                cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
            return cb_onHandleSessionNotValid;
        }

        /// <summary>
        /// Java-side entry that routes to the managed OnHandleSessionNotValid of the peer object.
        /// </summary>
        static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnHandleSessionNotValid ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
        [Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
        protected override void OnHandleSessionNotValid ()
        {
            // Method ID looked up once and shared by all instances.
            if (id_onHandleSessionNotValid == IntPtr.Zero)
                id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
            // Same dispatch rule as OnHandleNoNetwork.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onHandleSessionNotValid);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
        }

        /// <summary>
        /// Caches for onLoginError, which receives one error response object.
        /// </summary>
        static Delegate cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        static IntPtr id_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Delegate takes a third pointer for the error response reference.
        /// </summary>
        static Delegate GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            if (cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Resolves both the handler and the error object to managed wrappers; DoNotTransfer leaves
        /// the incoming reference owned by the Java caller.
        /// </summary>
        static void n_OnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
        {
            global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
            __this.OnLoginError (errorResponse);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='onLoginError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
        [Register ("onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
        public virtual unsafe void OnLoginError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
        {
            // The descriptor names the error response Java class so that the correct method is
            // resolved.
            if (id_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
                id_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
            // The argument is an existing Java object reference taken from the managed wrapper, so
            // no local reference is created and nothing needs freeing afterwards.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (errorResponse);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
        }

        /// <summary>
        /// Caches for onLoginSuccess, which receives a login response object.
        /// </summary>
        static Delegate cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;
        static IntPtr id_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate, creating it only on the first request.
        /// </summary>
        static Delegate GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler ()
        {
            if (cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ == null)
                cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_);
            return cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;
        }

        /// <summary>
        /// Wraps the incoming Java login response and hands it to the virtual OnLoginSuccess of the
        /// peer.
        /// </summary>
        static void n_OnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginResponse)
        {
            global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse loginResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse> (native_loginResponse, JniHandleOwnership.DoNotTransfer);
            __this.OnLoginSuccess (loginResponse);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='onLoginSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.login.CLLoginResponse']]"
        [Register ("onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V", "GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler")]
        public virtual unsafe void OnLoginSuccess (global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse loginResponse)
        {
            // Resolved lazily against this class on the first call.
            if (id_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ == IntPtr.Zero)
                id_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ = JNIEnv.GetMethodID (class_ref, "onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V");
            // A one-slot buffer carries the response's Java reference; its ownership stays with
            // the managed wrapper.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (loginResponse);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V"), __args);
        }

        /// <summary>
        /// Caches for onStartActivation, which receives a general response object.
        /// </summary>
        static Delegate cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_;
        static IntPtr id_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy, cache-once pattern as the other handler getters.
        /// </summary>
        static Delegate GetOnStartActivation_Lcom_jalrania_android_sdk_CLResponse_Handler ()
        {
            if (cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ == null)
                cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStartActivation_Lcom_jalrania_android_sdk_CLResponse_);
            return cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_;
        }

        /// <summary>
        /// Converts the Java response reference to its managed wrapper without taking ownership,
        /// then calls the virtual OnStartActivation.
        /// </summary>
        static void n_OnStartActivation_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
        {
            global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_response, JniHandleOwnership.DoNotTransfer);
            __this.OnStartActivation (response);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginHandler']/method[@name='onStartActivation' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLResponse']]"
        [Register ("onStartActivation", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnStartActivation_Lcom_jalrania_android_sdk_CLResponse_Handler")]
        public virtual unsafe void OnStartActivation (global::Com.Jalrania.Android.Sdk.CLResponse response)
        {
            // The descriptor uses the general response class, not the login response class used by
            // onLoginSuccess.
            if (id_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
                id_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onStartActivation", "(Lcom/jalrania/android/sdk/CLResponse;)V");
            // Passes the response's existing reference, so unlike DoLogin there is no try/finally
            // cleanup.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (response);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStartActivation", "(Lcom/jalrania/android/sdk/CLResponse;)V"), __args);
        }

    }
}
