/*
 * Exposes a Java-side state object to C# by forwarding each property and method to the matching
 * Java getter, setter or method through JNI. It also lets Java call back into managed overrides of
 * those same members. A call from C# takes the same path every time: resolve the Java class once,
 * look up the method ID on first use, pack at most one argument into a stack-allocated JValue
 * array, make the call, and wrap any returned reference. A call from Java arrives through a static
 * n_ method. That method is reached through a delegate that a handler getter builds on demand, and
 * the Register attributes name that getter. The class handle, method IDs and delegates are all
 * static, so every instance shares them.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Bean;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Companion.Reader;
using Com.Jalrania.Android.Sdk.Model;
using Com.Jalrania.Android.Sdk.Service;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk {
    /// <summary>
    /// Ties this type to the named Java class. DoNotGenerateAcw=true means no Java wrapper class is
    /// generated for it, so that Java class must already be present at run time. Every JNI name and
    /// signature string in this file must match it exactly, because GetMethodID looks methods up by
    /// exact name and signature.
    /// </summary>
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/CLApplicationState", DoNotGenerateAcw=true)]
    public class CLApplicationState : Java.Lang.Object, ICLApplicationState {
        /// <summary>
        /// Holds the cached JNI reference to the Java class. The FindClass call in class_ref fills
        /// it on first use, and IntPtr.Zero means it has not been resolved yet.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Every cached method-ID lookup in this file goes through this property. The class is
        /// resolved once, and the stored handle is reused after that.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/jalrania/android/sdk/CLApplicationState", ref java_class_handle); }
        }

        /// <summary>
        /// The Java class used for the nonvirtual calls below. A call made against it runs this
        /// class's own Java code, whatever subclass the object belongs to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each accessor compares this with GetType(). If they are equal, the instance is exactly
        /// CLApplicationState and a normal virtual JNI call is made. Any other result means a
        /// managed subclass, which takes the nonvirtual branch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CLApplicationState); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; the runtime uses it when it hands over an
        /// instance coming from Java. transfer says whether this wrapper takes over the given
        /// reference or leaves it with its current owner. The only constructor shown creates no new
        /// Java object.
        /// </summary>
        protected CLApplicationState (IntPtr javaReference, JniHandleOwnership transfer) :
            base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the delegate for the Java-to-managed path of getAWSS3Token. It stays null until
        /// the handler getter below first runs, and every other cb_ field in the class follows the
        /// same pattern.
        /// </summary>
        private static Delegate cb_getAWSS3Token;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name given as the third argument of the getter's
        /// Register attribute. It needs it when a managed subclass overrides AWSS3Token. Nothing in
        /// C# calls it directly.
        /// </summary>
        private static Delegate GetGetAWSS3TokenHandler ()
        {
            if (cb_getAWSS3Token == null) {
                // CreateDelegate wraps the n_ method so that an exception thrown in managed code
                // is handled by the runtime instead of unwinding through Java frames. The Func
                // cast fixes the shape: JNI environment, Java this, returned object handle.
                cb_getAWSS3Token = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAWSS3Token);
                }
            return cb_getAWSS3Token;
        }

        /// <summary>
        /// Runs when Java calls getAWSS3Token on an object whose managed peer overrides AWSS3Token.
        /// It finds that peer, reads its property, and returns the result to Java.
        /// </summary>
        static IntPtr n_GetAWSS3Token (IntPtr jnienv, IntPtr native__this)
        {
            // Uses DoNotTransfer because the this-reference belongs to the calling JNI frame. The
            // peer lookup must neither delete it nor take it over.
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the token's Java object. The
            // JVM owns that reference once it becomes the native method's return value, so it is
            // not released here.
            return JNIEnv.ToLocalJniHandle (__this.AWSS3Token);
        }
#pragma warning restore 0169

        private static Delegate cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
#pragma warning disable 0169
        private static Delegate GetSetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_Handler ()
        {
            if (cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ == null) {
                // The Action shape fits a void Java method with one object argument: environment,
                // this, and the handle of the new token.
                cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_);
                }
            return cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
        }

        /// <summary>
        /// The Java-to-managed path for setAWSS3Token. Both incoming handles are turned into
        /// managed objects without taking ownership. The value is then assigned through the virtual
        /// property, so a subclass override receives it.
        /// </summary>
        static void n_SetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ (IntPtr jnienv, IntPtr native__this, IntPtr native_AWSS3Token)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java null arrives as a zero handle and becomes a C# null. The JNI frame still owns
            // the reference, hence DoNotTransfer.
            var AWSS3Token = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLAWSS3Token> (native_AWSS3Token, JniHandleOwnership.DoNotTransfer);
            __this.AWSS3Token = AWSS3Token;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method IDs for getAWSS3Token and setAWSS3Token. IntPtr.Zero means not looked up
        /// yet, and only the virtual branch of each accessor uses them.
        /// </summary>
        static IntPtr id_getAWSS3Token;
        static IntPtr id_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
        /// <summary>
        /// Presents the Java getter/setter pair as one C# property. It is virtual so a subclass can
        /// override it. Each accessor has its own Register attribute giving the Java method name,
        /// its JNI signature and the handler getter for calls coming back from Java.
        /// </summary>
        public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token AWSS3Token {
            [global::Android.Runtime.Register ("getAWSS3Token", "()Lcom/jalrania/android/sdk/model/CLAWSS3Token;", "GetGetAWSS3TokenHandler")]
            get {
                // The first read resolves the method ID against class_ref and stores it, so later
                // reads skip the lookup.
                if (id_getAWSS3Token == IntPtr.Zero)
                    id_getAWSS3Token = JNIEnv.GetMethodID (class_ref, "getAWSS3Token", "()Lcom/jalrania/android/sdk/model/CLAWSS3Token;");
                // For the exact type, the call is virtual through the cached ID. For a subclass,
                // the call is nonvirtual and goes to this class's Java getAWSS3Token. Otherwise a
                // managed override that calls base would be dispatched back into itself through
                // Java and recurse. The subclass branch looks its method ID up on every call
                // instead of caching it. In both branches TransferLocalRef hands the returned
                // local reference to GetObject, which releases it, so no DeleteLocalRef is needed.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLAWSS3Token> (JNIEnv.CallObjectMethod  (Handle, id_getAWSS3Token), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLAWSS3Token> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAWSS3Token", "()Lcom/jalrania/android/sdk/model/CLAWSS3Token;")), JniHandleOwnership.TransferLocalRef);
            }
            // The handler name here must equal the method that builds
            // cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_.
            [global::Android.Runtime.Register ("setAWSS3Token", "(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V", "GetSetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_Handler")]
            set {
                // Same on-demand lookup as the getter, with the setter's void signature taking one
                // CLAWSS3Token.
                if (id_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ == IntPtr.Zero)
                    id_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ = JNIEnv.GetMethodID (class_ref, "setAWSS3Token", "(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V");
                // A one-slot argument array on the stack, gone when the accessor returns. Using
                // stackalloc is why the property is declared unsafe.
                JValue* __args = stackalloc JValue [1];
                // JValue takes the wrapper's existing Java handle, and a null value is passed as a
                // Java null. Unlike the string setters, no new local reference is made, so nothing
                // has to be deleted afterwards.
                __args [0] = new JValue (value);
                // Makes the same virtual-or-nonvirtual choice as the getter, for the same reason.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAWSS3Token", "(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V"), __args);
            }
        }

        private static Delegate cb_getAggregatorId;
#pragma warning disable 0169
        private static Delegate GetGetAggregatorIdHandler ()
        {
            if (cb_getAggregatorId == null) {
                cb_getAggregatorId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAggregatorId);
                }
            return cb_getAggregatorId;
        }

        /// <summary>
        /// Strings cross JNI as java.lang.String references. The managed value is copied into a new
        /// Java string, whose local reference becomes the return value and belongs to the JVM from
        /// then on.
        /// </summary>
        static IntPtr n_GetAggregatorId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.AggregatorId);
        }
#pragma warning restore 0169

        /// <summary>
        /// The set-side delegate cache for AggregatorId. It is separate from cb_getAggregatorId
        /// because Java may call either accessor without the other.
        /// </summary>
        private static Delegate cb_setAggregatorId_Ljava_lang_String_;
#pragma warning disable 0169
        private static Delegate GetSetAggregatorId_Ljava_lang_String_Handler ()
        {
            if (cb_setAggregatorId_Ljava_lang_String_ == null) {
                cb_setAggregatorId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAggregatorId_Ljava_lang_String_);
                }
            return cb_setAggregatorId_Ljava_lang_String_;
        }

        /// <summary>
        /// GetString copies the Java characters into a managed string. DoNotTransfer leaves the
        /// incoming reference with the JNI frame.
        /// </summary>
        static void n_SetAggregatorId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aggregatorId)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var aggregatorId = JNIEnv.GetString (native_aggregatorId, JniHandleOwnership.DoNotTransfer);
            __this.AggregatorId = aggregatorId;
        }
#pragma warning restore 0169

        static IntPtr id_getAggregatorId;
        static IntPtr id_setAggregatorId_Ljava_lang_String_;
        /// <summary>
        /// The Java String maps to a C# string. Unlike the object properties, each direction copies
        /// the characters instead of sharing one Java object.
        /// </summary>
        public virtual unsafe string AggregatorId {
            [global::Android.Runtime.Register ("getAggregatorId", "()Ljava/lang/String;", "GetGetAggregatorIdHandler")]
            get {
                if (id_getAggregatorId == IntPtr.Zero)
                    id_getAggregatorId = JNIEnv.GetMethodID (class_ref, "getAggregatorId", "()Ljava/lang/String;");
                // GetString copies the returned Java string and, under TransferLocalRef, deletes
                // its local reference. A Java null comes back as a C# null.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAggregatorId), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAggregatorId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setAggregatorId", "(Ljava/lang/String;)V", "GetSetAggregatorId_Ljava_lang_String_Handler")]
            set {
                if (id_setAggregatorId_Ljava_lang_String_ == IntPtr.Zero)
                    id_setAggregatorId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAggregatorId", "(Ljava/lang/String;)V");
                // A C# string has no Java handle of its own, so a new local reference is created
                // to carry the argument.
                IntPtr native_value = JNIEnv.NewString (value);
                // Guards the local reference: the finally below releases it whatever the call
                // does, including when it throws.
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setAggregatorId_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAggregatorId", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Deleting the reference here means repeated sets do not pile up entries in
                    // the JNI local reference table. That table has limited room for the life of
                    // the current native frame.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        private static Delegate cb_getCurrentContext;
#pragma warning disable 0169
        private static Delegate GetGetCurrentContextHandler ()
        {
            if (cb_getCurrentContext == null) {
                cb_getCurrentContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentContext);
                }
            return cb_getCurrentContext;
        }

        static IntPtr n_GetCurrentContext (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // As in the other object getters, the Context's Java handle is returned as a new local
            // reference that the JVM takes over.
            return JNIEnv.ToLocalJniHandle (__this.CurrentContext);
        }
#pragma warning restore 0169

        static IntPtr id_getCurrentContext;
        /// <summary>
        /// Read-only in this binding: only getCurrentContext is bound, so there is no setter and no
        /// set handler.
        /// </summary>
        public virtual unsafe global::Android.Content.Context CurrentContext {
            [global::Android.Runtime.Register ("getCurrentContext", "()Landroid/content/Context;", "GetGetCurrentContextHandler")]
            get {
                if (id_getCurrentContext == IntPtr.Zero)
                    id_getCurrentContext = JNIEnv.GetMethodID (class_ref, "getCurrentContext", "()Landroid/content/Context;");
                // The returned local reference is wrapped as an Android Context, reusing the
                // managed peer if that Java object already has one.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentContext), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate cb_isNetworkConnected;
#pragma warning disable 0169
        private static Delegate GetIsNetworkConnectedHandler ()
        {
            if (cb_isNetworkConnected == null) {
                // A boolean result crosses JNI as a primitive, so the delegate returns bool
                // directly and needs no handle conversion.
                cb_isNetworkConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNetworkConnected);
                }
            return cb_isNetworkConnected;
        }

        /// <summary>
        /// Returns the managed property's value unchanged. No references are created, so none are
        /// released.
        /// </summary>
        static bool n_IsNetworkConnected (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsNetworkConnected;
        }
#pragma warning restore 0169

        static IntPtr id_isNetworkConnected;
        /// <summary>
        /// Read-only flag. This class stores nothing about the result, so every read asks the Java
        /// side again.
        /// </summary>
        public virtual unsafe bool IsNetworkConnected {
            [global::Android.Runtime.Register ("isNetworkConnected", "()Z", "GetIsNetworkConnectedHandler")]
            get {
                if (id_isNetworkConnected == IntPtr.Zero)
                    id_isNetworkConnected = JNIEnv.GetMethodID (class_ref, "isNetworkConnected", "()Z");
                // CallBooleanMethod returns the Java boolean as a C# bool. Subclass instances take
                // the nonvirtual variant, as in every other member.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isNetworkConnected);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNetworkConnected", "()Z"));
            }
        }

        private static Delegate cb_isPlayServiceAvailable;
#pragma warning disable 0169
        private static Delegate GetIsPlayServiceAvailableHandler ()
        {
            if (cb_isPlayServiceAvailable == null) {
                // Same primitive-bool delegate shape as IsNetworkConnected.
                cb_isPlayServiceAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlayServiceAvailable);
                }
            return cb_isPlayServiceAvailable;
        }

        static bool n_IsPlayServiceAvailable (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsPlayServiceAvailable;
        }
#pragma warning restore 0169

        static IntPtr id_isPlayServiceAvailable;
        /// <summary>
        /// This property has no setter. The matching write is the separate SetPlayServiceAvailable
        /// method further down.
        /// </summary>
        public virtual unsafe bool IsPlayServiceAvailable {
            [global::Android.Runtime.Register ("isPlayServiceAvailable", "()Z", "GetIsPlayServiceAvailableHandler")]
            get {
                if (id_isPlayServiceAvailable == IntPtr.Zero)
                    id_isPlayServiceAvailable = JNIEnv.GetMethodID (class_ref, "isPlayServiceAvailable", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isPlayServiceAvailable);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPlayServiceAvailable", "()Z"));
            }
        }

        private static Delegate cb_getJsonHttpUtil;
#pragma warning disable 0169
        private static Delegate GetGetJsonHttpUtilHandler ()
        {
            if (cb_getJsonHttpUtil == null) {
                cb_getJsonHttpUtil = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJsonHttpUtil);
                }
            return cb_getJsonHttpUtil;
        }

        static IntPtr n_GetJsonHttpUtil (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The interface value must be backed by a Java object, because ToLocalJniHandle gives
            // Java that object's handle.
            return JNIEnv.ToLocalJniHandle (__this.JsonHttpUtil);
        }
#pragma warning restore 0169

        static IntPtr id_getJsonHttpUtil;
        /// <summary>
        /// The return type is an interface, so the value can be any Java object that implements
        /// ICLJsonHttpUtil. No setter is bound.
        /// </summary>
        public virtual unsafe global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil JsonHttpUtil {
            [global::Android.Runtime.Register ("getJsonHttpUtil", "()Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;", "GetGetJsonHttpUtilHandler")]
            get {
                if (id_getJsonHttpUtil == IntPtr.Zero)
                    id_getJsonHttpUtil = JNIEnv.GetMethodID (class_ref, "getJsonHttpUtil", "()Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;");
                // GetObject with an interface type yields a managed object of that interface type
                // backed by the returned Java object.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil> (JNIEnv.CallObjectMethod  (Handle, id_getJsonHttpUtil), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJsonHttpUtil", "()Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate cb_getKeyJCE;
#pragma warning disable 0169
        private static Delegate GetGetKeyJCEHandler ()
        {
            if (cb_getKeyJCE == null) {
                cb_getKeyJCE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyJCE);
                }
            return cb_getKeyJCE;
        }

        static IntPtr n_GetKeyJCE (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.KeyJCE);
        }
#pragma warning restore 0169

        private static Delegate cb_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_;
#pragma warning disable 0169
        private static Delegate GetSetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_Handler ()
        {
            if (cb_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ == null) {
                cb_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_);
                }
            return cb_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_;
        }

        static void n_SetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyJCE)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The key object is wrapped from its handle and assigned through the virtual property,
            // so an overriding setter in a subclass receives it.
            var keyJCE = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (native_keyJCE, JniHandleOwnership.DoNotTransfer);
            __this.KeyJCE = keyJCE;
        }
#pragma warning restore 0169

        static IntPtr id_getKeyJCE;
        static IntPtr id_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_;
        /// <summary>
        /// Same getter/setter pattern as AWSS3Token, for a CLKeyJCE value. Setting null passes a
        /// Java null to setKeyJCE.
        /// </summary>
        public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE KeyJCE {
            [global::Android.Runtime.Register ("getKeyJCE", "()Lcom/jalrania/android/sdk/model/CLKeyJCE;", "GetGetKeyJCEHandler")]
            get {
                if (id_getKeyJCE == IntPtr.Zero)
                    id_getKeyJCE = JNIEnv.GetMethodID (class_ref, "getKeyJCE", "()Lcom/jalrania/android/sdk/model/CLKeyJCE;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (JNIEnv.CallObjectMethod  (Handle, id_getKeyJCE), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyJCE", "()Lcom/jalrania/android/sdk/model/CLKeyJCE;")), JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setKeyJCE", "(Lcom/jalrania/android/sdk/model/CLKeyJCE;)V", "GetSetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_Handler")]
            set {
                if (id_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ == IntPtr.Zero)
                    id_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ = JNIEnv.GetMethodID (class_ref, "setKeyJCE", "(Lcom/jalrania/android/sdk/model/CLKeyJCE;)V");
                // The argument array must match the Java method's parameters in count and order;
                // here that is a single object.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKeyJCE", "(Lcom/jalrania/android/sdk/model/CLKeyJCE;)V"), __args);
            }
        }

        private static Delegate cb_getMerchant;
#pragma warning disable 0169
        private static Delegate GetGetMerchantHandler ()
        {
            if (cb_getMerchant == null) {
                cb_getMerchant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchant);
                }
            return cb_getMerchant;
        }

        static IntPtr n_GetMerchant (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Merchant);
        }
#pragma warning restore 0169

        private static Delegate cb_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_;
#pragma warning disable 0169
        private static Delegate GetSetMerchant_Lcom_jalrania_android_sdk_CLMerchant_Handler ()
        {
            if (cb_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_ == null) {
                cb_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMerchant_Lcom_jalrania_android_sdk_CLMerchant_);
                }
            return cb_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_;
        }

        static void n_SetMerchant_Lcom_jalrania_android_sdk_CLMerchant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchant)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var merchant = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLMerchant> (native_merchant, JniHandleOwnership.DoNotTransfer);
            __this.Merchant = merchant;
        }
#pragma warning restore 0169

        static IntPtr id_getMerchant;
        static IntPtr id_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_;
        /// <summary>
        /// Get/set pair for a CLMerchant, using the same object pattern. The getter returns a
        /// wrapper around whatever Java object getMerchant hands back.
        /// </summary>
        public virtual unsafe global::Com.Jalrania.Android.Sdk.CLMerchant Merchant {
            [global::Android.Runtime.Register ("getMerchant", "()Lcom/jalrania/android/sdk/CLMerchant;", "GetGetMerchantHandler")]
            get {
                if (id_getMerchant == IntPtr.Zero)
                    id_getMerchant = JNIEnv.GetMethodID (class_ref, "getMerchant", "()Lcom/jalrania/android/sdk/CLMerchant;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLMerchant> (JNIEnv.CallObjectMethod  (Handle, id_getMerchant), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLMerchant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMerchant", "()Lcom/jalrania/android/sdk/CLMerchant;")), JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setMerchant", "(Lcom/jalrania/android/sdk/CLMerchant;)V", "GetSetMerchant_Lcom_jalrania_android_sdk_CLMerchant_Handler")]
            set {
                if (id_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_ == IntPtr.Zero)
                    id_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_ = JNIEnv.GetMethodID (class_ref, "setMerchant", "(Lcom/jalrania/android/sdk/CLMerchant;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMerchant", "(Lcom/jalrania/android/sdk/CLMerchant;)V"), __args);
            }
        }

        private static Delegate cb_getPrinterCompanion;
#pragma warning disable 0169
        private static Delegate GetGetPrinterCompanionHandler ()
        {
            if (cb_getPrinterCompanion == null) {
                cb_getPrinterCompanion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterCompanion);
                }
            return cb_getPrinterCompanion;
        }

        static IntPtr n_GetPrinterCompanion (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PrinterCompanion);
        }
#pragma warning restore 0169

        private static Delegate cb_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
        private static Delegate GetSetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
        {
            if (cb_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null) {
                cb_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
                }
            return cb_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
        }

        static void n_SetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The companion is wrapped without taking ownership and passed to the virtual property
            // setter.
            var printerCompanion = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
            __this.PrinterCompanion = printerCompanion;
        }
#pragma warning restore 0169

        static IntPtr id_getPrinterCompanion;
        static IntPtr id_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
        /// <summary>
        /// Same object get/set pattern for the printer companion. Both directions pass Java
        /// handles, so C# and Java refer to the same companion object.
        /// </summary>
        public virtual unsafe global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion PrinterCompanion {
            [global::Android.Runtime.Register ("getPrinterCompanion", "()Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;", "GetGetPrinterCompanionHandler")]
            get {
                if (id_getPrinterCompanion == IntPtr.Zero)
                    id_getPrinterCompanion = JNIEnv.GetMethodID (class_ref, "getPrinterCompanion", "()Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterCompanion), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterCompanion", "()Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;")), JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setPrinterCompanion", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetSetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
            set {
                if (id_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
                    id_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "setPrinterCompanion", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrinterCompanion", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), __args);
            }
        }

        private static Delegate cb_getPropertyHolder;
#pragma warning disable 0169
        private static Delegate GetGetPropertyHolderHandler ()
        {
            if (cb_getPropertyHolder == null) {
                cb_getPropertyHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPropertyHolder);
                }
            return cb_getPropertyHolder;
        }

        static IntPtr n_GetPropertyHolder (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PropertyHolder);
        }
#pragma warning restore 0169

        static IntPtr id_getPropertyHolder;
        /// <summary>
        /// Read-only: only getPropertyHolder is bound, so there is no setter and no set handler.
        /// </summary>
        public virtual unsafe global::Com.Jalrania.Android.Sdk.CLPropertiesHolder PropertyHolder {
            [global::Android.Runtime.Register ("getPropertyHolder", "()Lcom/jalrania/android/sdk/CLPropertiesHolder;", "GetGetPropertyHolderHandler")]
            get {
                if (id_getPropertyHolder == IntPtr.Zero)
                    id_getPropertyHolder = JNIEnv.GetMethodID (class_ref, "getPropertyHolder", "()Lcom/jalrania/android/sdk/CLPropertiesHolder;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPropertiesHolder> (JNIEnv.CallObjectMethod  (Handle, id_getPropertyHolder), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPropertiesHolder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPropertyHolder", "()Lcom/jalrania/android/sdk/CLPropertiesHolder;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate cb_getReaderCompanion;
#pragma warning disable 0169
        private static Delegate GetGetReaderCompanionHandler ()
        {
            if (cb_getReaderCompanion == null) {
                cb_getReaderCompanion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReaderCompanion);
                }
            return cb_getReaderCompanion;
        }

        static IntPtr n_GetReaderCompanion (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ReaderCompanion);
        }
#pragma warning restore 0169

        private static Delegate cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
        private static Delegate GetSetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
        {
            if (cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null) {
                cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
                }
            return cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
        }

        static void n_SetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var readerCompanion = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
            __this.ReaderCompanion = readerCompanion;
        }
#pragma warning restore 0169

        static IntPtr id_getReaderCompanion;
        static IntPtr id_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
        /// <summary>
        /// Same pattern as PrinterCompanion, for a CLReaderCompanion, stored and read through its
        /// own pair of Java methods.
        /// </summary>
        public virtual unsafe global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion ReaderCompanion {
            [global::Android.Runtime.Register ("getReaderCompanion", "()Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;", "GetGetReaderCompanionHandler")]
            get {
                if (id_getReaderCompanion == IntPtr.Zero)
                    id_getReaderCompanion = JNIEnv.GetMethodID (class_ref, "getReaderCompanion", "()Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (JNIEnv.CallObjectMethod  (Handle, id_getReaderCompanion), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReaderCompanion", "()Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;")), JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setReaderCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetSetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
            set {
                if (id_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
                    id_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "setReaderCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReaderCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V"), __args);
            }
        }

        private static Delegate cb_getSessionKey;
#pragma warning disable 0169
        private static Delegate GetGetSessionKeyHandler ()
        {
            if (cb_getSessionKey == null) {
                cb_getSessionKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionKey);
                }
            return cb_getSessionKey;
        }

        static IntPtr n_GetSessionKey (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The new Java string's local reference is the return value. The JVM takes it over, so
            // it is not deleted here.
            return JNIEnv.NewString (__this.SessionKey);
        }
#pragma warning restore 0169

        private static Delegate cb_setSessionKey_Ljava_lang_String_;
#pragma warning disable 0169
        private static Delegate GetSetSessionKey_Ljava_lang_String_Handler ()
        {
            if (cb_setSessionKey_Ljava_lang_String_ == null) {
                cb_setSessionKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionKey_Ljava_lang_String_);
                }
            return cb_setSessionKey_Ljava_lang_String_;
        }

        static void n_SetSessionKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming key string is copied into a managed string, and the Java reference
            // stays with the JNI frame.
            var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
            __this.SessionKey = key;
        }
#pragma warning restore 0169

        static IntPtr id_getSessionKey;
        static IntPtr id_setSessionKey_Ljava_lang_String_;
        /// <summary>
        /// Same string marshalling as AggregatorId. The getter copies out of a Java string, and the
        /// setter makes a temporary Java string that it deletes after the call.
        /// </summary>
        public virtual unsafe string SessionKey {
            [global::Android.Runtime.Register ("getSessionKey", "()Ljava/lang/String;", "GetGetSessionKeyHandler")]
            get {
                if (id_getSessionKey == IntPtr.Zero)
                    id_getSessionKey = JNIEnv.GetMethodID (class_ref, "getSessionKey", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSessionKey), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setSessionKey", "(Ljava/lang/String;)V", "GetSetSessionKey_Ljava_lang_String_Handler")]
            set {
                if (id_setSessionKey_Ljava_lang_String_ == IntPtr.Zero)
                    id_setSessionKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSessionKey", "(Ljava/lang/String;)V");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setSessionKey_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSessionKey", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Released even when setSessionKey throws, matching the AggregatorId setter.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        private static Delegate cb_getTransactionType;
#pragma warning disable 0169
        private static Delegate GetGetTransactionTypeHandler ()
        {
            if (cb_getTransactionType == null) {
                cb_getTransactionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionType);
                }
            return cb_getTransactionType;
        }

        static IntPtr n_GetTransactionType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TransactionType);
        }
#pragma warning restore 0169

        private static Delegate cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
#pragma warning disable 0169
        private static Delegate GetSetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_Handler ()
        {
            if (cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ == null) {
                cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_);
                }
            return cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
        }

        static void n_SetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionType)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var transactionType = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.TransactionType> (native_transactionType, JniHandleOwnership.DoNotTransfer);
            __this.TransactionType = transactionType;
        }
#pragma warning restore 0169

        static IntPtr id_getTransactionType;
        static IntPtr id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
        /// <summary>
        /// TransactionType is a Java object type here, not a C# enum. It is passed and returned by
        /// handle, like the other object properties.
        /// </summary>
        public virtual unsafe global::Com.Jalrania.Android.Sdk.Bean.TransactionType TransactionType {
            [global::Android.Runtime.Register ("getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;", "GetGetTransactionTypeHandler")]
            get {
                if (id_getTransactionType == IntPtr.Zero)
                    id_getTransactionType = JNIEnv.GetMethodID (class_ref, "getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.TransactionType> (JNIEnv.CallObjectMethod  (Handle, id_getTransactionType), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.TransactionType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;")), JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V", "GetSetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_Handler")]
            set {
                if (id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ == IntPtr.Zero)
                    id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ = JNIEnv.GetMethodID (class_ref, "setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V"), __args);
            }
        }

        private static Delegate cb_getUser;
#pragma warning disable 0169
        private static Delegate GetGetUserHandler ()
        {
            if (cb_getUser == null) {
                cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
                }
            return cb_getUser;
        }

        static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.User);
        }
#pragma warning restore 0169

        private static Delegate cb_setUser_Lcom_jalrania_android_sdk_model_CLUser_;
#pragma warning disable 0169
        private static Delegate GetSetUser_Lcom_jalrania_android_sdk_model_CLUser_Handler ()
        {
            if (cb_setUser_Lcom_jalrania_android_sdk_model_CLUser_ == null) {
                cb_setUser_Lcom_jalrania_android_sdk_model_CLUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUser_Lcom_jalrania_android_sdk_model_CLUser_);
                }
            return cb_setUser_Lcom_jalrania_android_sdk_model_CLUser_;
        }

        static void n_SetUser_Lcom_jalrania_android_sdk_model_CLUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var user = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLUser> (native_user, JniHandleOwnership.DoNotTransfer);
            __this.User = user;
        }
#pragma warning restore 0169

        static IntPtr id_getUser;
        static IntPtr id_setUser_Lcom_jalrania_android_sdk_model_CLUser_;
        /// <summary>
        /// User get/set pair with the same object pattern. The virtual branch uses the cached
        /// id_getUser and id_setUser IDs.
        /// </summary>
        public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLUser User {
            [global::Android.Runtime.Register ("getUser", "()Lcom/jalrania/android/sdk/model/CLUser;", "GetGetUserHandler")]
            get {
                if (id_getUser == IntPtr.Zero)
                    id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()Lcom/jalrania/android/sdk/model/CLUser;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLUser> (JNIEnv.CallObjectMethod  (Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLUser> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUser", "()Lcom/jalrania/android/sdk/model/CLUser;")), JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setUser", "(Lcom/jalrania/android/sdk/model/CLUser;)V", "GetSetUser_Lcom_jalrania_android_sdk_model_CLUser_Handler")]
            set {
                if (id_setUser_Lcom_jalrania_android_sdk_model_CLUser_ == IntPtr.Zero)
                    id_setUser_Lcom_jalrania_android_sdk_model_CLUser_ = JNIEnv.GetMethodID (class_ref, "setUser", "(Lcom/jalrania/android/sdk/model/CLUser;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setUser_Lcom_jalrania_android_sdk_model_CLUser_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUser", "(Lcom/jalrania/android/sdk/model/CLUser;)V"), __args);
            }
        }

        /// <summary>
        /// Callback cache for the Java method SetPlayServiceAvailable. The field and handler names
        /// keep the uppercase S of that Java name.
        /// </summary>
        private static Delegate cb_SetPlayServiceAvailable_Z;
#pragma warning disable 0169
        private static Delegate GetSetPlayServiceAvailable_ZHandler ()
        {
            if (cb_SetPlayServiceAvailable_Z == null) {
                // Action with a bool parameter: the Java boolean argument arrives as a primitive,
                // and nothing is returned.
                cb_SetPlayServiceAvailable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPlayServiceAvailable_Z);
                }
            return cb_SetPlayServiceAvailable_Z;
        }

        /// <summary>
        /// Forwards Java's call to the virtual managed method, so a subclass override of
        /// SetPlayServiceAvailable runs.
        /// </summary>
        static void n_SetPlayServiceAvailable_Z (IntPtr jnienv, IntPtr native__this, bool isPlayServiceAvailable)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPlayServiceAvailable (isPlayServiceAvailable);
        }
#pragma warning restore 0169

        static IntPtr id_SetPlayServiceAvailable_Z;
        /// <summary>
        /// This Java method name starts with an uppercase S, unlike setOAuthToken and the other
        /// setters. GetMethodID matches names exactly, so the strings below must keep that
        /// spelling.
        /// </summary>
        [global::Android.Runtime.Register ("SetPlayServiceAvailable", "(Z)V", "GetSetPlayServiceAvailable_ZHandler")]
        public virtual unsafe void SetPlayServiceAvailable (bool isPlayServiceAvailable)
        {
            if (id_SetPlayServiceAvailable_Z == IntPtr.Zero)
                id_SetPlayServiceAvailable_Z = JNIEnv.GetMethodID (class_ref, "SetPlayServiceAvailable", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            // The bool is stored by value in the argument slot, and no reference is created.
            __args [0] = new JValue (isPlayServiceAvailable);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_SetPlayServiceAvailable_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetPlayServiceAvailable", "(Z)V"), __args);
        }

        /// <summary>
        /// Delegate cache for setOAuthToken. It is a write-only member: no getter for the token is
        /// bound in this class.
        /// </summary>
        private static Delegate cb_setOAuthToken_Ljava_lang_String_;
#pragma warning disable 0169
        private static Delegate GetSetOAuthToken_Ljava_lang_String_Handler ()
        {
            if (cb_setOAuthToken_Ljava_lang_String_ == null) {
                cb_setOAuthToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOAuthToken_Ljava_lang_String_);
                }
            return cb_setOAuthToken_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming Java string into a managed one before forwarding, because the
        /// managed method takes a C# string.
        /// </summary>
        static void n_SetOAuthToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oauthToken)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var oauthToken = JNIEnv.GetString (native_oauthToken, JniHandleOwnership.DoNotTransfer);
            __this.SetOAuthToken (oauthToken);
        }
#pragma warning restore 0169

        static IntPtr id_setOAuthToken_Ljava_lang_String_;
        /// <summary>
        /// A write-only call that hands a string to Java's setOAuthToken. This wrapper keeps no
        /// copy of it.
        /// </summary>
        [global::Android.Runtime.Register ("setOAuthToken", "(Ljava/lang/String;)V", "GetSetOAuthToken_Ljava_lang_String_Handler")]
        public virtual unsafe void SetOAuthToken (string oauthToken)
        {
            if (id_setOAuthToken_Ljava_lang_String_ == IntPtr.Zero)
                id_setOAuthToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOAuthToken", "(Ljava/lang/String;)V");
            // A temporary Java string for the argument, owned by this method until the finally
            // block deletes it.
            IntPtr native_oauthToken = JNIEnv.NewString (oauthToken);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_oauthToken);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setOAuthToken_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOAuthToken", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Deleted in finally, so a call that throws does not leave the temporary reference
                // behind.
                JNIEnv.DeleteLocalRef (native_oauthToken);
            }
        }

        private static Delegate cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
#pragma warning disable 0169
        private static Delegate GetSetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_Handler ()
        {
            if (cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ == null) {
                cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_);
                }
            return cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
        }

        /// <summary>
        /// Wraps the incoming CLPaymentCapability without taking ownership and forwards it to the
        /// virtual managed method.
        /// </summary>
        static void n_SetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentCapability)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var paymentCapability = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (native_paymentCapability, JniHandleOwnership.DoNotTransfer);
            __this.SetPaymentCapability (paymentCapability);
        }
#pragma warning restore 0169

        static IntPtr id_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
        /// <summary>
        /// Write-only: this class has no getter for the payment capability, so callers cannot read
        /// back through this wrapper what they set.
        /// </summary>
        [global::Android.Runtime.Register ("setPaymentCapability", "(Lcom/jalrania/android/sdk/CLPaymentCapability;)V", "GetSetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_Handler")]
        public virtual unsafe void SetPaymentCapability (global::Com.Jalrania.Android.Sdk.CLPaymentCapability paymentCapability)
        {
            if (id_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ == IntPtr.Zero)
                id_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ = JNIEnv.GetMethodID (class_ref, "setPaymentCapability", "(Lcom/jalrania/android/sdk/CLPaymentCapability;)V");
            JValue* __args = stackalloc JValue [1];
            // Passes the capability's existing Java handle, or a Java null for null, with no new
            // reference to release.
            __args [0] = new JValue (paymentCapability);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaymentCapability", "(Lcom/jalrania/android/sdk/CLPaymentCapability;)V"), __args);
        }

        private static Delegate cb_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_;
#pragma warning disable 0169
        private static Delegate GetSetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_Handler ()
        {
            if (cb_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ == null) {
                cb_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_);
                }
            return cb_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_;
        }

        /// <summary>
        /// Same forwarding shape as the other method handlers, for a CLTransactionNameEnum
        /// argument.
        /// </summary>
        static void n_SetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionName)
        {
            var __this = global::Java.Lang.Object.GetObject<CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var transactionName = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLTransactionNameEnum> (native_transactionName, JniHandleOwnership.DoNotTransfer);
            __this.SetTransactionName (transactionName);
        }
#pragma warning restore 0169

        static IntPtr id_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_;
        /// <summary>
        /// Write-only, like SetOAuthToken. The enum argument is a Java object passed by handle, not
        /// a C# enum value.
        /// </summary>
        [global::Android.Runtime.Register ("setTransactionName", "(Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;)V", "GetSetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_Handler")]
        public virtual unsafe void SetTransactionName (global::Com.Jalrania.Android.Sdk.Model.CLTransactionNameEnum transactionName)
        {
            if (id_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ == IntPtr.Zero)
                id_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ = JNIEnv.GetMethodID (class_ref, "setTransactionName", "(Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;)V");
            JValue* __args = stackalloc JValue [1];
            // The enum object's handle fills the single argument slot.
            __args [0] = new JValue (transactionName);
            // Exact-type instances use the cached method ID. Subclasses look it up against
            // ThresholdClass on each call, as in every member above.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransactionName", "(Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;)V"), __args);
        }

    }
}
