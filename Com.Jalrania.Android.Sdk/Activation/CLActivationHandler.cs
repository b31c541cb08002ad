/*
 * Binds the Java class CLActivationHandler to C#, so managed code can construct it with a Context
 * and an activation service, call doActivate, onActivationResponse and the two base-class
 * handlers, and override any of them. Each Java method has two sides. A public or protected method
 * calls into Java through a JNI method ID that is cached on first use. A static n_ callback, built
 * lazily by the Get...Handler method named in the Register attribute, lets Java reach a managed
 * override. The calling methods compare GetType() with ThresholdType: the exact class gets a
 * virtual Java call, while a managed subclass gets a non-virtual call to the Java implementation
 * on ThresholdClass, so calling base from a C# override does not loop back into managed code.
 */
using Android.Runtime;
using System;
using Android.Content;

namespace Com.Jalrania.Android.Sdk.Activation
{
    [global::Android.Runtime.Register("com/jalrania/android/sdk/activation/CLActivationHandler", DoNotGenerateAcw = true)]
    public class CLActivationHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallback, global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandler {
        /// <summary>
        /// JNI class reference filled by the first FindClass call made through class_ref. It is
        /// shared by every instance and by every method-ID lookup in this class.
        /// </summary>
        static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/jalrania/android/sdk/activation/CLActivationHandler", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class whose implementation the non-virtual calls below target when this object
        /// is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each calling method compares this with GetType(). Any C# subclass fails that equality
        /// and takes the non-virtual path.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CLActivationHandler); }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists. transfer says whether
        /// this wrapper takes over the JNI reference it is handed.
        /// </summary>
        protected CLActivationHandler (IntPtr javaReference, JniHandleOwnership transfer) : 
                base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_activation_ICLActivationService_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/class[@name='CLActivationHandler']/constructor[@name='CLActivationHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.activation.ICLActivationService']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/activation/ICLActivationService;)V", "")]
        public unsafe CLActivationHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService clActivationService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached, so no second Java instance
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            // Both arguments go to the Java constructor as object references. Stack memory is
            // enough because they are only used inside this constructor.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (context);
            __args [1] = new JValue (clActivationService);
            // For a C# subclass, the Java instance is created from the subclass's own registered
            // type rather than from CLActivationHandler, so Java sees the subclass and can call
            // its overrides.
            if (GetType () != typeof (CLActivationHandler)) {
                // StartCreateInstance allocates the Java object, and this wrapper takes its local
                // reference before FinishCreateInstance runs the Java constructor with the same
                // arguments. Handle is therefore already set while that constructor runs.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/activation/ICLActivationService;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/activation/ICLActivationService;)V", __args);
                return;
            }

            // The constructor ID is looked up on the first construction and reused by every later
            // instance of the exact class.
            if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_activation_ICLActivationService_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_activation_ICLActivationService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/activation/ICLActivationService;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_activation_ICLActivationService_, __args),
                    JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_activation_ICLActivationService_, __args);
        }

        /// <summary>
        /// Holds the delegate once it is built, so every registration of doActivate reuses the same
        /// delegate object.
        /// </summary>
        static Delegate cb_doActivate_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Named in DoActivate's Register attribute. The runtime calls it to get the callback it
        /// registers for doActivate when a C# subclass overrides that method.
        /// </summary>
        static Delegate GetDoActivate_Ljava_lang_String_Handler ()
        {
            if (cb_doActivate_Ljava_lang_String_ == null)
                cb_doActivate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoActivate_Ljava_lang_String_);
            return cb_doActivate_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java calls doActivate on an object with a managed peer. It turns the
        /// JNI handles into the managed wrapper and a string, without taking ownership of either
        /// reference, then calls the virtual DoActivate so a C# override runs.
        /// </summary>
        static void n_DoActivate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationCode)
        {
            global::Com.Jalrania.Android.Sdk.Activation.CLActivationHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.CLActivationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string activationCode = JNIEnv.GetString (native_activationCode, JniHandleOwnership.DoNotTransfer);
            __this.DoActivate (activationCode);
        }
#pragma warning restore 0169

        static IntPtr id_doActivate_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/class[@name='CLActivationHandler']/method[@name='doActivate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("doActivate", "(Ljava/lang/String;)V", "GetDoActivate_Ljava_lang_String_Handler")]
        public virtual unsafe void DoActivate (string activationCode)
        {
            // The ID for the exact class is cached after the first call. The subclass branch below
            // looks its ID up again on every call.
            if (id_doActivate_Ljava_lang_String_ == IntPtr.Zero)
                id_doActivate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doActivate", "(Ljava/lang/String;)V");
            // Copies the managed string into a new Java string held as a local reference, which
            // must be freed.
            IntPtr native_activationCode = JNIEnv.NewString (activationCode);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_activationCode);
                // For the exact type this is an ordinary virtual Java call. For a subclass it
                // calls the Java implementation directly, which is what base.DoActivate inside a
                // C# override reaches without re-entering that override.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_doActivate_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doActivate", "(Ljava/lang/String;)V"), __args);
            } finally {
                // This sits in finally, so the local string reference is freed on both normal and
                // exceptional exit.
                JNIEnv.DeleteLocalRef (native_activationCode);
            }
        }

        static Delegate cb_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
        static Delegate GetOnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_Handler ()
        {
            if (cb_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ == null)
                cb_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_);
            return cb_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_;
        }

        /// <summary>
        /// Same conversion as n_DoActivate, except that the response handle is wrapped as a managed
        /// CLResponse before OnActivationResponse is called.
        /// </summary>
        static void n_OnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clResponse)
        {
            global::Com.Jalrania.Android.Sdk.Activation.CLActivationHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.CLActivationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLResponse clResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_clResponse, JniHandleOwnership.DoNotTransfer);
            __this.OnActivationResponse (clResponse);
        }
#pragma warning restore 0169

        static IntPtr id_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/class[@name='CLActivationHandler']/method[@name='onActivationResponse' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLResponse']]"
        [global::Android.Runtime.Register ("onActivationResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_Handler")]
        public virtual unsafe void OnActivationResponse (global::Com.Jalrania.Android.Sdk.CLResponse clResponse)
        {
            if (id_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
                id_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onActivationResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V");
            // JValue takes the existing handle of clResponse. No new local reference is created
            // here, so nothing needs freeing afterwards.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (clResponse);
            // Same exact-type and subclass split as DoActivate.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivationResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V"), __args);
        }

        static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
        static Delegate GetOnHandleNoNetworkHandler ()
        {
            if (cb_onHandleNoNetwork == null)
                cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
            return cb_onHandleNoNetwork;
        }

        /// <summary>
        /// Callback for a Java call to onHandleNoNetwork. It resolves the managed peer and
        /// dispatches to its override.
        /// </summary>
        static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalrania.Android.Sdk.Activation.CLActivationHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.CLActivationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnHandleNoNetwork ();
        }
#pragma warning restore 0169

        static IntPtr id_onHandleNoNetwork;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/class[@name='CLActivationHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
        [global::Android.Runtime.Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
        protected override void OnHandleNoNetwork ()
        {
            // This overrides the base request handler's method and reaches Java through the same
            // cached-ID and exact-type/subclass pattern as DoActivate, with no arguments.
            if (id_onHandleNoNetwork == IntPtr.Zero)
                id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onHandleNoNetwork);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
        }

        static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
        static Delegate GetOnHandleSessionNotValidHandler ()
        {
            if (cb_onHandleSessionNotValid == null)
                cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
            return cb_onHandleSessionNotValid;
        }

        /// <summary>
        /// Callback for a Java call to onHandleSessionNotValid. It resolves the managed peer and
        /// calls its override.
        /// </summary>
        static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalrania.Android.Sdk.Activation.CLActivationHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.CLActivationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnHandleSessionNotValid ();
        }
#pragma warning restore 0169

        static IntPtr id_onHandleSessionNotValid;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/class[@name='CLActivationHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
        [global::Android.Runtime.Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
        protected override void OnHandleSessionNotValid ()
        {
            // Same pattern as OnHandleNoNetwork, applied to onHandleSessionNotValid.
            if (id_onHandleSessionNotValid == IntPtr.Zero)
                id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onHandleSessionNotValid);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
        }

    }
}
