/*
 * Exposes a Java reader object to C# through JNI: each operation is a C# method or property that
 * looks up a Java method ID once, caches it in a static field, then calls the Java method on the
 * wrapped handle. String arguments become JNI local references that are freed in a finally block
 * after the call, while int and bool arguments go straight into the argument array. A second path
 * runs the other way: each Register attribute names a static connector that returns a cached
 * delegate to an n_ method, which Java calls for managed overrides. The n_ method turns the raw
 * JNI handles back into managed objects and strings, then calls the public virtual member. The
 * static ID and delegate caches are shared by every instance and every thread, and the first call
 * that needs a value fills it.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Albenix.Sdk
{
    /// <summary>
    /// Binds the Java class com/albenix/sdk/AlbenixReader. DoNotGenerateAcw stops a Java callable
    /// wrapper being emitted for this type, because the Java class already exists. Every member
    /// follows one pattern: a cached delegate, a native entry point for overrides, and a public
    /// method that calls into Java.
    /// </summary>
    [Register("com/albenix/sdk/AlbenixReader", DoNotGenerateAcw = true)]
    public class AlbenixReader : Java.Lang.Object
    {
        /// <summary>
        /// JNI handle for the Java class, zero until class_ref first runs. JNIEnv.FindClass takes
        /// it by ref so the lookup result is stored here and later reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup in this class goes through this property, so the first member
        /// called on any instance is the one that loads the Java class handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/albenix/sdk/AlbenixReader", ref AlbenixReader.java_class_handle); }
        }
        /// <summary>
        /// Java.Lang.Object uses this class handle for the nonvirtual call path. Each member here
        /// also passes it to CallNonvirtual*Method when the runtime type is a subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return AlbenixReader.class_ref; }
        }
        /// <summary>
        /// Each member compares GetType() against this value to choose between virtual and
        /// nonvirtual dispatch. A managed subclass gets a different GetType(), so its calls take
        /// the nonvirtual branch.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(AlbenixReader); }
        }
        /// <summary>
        /// The only constructor, and it is protected: it wraps an existing Java object handle
        /// instead of creating one, and transfer tells the base class whether it now owns that
        /// reference. Code outside subclasses cannot construct this type with new, so instances
        /// come from the runtime wrapping handles it receives from Java.
        /// </summary>
        protected AlbenixReader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Holds the delegate handed to Java for isConnected. Keeping it in a static field keeps it
        /// reachable, so the garbage collector does not free it while Java still holds the native
        /// entry point.
        /// </summary>
        static Delegate cb_isConnected;
        /// <summary>
        /// Method ID for isConnected with signature ()Z, meaning no arguments and a Java boolean
        /// result. It stays IntPtr.Zero until the getter first runs.
        /// </summary>
        static IntPtr id_isConnected;
        /// <summary>
        /// Connector named in the Register attribute on IsConnected. The binding runtime calls it
        /// to get the native entry point when it registers a managed override. It builds the
        /// delegate on the first call only, and CreateDelegate wraps n_IsConnected so managed
        /// exceptions are marshalled instead of escaping into Java.
        /// </summary>
        static Delegate GetIsConnectedHandler()
        {
            if (cb_isConnected == null)
                cb_isConnected = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsConnected);
            return cb_isConnected;
        }
        /// <summary>
        /// Entry point Java calls when isConnected runs on an object whose managed type overrides
        /// IsConnected. jnienv is the calling thread's JNI environment and native__this is the Java
        /// receiver.
        /// </summary>
        static bool n_IsConnected(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the incoming reference owned by the JVM for this call, so the
            // managed wrapper does not delete it. The returned wrapper is the managed peer whose
            // override gets dispatched.
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsConnected;
        }
        /// <summary>
        /// True or false exactly as the Java isConnected method returns it. The getter is virtual,
        /// so a managed subclass can override it and Java calls reach that override through
        /// n_IsConnected.
        /// </summary>
        public virtual unsafe bool IsConnected
        {
            [Register("isConnected", "()Z", "GetIsConnectedHandler")]
            get
            {
                // Lazy lookup against class_ref. Without locking, two threads may both see zero
                // and both run GetMethodID, which only repeats the lookup.
                if (id_isConnected == IntPtr.Zero)
                    id_isConnected = JNIEnv.GetMethodID(class_ref, "isConnected", "()Z");
                // When the object is exactly this type, a normal virtual JNI call lets any
                // Java-side override run. When it is a managed subclass, the call must be
                // nonvirtual against ThresholdClass. A virtual call would land in the Java
                // subclass peer, which calls back through n_IsConnected into the managed override,
                // and that override calling base would loop forever. On that branch the method ID
                // is looked up again on every call, not cached.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isConnected);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isConnected", "()Z"));
            }
        }

        /// <summary>
        /// Cached delegate for bypassPinEntry, kept alive for as long as Java may call it.
        /// </summary>
        static Delegate cb_bypassPinEntry;
        /// <summary>
        /// Method ID for bypassPinEntry, signature ()V: no arguments, no return value.
        /// </summary>
        static IntPtr id_bypassPinEntry;
        /// <summary>
        /// Builds the delegate once, on first request, with the two-pointer Action shape that
        /// matches a no-argument void Java method.
        /// </summary>
        static Delegate GetBypassPinEntryHandler()
        {
            if (cb_bypassPinEntry == null)
                cb_bypassPinEntry = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_BypassPinEntry);
            return cb_bypassPinEntry;
        }
        /// <summary>
        /// Java-to-managed hop for bypassPinEntry. It resolves the receiver without taking
        /// ownership and calls the virtual method, so a managed override runs.
        /// </summary>
        static void n_BypassPinEntry(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BypassPinEntry();
        }
        /// <summary>
        /// The Register attribute ties this method to the Java name and signature and to the
        /// connector above. All three must stay in step with the Java class or registration fails
        /// to find the method.
        /// </summary>
        [Register("bypassPinEntry", "()V", "GetBypassPinEntryHandler")]
        public virtual unsafe void BypassPinEntry()
        {
            // The ID is resolved once against class_ref and reused by every instance after that.
            if (id_bypassPinEntry == IntPtr.Zero)
                id_bypassPinEntry = JNIEnv.GetMethodID(class_ref, "bypassPinEntry", "()V");
            // A zero-argument void call needs no JValue array, so the argument-free JNIEnv
            // overloads are used.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_bypassPinEntry);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "bypassPinEntry", "()V"));
        }

        /// <summary>
        /// Delegate cache for cancelAutoConfig, stored statically so Java's pointer to it stays
        /// valid.
        /// </summary>
        static Delegate cb_cancelAutoConfig;
        /// <summary>
        /// Zero until CancelAutoConfig first runs, then the Java method ID for cancelAutoConfig
        /// ()V.
        /// </summary>
        static IntPtr id_cancelAutoConfig;
        /// <summary>
        /// Connector returning the cached wrapper around n_CancelAutoConfig, creating it on the
        /// first call only.
        /// </summary>
        static Delegate GetCancelAutoConfigHandler()
        {
            if (cb_cancelAutoConfig == null)
                cb_cancelAutoConfig = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CancelAutoConfig);
            return cb_cancelAutoConfig;
        }
        /// <summary>
        /// Runs when Java calls cancelAutoConfig on a managed subclass peer, and forwards to the
        /// managed override.
        /// </summary>
        static void n_CancelAutoConfig(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CancelAutoConfig();
        }
        /// <summary>
        /// Forwards to the Java cancelAutoConfig method, with no arguments and no result.
        /// </summary>
        [Register("cancelAutoConfig", "()V", "GetCancelAutoConfigHandler")]
        public virtual unsafe void CancelAutoConfig()
        {
            // Lookup happens on first use, so a wrong name or signature shows up only when this
            // method is first called.
            if (id_cancelAutoConfig == IntPtr.Zero)
                id_cancelAutoConfig = JNIEnv.GetMethodID(class_ref, "cancelAutoConfig", "()V");
            // Virtual call for the exact type, nonvirtual base call for managed subclasses, which
            // stops recursion through n_CancelAutoConfig.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_cancelAutoConfig);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "cancelAutoConfig", "()V"));
        }

        /// <summary>
        /// Static delegate for cancelPinEntry, created lazily and then reused.
        /// </summary>
        static Delegate cb_cancelPinEntry;
        /// <summary>
        /// Cached Java method ID for cancelPinEntry with signature ()V.
        /// </summary>
        static IntPtr id_cancelPinEntry;
        /// <summary>
        /// Called by the binding runtime through the name given in the Register attribute on
        /// CancelPinEntry.
        /// </summary>
        static Delegate GetCancelPinEntryHandler()
        {
            if (cb_cancelPinEntry == null)
                cb_cancelPinEntry = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CancelPinEntry);
            return cb_cancelPinEntry;
        }
        /// <summary>
        /// Native callback for cancelPinEntry, mapping the Java receiver to its managed peer before
        /// the virtual call.
        /// </summary>
        static void n_CancelPinEntry(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CancelPinEntry();
        }
        /// <summary>
        /// Passes straight through to Java cancelPinEntry on the wrapped handle.
        /// </summary>
        [Register("cancelPinEntry", "()V", "GetCancelPinEntryHandler")]
        public virtual unsafe void CancelPinEntry()
        {
            // Same lazy ID pattern: check for zero, resolve once, store in the static field.
            if (id_cancelPinEntry == IntPtr.Zero)
                id_cancelPinEntry = JNIEnv.GetMethodID(class_ref, "cancelPinEntry", "()V");
            // The exact-type check decides dispatch. A subclass that overrides this method and
            // calls base reaches the Java implementation through the nonvirtual call.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_cancelPinEntry);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "cancelPinEntry", "()V"));
        }

        /// <summary>
        /// Delegate cache for checkCard(String). The field name spells out the JNI parameter types
        /// so overloads with other signatures could sit next to it without clashing.
        /// </summary>
        static Delegate cb_checkCard_Ljava_lang_String_;
        /// <summary>
        /// Method ID for checkCard with signature (Ljava/lang/String;)V: one Java String argument
        /// and no return value.
        /// </summary>
        static IntPtr id_checkCard_Ljava_lang_String_;
        /// <summary>
        /// The delegate takes three pointers: the JNI environment, the receiver and the String
        /// argument's reference.
        /// </summary>
        static Delegate GetCheckCard_Ljava_lang_String_Handler()
        {
            if (cb_checkCard_Ljava_lang_String_ == null)
                cb_checkCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_CheckCard_Ljava_lang_String_);
            return cb_checkCard_Ljava_lang_String_;
        }
        /// <summary>
        /// Java passes the String as a raw reference, which is turned into a managed string before
        /// the override sees it.
        /// </summary>
        static void n_CheckCard_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string's characters into a managed string. DoNotTransfer
            // leaves the JVM's reference alone, since the JVM frees it when the call returns.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CheckCard(p0);
        }
        /// <summary>
        /// Sends p0 to the Java checkCard method as a Java String.
        /// </summary>
        [Register("checkCard", "(Ljava/lang/String;)V", "GetCheckCard_Ljava_lang_String_Handler")]
        public virtual unsafe void CheckCard(string p0)
        {
            // Resolved once and shared by all instances.
            if (id_checkCard_Ljava_lang_String_ == IntPtr.Zero)
                id_checkCard_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "checkCard", "(Ljava/lang/String;)V");
            // Creates a JNI local reference to a new Java String holding p0. This method owns the
            // reference and must free it, which the finally block does.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One JValue slot per Java parameter, stack-allocated so the call needs no heap
                // array. That is why the method is marked unsafe.
                JValue* __args = stackalloc JValue[1];
                // The JValue holds the String's reference, so the Java side receives a
                // java.lang.String object.
                __args[0] = new JValue(native_p0);
                // Same dispatch choice as every other member, now passing the argument array to
                // both call forms.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_checkCard_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "checkCard", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Runs even when the Java call throws, so no local reference leaks. JNI keeps only
                // a limited number of local references in one native frame, and repeated calls
                // without this delete could exhaust them.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for finishLvlOneTrans, one of the no-argument void members.
        /// </summary>
        static Delegate cb_finishLvlOneTrans;
        /// <summary>
        /// Java method ID for finishLvlOneTrans ()V, filled on first use.
        /// </summary>
        static IntPtr id_finishLvlOneTrans;
        /// <summary>
        /// Creates the callback wrapper on first request and returns the same instance after that.
        /// </summary>
        static Delegate GetFinishLvlOneTransHandler()
        {
            if (cb_finishLvlOneTrans == null)
                cb_finishLvlOneTrans = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_FinishLvlOneTrans);
            return cb_finishLvlOneTrans;
        }
        /// <summary>
        /// Java calls this for managed overrides of FinishLvlOneTrans. It does nothing beyond
        /// resolving the peer and forwarding.
        /// </summary>
        static void n_FinishLvlOneTrans(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FinishLvlOneTrans();
        }
        /// <summary>
        /// Calls Java finishLvlOneTrans with no arguments.
        /// </summary>
        [Register("finishLvlOneTrans", "()V", "GetFinishLvlOneTransHandler")]
        public virtual unsafe void FinishLvlOneTrans()
        {
            // The method ID is looked up only when the cached value is still zero.
            if (id_finishLvlOneTrans == IntPtr.Zero)
                id_finishLvlOneTrans = JNIEnv.GetMethodID(class_ref, "finishLvlOneTrans", "()V");
            // Nonvirtual dispatch for subclasses makes base.FinishLvlOneTrans() reach the Java
            // code and not re-enter the managed override.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_finishLvlOneTrans);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "finishLvlOneTrans", "()V"));
        }

        /// <summary>
        /// Delegate cache for getDeviceInfo. Despite the Get prefix, the Java signature is ()V, so
        /// it returns nothing to the caller.
        /// </summary>
        static Delegate cb_getDeviceInfo;
        /// <summary>
        /// Method ID for getDeviceInfo, signature ()V.
        /// </summary>
        static IntPtr id_getDeviceInfo;
        /// <summary>
        /// Connector for GetDeviceInfo. The doubled Get comes from prefixing the Java name
        /// getDeviceInfo with Get.
        /// </summary>
        static Delegate GetGetDeviceInfoHandler()
        {
            if (cb_getDeviceInfo == null)
                cb_getDeviceInfo = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_GetDeviceInfo);
            return cb_getDeviceInfo;
        }
        /// <summary>
        /// Forwards a Java getDeviceInfo call on a subclass peer to the managed override.
        /// </summary>
        static void n_GetDeviceInfo(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GetDeviceInfo();
        }
        /// <summary>
        /// Bound as a void method because the Java signature ends in V. No value comes back through
        /// this call.
        /// </summary>
        [Register("getDeviceInfo", "()V", "GetGetDeviceInfoHandler")]
        public virtual unsafe void GetDeviceInfo()
        {
            // Lazy ID resolution against the class handle from class_ref.
            if (id_getDeviceInfo == IntPtr.Zero)
                id_getDeviceInfo = JNIEnv.GetMethodID(class_ref, "getDeviceInfo", "()V");
            // Exact-type instances use virtual dispatch; managed subclasses call the Java base
            // implementation directly.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_getDeviceInfo);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDeviceInfo", "()V"));
        }

        /// <summary>
        /// Delegate cache for openDevice, kept in a static so Java's registered pointer stays
        /// valid.
        /// </summary>
        static Delegate cb_openDevice;
        /// <summary>
        /// Java method ID for openDevice ()V.
        /// </summary>
        static IntPtr id_openDevice;
        /// <summary>
        /// Lazily builds the exception-marshalling wrapper around n_OpenDevice.
        /// </summary>
        static Delegate GetOpenDeviceHandler()
        {
            if (cb_openDevice == null)
                cb_openDevice = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OpenDevice);
            return cb_openDevice;
        }
        /// <summary>
        /// Callback from Java for openDevice on a managed subclass peer.
        /// </summary>
        static void n_OpenDevice(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OpenDevice();
        }
        /// <summary>
        /// Calls Java openDevice on this object's handle.
        /// </summary>
        [Register("openDevice", "()V", "GetOpenDeviceHandler")]
        public virtual unsafe void OpenDevice()
        {
            // Resolved on first call only, then shared.
            if (id_openDevice == IntPtr.Zero)
                id_openDevice = JNIEnv.GetMethodID(class_ref, "openDevice", "()V");
            // Virtual or nonvirtual dispatch, chosen by whether the runtime type is exactly this
            // class.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_openDevice);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "openDevice", "()V"));
        }

        /// <summary>
        /// Delegate cache for registerListen(String).
        /// </summary>
        static Delegate cb_registerListen_Ljava_lang_String_;
        /// <summary>
        /// Method ID for registerListen, taking one java.lang.String.
        /// </summary>
        static IntPtr id_registerListen_Ljava_lang_String_;
        /// <summary>
        /// Returns the wrapper around n_RegisterListen_Ljava_lang_String_, building it once.
        /// </summary>
        static Delegate GetRegisterListen_Ljava_lang_String_Handler()
        {
            if (cb_registerListen_Ljava_lang_String_ == null)
                cb_registerListen_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RegisterListen_Ljava_lang_String_);
            return cb_registerListen_Ljava_lang_String_;
        }
        /// <summary>
        /// Turns the incoming Java String reference into a managed string, then forwards to
        /// RegisterListen.
        /// </summary>
        static void n_RegisterListen_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterListen(p0);
        }
        /// <summary>
        /// Passes p0 to Java registerListen as a newly created Java String.
        /// </summary>
        [Register("registerListen", "(Ljava/lang/String;)V", "GetRegisterListen_Ljava_lang_String_Handler")]
        public virtual unsafe void RegisterListen(string p0)
        {
            // Same lazy method-ID lookup as the other members.
            if (id_registerListen_Ljava_lang_String_ == IntPtr.Zero)
                id_registerListen_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "registerListen", "(Ljava/lang/String;)V");
            // Local reference owned here and deleted in the finally block below.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Single-slot stack argument array matching the one parameter in the signature.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Both call forms take the same argument array, so the slot contents are identical
                // on either branch.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_registerListen_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "registerListen", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Freed whether the call returns or throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for release(String).
        /// </summary>
        static Delegate cb_release_Ljava_lang_String_;
        /// <summary>
        /// Method ID for release, signature (Ljava/lang/String;)V.
        /// </summary>
        static IntPtr id_release_Ljava_lang_String_;
        /// <summary>
        /// Connector named in the Register attribute on Release.
        /// </summary>
        static Delegate GetRelease_Ljava_lang_String_Handler()
        {
            if (cb_release_Ljava_lang_String_ == null)
                cb_release_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Release_Ljava_lang_String_);
            return cb_release_Ljava_lang_String_;
        }
        /// <summary>
        /// Java-to-managed bridge for release, converting its String argument first.
        /// </summary>
        static void n_Release_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Release(p0);
        }
        /// <summary>
        /// Calls Java release with p0 converted to a Java String.
        /// </summary>
        [Register("release", "(Ljava/lang/String;)V", "GetRelease_Ljava_lang_String_Handler")]
        public virtual unsafe void Release(string p0)
        {
            // Resolved once against class_ref and cached statically.
            if (id_release_Ljava_lang_String_ == IntPtr.Zero)
                id_release_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "release", "(Ljava/lang/String;)V");
            // Creates the local String reference that the finally block deletes.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Stack storage for the single argument, which is why the method is unsafe.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Dispatch rule as elsewhere: virtual for the exact type, nonvirtual base call for
                // subclasses.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_release_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "release", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Releases the String reference after the call, including when the call throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for resetEmvSwipeController.
        /// </summary>
        static Delegate cb_resetEmvSwipeController;
        /// <summary>
        /// Method ID for resetEmvSwipeController ()V.
        /// </summary>
        static IntPtr id_resetEmvSwipeController;
        /// <summary>
        /// Builds the native entry-point delegate on demand.
        /// </summary>
        static Delegate GetResetEmvSwipeControllerHandler()
        {
            if (cb_resetEmvSwipeController == null)
                cb_resetEmvSwipeController = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ResetEmvSwipeController);
            return cb_resetEmvSwipeController;
        }
        /// <summary>
        /// Native callback that forwards to the managed ResetEmvSwipeController override.
        /// </summary>
        static void n_ResetEmvSwipeController(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetEmvSwipeController();
        }
        /// <summary>
        /// No-argument void call into Java resetEmvSwipeController.
        /// </summary>
        [Register("resetEmvSwipeController", "()V", "GetResetEmvSwipeControllerHandler")]
        public virtual unsafe void ResetEmvSwipeController()
        {
            // ID lookup runs only while the cached value is zero.
            if (id_resetEmvSwipeController == IntPtr.Zero)
                id_resetEmvSwipeController = JNIEnv.GetMethodID(class_ref, "resetEmvSwipeController", "()V");
            // The exact-type check prevents a managed override that calls base from re-entering
            // itself through Java.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_resetEmvSwipeController);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "resetEmvSwipeController", "()V"));
        }

        /// <summary>
        /// Delegate cache for selectApplication(int). The _I suffix follows the JNI type code for
        /// int.
        /// </summary>
        static Delegate cb_selectApplication_I;
        /// <summary>
        /// Method ID for selectApplication, signature (I)V.
        /// </summary>
        static IntPtr id_selectApplication_I;
        /// <summary>
        /// The delegate's third parameter is a plain int, because a JNI int arrives by value and
        /// not as a reference.
        /// </summary>
        static Delegate GetSelectApplication_IHandler()
        {
            if (cb_selectApplication_I == null)
                cb_selectApplication_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SelectApplication_I);
            return cb_selectApplication_I;
        }
        /// <summary>
        /// An int needs no conversion or cleanup, so p0 goes straight to the managed override.
        /// </summary>
        static void n_SelectApplication_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectApplication(p0);
        }
        /// <summary>
        /// Passes p0 to Java selectApplication as a 32-bit Java int. Every C# int value fits, so
        /// nothing is truncated.
        /// </summary>
        [Register("selectApplication", "(I)V", "GetSelectApplication_IHandler")]
        public virtual unsafe void SelectApplication(int p0)
        {
            // Lazy, cached lookup of the selectApplication method ID.
            if (id_selectApplication_I == IntPtr.Zero)
                id_selectApplication_I = JNIEnv.GetMethodID(class_ref, "selectApplication", "(I)V");
            // There is no try/finally here: a primitive argument creates no JNI reference, so
            // there is nothing to free afterwards.
            JValue* __args = stackalloc JValue[1];
            // The int is stored by value in the JValue slot.
            __args[0] = new JValue(p0);
            // Same dispatch choice as the other members.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_selectApplication_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "selectApplication", "(I)V"), __args);
        }

        /// <summary>
        /// Delegate cache for sendAPDUSecCommand(String).
        /// </summary>
        static Delegate cb_sendAPDUSecCommand_Ljava_lang_String_;
        /// <summary>
        /// Method ID for sendAPDUSecCommand, taking one String.
        /// </summary>
        static IntPtr id_sendAPDUSecCommand_Ljava_lang_String_;
        /// <summary>
        /// Connector returning the cached wrapper for the callback below.
        /// </summary>
        static Delegate GetSendAPDUSecCommand_Ljava_lang_String_Handler()
        {
            if (cb_sendAPDUSecCommand_Ljava_lang_String_ == null)
                cb_sendAPDUSecCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SendAPDUSecCommand_Ljava_lang_String_);
            return cb_sendAPDUSecCommand_Ljava_lang_String_;
        }
        /// <summary>
        /// Turns the Java String into a managed string before calling the managed
        /// SendAPDUSecCommand.
        /// </summary>
        static void n_SendAPDUSecCommand_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SendAPDUSecCommand(p0);
        }
        /// <summary>
        /// Sends p0 to Java sendAPDUSecCommand as a Java String. The text passes through unchanged,
        /// with no parsing or checks here.
        /// </summary>
        [Register("sendAPDUSecCommand", "(Ljava/lang/String;)V", "GetSendAPDUSecCommand_Ljava_lang_String_Handler")]
        public virtual unsafe void SendAPDUSecCommand(string p0)
        {
            // Resolved once and reused.
            if (id_sendAPDUSecCommand_Ljava_lang_String_ == IntPtr.Zero)
                id_sendAPDUSecCommand_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "sendAPDUSecCommand", "(Ljava/lang/String;)V");
            // The Java String created here lives only for this call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One-element argument array on the stack.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Virtual call for the exact type, nonvirtual base call otherwise.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_sendAPDUSecCommand_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendAPDUSecCommand", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Deletes the temporary String reference on every exit path.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for sendFinalConfirm(boolean). The _Z suffix is the JNI type code for
        /// boolean.
        /// </summary>
        static Delegate cb_sendFinalConfirm_Z;
        /// <summary>
        /// Method ID for sendFinalConfirm, signature (Z)V.
        /// </summary>
        static IntPtr id_sendFinalConfirm_Z;
        /// <summary>
        /// The delegate takes a bool third parameter to match the Java boolean argument.
        /// </summary>
        static Delegate GetSendFinalConfirm_ZHandler()
        {
            if (cb_sendFinalConfirm_Z == null)
                cb_sendFinalConfirm_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SendFinalConfirm_Z);
            return cb_sendFinalConfirm_Z;
        }
        /// <summary>
        /// The boolean arrives by value, so no conversion is needed before forwarding.
        /// </summary>
        static void n_SendFinalConfirm_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SendFinalConfirm(p0);
        }
        /// <summary>
        /// Passes p0 to Java sendFinalConfirm as a Java boolean.
        /// </summary>
        [Register("sendFinalConfirm", "(Z)V", "GetSendFinalConfirm_ZHandler")]
        public virtual unsafe void SendFinalConfirm(bool p0)
        {
            // Cached lookup of the method ID, done on first use only.
            if (id_sendFinalConfirm_Z == IntPtr.Zero)
                id_sendFinalConfirm_Z = JNIEnv.GetMethodID(class_ref, "sendFinalConfirm", "(Z)V");
            // A primitive argument needs no reference cleanup, so there is no try/finally.
            JValue* __args = stackalloc JValue[1];
            // The JValue bool constructor stores the value in the form JNI expects for a jboolean.
            __args[0] = new JValue(p0);
            // Dispatch follows the exact-type rule shared by every member.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_sendFinalConfirm_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendFinalConfirm", "(Z)V"), __args);
        }

        /// <summary>
        /// Delegate cache for sendOnlineProcessResult(String). It is a separate Java method from
        /// sendOnlineProcessingResult, which takes three Strings.
        /// </summary>
        static Delegate cb_sendOnlineProcessResult_Ljava_lang_String_;
        /// <summary>
        /// Method ID for sendOnlineProcessResult with one String parameter.
        /// </summary>
        static IntPtr id_sendOnlineProcessResult_Ljava_lang_String_;
        /// <summary>
        /// Lazily builds and returns the callback delegate.
        /// </summary>
        static Delegate GetSendOnlineProcessResult_Ljava_lang_String_Handler()
        {
            if (cb_sendOnlineProcessResult_Ljava_lang_String_ == null)
                cb_sendOnlineProcessResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SendOnlineProcessResult_Ljava_lang_String_);
            return cb_sendOnlineProcessResult_Ljava_lang_String_;
        }
        /// <summary>
        /// Converts the String argument and forwards to SendOnlineProcessResult.
        /// </summary>
        static void n_SendOnlineProcessResult_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SendOnlineProcessResult(p0);
        }
        /// <summary>
        /// Passes p0 to Java sendOnlineProcessResult.
        /// </summary>
        [Register("sendOnlineProcessResult", "(Ljava/lang/String;)V", "GetSendOnlineProcessResult_Ljava_lang_String_Handler")]
        public virtual unsafe void SendOnlineProcessResult(string p0)
        {
            // Lazily resolved and cached.
            if (id_sendOnlineProcessResult_Ljava_lang_String_ == IntPtr.Zero)
                id_sendOnlineProcessResult_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "sendOnlineProcessResult", "(Ljava/lang/String;)V");
            // Local reference created here and deleted in finally.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Stack-allocated single argument slot.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // The same argument array is used on both dispatch branches.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_sendOnlineProcessResult_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendOnlineProcessResult", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Cleanup that runs on every exit path.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for the three-String sendOnlineProcessingResult. The field name lists
        /// each JNI parameter type in order.
        /// </summary>
        static Delegate cb_sendOnlineProcessingResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Method ID for sendOnlineProcessingResult, signature
        /// (Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V.
        /// </summary>
        static IntPtr id_sendOnlineProcessingResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// The delegate shape has five pointers: the environment, the receiver and one reference
        /// per String argument.
        /// </summary>
        static Delegate GetSendOnlineProcessingResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_sendOnlineProcessingResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_sendOnlineProcessingResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SendOnlineProcessingResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_sendOnlineProcessingResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }
        /// <summary>
        /// Each incoming String reference is converted separately, in parameter order.
        /// </summary>
        static void n_SendOnlineProcessingResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Conversions keep the Java order, so p0, p1 and p2 reach the override in the same
            // positions Java passed them.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SendOnlineProcessingResult(p0, p1, p2);
        }
        /// <summary>
        /// Sends three Strings to Java sendOnlineProcessingResult in the order p0, p1, p2.
        /// </summary>
        [Register("sendOnlineProcessingResult", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSendOnlineProcessingResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SendOnlineProcessingResult(string p0, string p1, string p2)
        {
            // The long signature string must match the Java declaration exactly, or GetMethodID
            // finds no method.
            if (id_sendOnlineProcessingResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_sendOnlineProcessingResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "sendOnlineProcessingResult", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            // All three local references are created before the try block, and each is deleted in
            // the finally block.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                // Three slots, one per Java parameter, filled in declaration order.
                JValue* __args = stackalloc JValue[3];
                // Slot positions follow the signature: slot 0 receives p0, slot 1 p1 and slot 2
                // p2.
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                __args[2] = new JValue(native_p2);
                // Dispatch works the same as for single-argument members, now with the three-slot
                // array.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_sendOnlineProcessingResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendOnlineProcessingResult", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // All three references are deleted together after the call, whichever way it ends.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        /// <summary>
        /// Delegate cache for sendPinEntryResult(String).
        /// </summary>
        static Delegate cb_sendPinEntryResult_Ljava_lang_String_;
        /// <summary>
        /// Method ID for sendPinEntryResult, taking one String.
        /// </summary>
        static IntPtr id_sendPinEntryResult_Ljava_lang_String_;
        /// <summary>
        /// Connector that creates the callback wrapper once.
        /// </summary>
        static Delegate GetSendPinEntryResult_Ljava_lang_String_Handler()
        {
            if (cb_sendPinEntryResult_Ljava_lang_String_ == null)
                cb_sendPinEntryResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SendPinEntryResult_Ljava_lang_String_);
            return cb_sendPinEntryResult_Ljava_lang_String_;
        }
        /// <summary>
        /// Converts the Java String argument and calls the managed SendPinEntryResult.
        /// </summary>
        static void n_SendPinEntryResult_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SendPinEntryResult(p0);
        }
        /// <summary>
        /// Passes p0 to Java sendPinEntryResult as a Java String. The value is not copied or kept
        /// anywhere in this class.
        /// </summary>
        [Register("sendPinEntryResult", "(Ljava/lang/String;)V", "GetSendPinEntryResult_Ljava_lang_String_Handler")]
        public virtual unsafe void SendPinEntryResult(string p0)
        {
            // Resolved once, then read from the static field.
            if (id_sendPinEntryResult_Ljava_lang_String_ == IntPtr.Zero)
                id_sendPinEntryResult_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "sendPinEntryResult", "(Ljava/lang/String;)V");
            // The temporary Java String is freed in the finally block.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Single argument slot on the stack.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Exact-type check picks virtual or nonvirtual dispatch.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_sendPinEntryResult_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendPinEntryResult", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Frees the String reference even if the Java call throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for sendServerConnectivity(boolean).
        /// </summary>
        static Delegate cb_sendServerConnectivity_Z;
        /// <summary>
        /// Method ID for sendServerConnectivity, signature (Z)V.
        /// </summary>
        static IntPtr id_sendServerConnectivity_Z;
        /// <summary>
        /// Builds the bool-taking callback delegate on first request.
        /// </summary>
        static Delegate GetSendServerConnectivity_ZHandler()
        {
            if (cb_sendServerConnectivity_Z == null)
                cb_sendServerConnectivity_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SendServerConnectivity_Z);
            return cb_sendServerConnectivity_Z;
        }
        /// <summary>
        /// Forwards the boolean unchanged to the managed override.
        /// </summary>
        static void n_SendServerConnectivity_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SendServerConnectivity(p0);
        }
        /// <summary>
        /// Passes p0 to Java sendServerConnectivity as a boolean.
        /// </summary>
        [Register("sendServerConnectivity", "(Z)V", "GetSendServerConnectivity_ZHandler")]
        public virtual unsafe void SendServerConnectivity(bool p0)
        {
            // Lazy method-ID lookup.
            if (id_sendServerConnectivity_Z == IntPtr.Zero)
                id_sendServerConnectivity_Z = JNIEnv.GetMethodID(class_ref, "sendServerConnectivity", "(Z)V");
            // No JNI reference is created for a bool, so there is no cleanup step.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Same dispatch rule as elsewhere.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_sendServerConnectivity_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendServerConnectivity", "(Z)V"), __args);
        }

        /// <summary>
        /// Delegate cache for sendTerminalTime(String).
        /// </summary>
        static Delegate cb_sendTerminalTime_Ljava_lang_String_;
        /// <summary>
        /// Method ID for sendTerminalTime, taking one String.
        /// </summary>
        static IntPtr id_sendTerminalTime_Ljava_lang_String_;
        /// <summary>
        /// Connector named in the Register attribute on SendTerminalTime.
        /// </summary>
        static Delegate GetSendTerminalTime_Ljava_lang_String_Handler()
        {
            if (cb_sendTerminalTime_Ljava_lang_String_ == null)
                cb_sendTerminalTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SendTerminalTime_Ljava_lang_String_);
            return cb_sendTerminalTime_Ljava_lang_String_;
        }
        /// <summary>
        /// Converts the incoming String and forwards it.
        /// </summary>
        static void n_SendTerminalTime_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SendTerminalTime(p0);
        }
        /// <summary>
        /// Passes p0 to Java sendTerminalTime as text. No format is checked or converted on this
        /// side.
        /// </summary>
        [Register("sendTerminalTime", "(Ljava/lang/String;)V", "GetSendTerminalTime_Ljava_lang_String_Handler")]
        public virtual unsafe void SendTerminalTime(string p0)
        {
            // Resolved once and cached.
            if (id_sendTerminalTime_Ljava_lang_String_ == IntPtr.Zero)
                id_sendTerminalTime_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "sendTerminalTime", "(Ljava/lang/String;)V");
            // Local String reference owned by this call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One-element stack argument array.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Virtual call for the exact type, nonvirtual for subclasses.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_sendTerminalTime_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendTerminalTime", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Deletes the local reference on all exit paths.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for setCurrency(String).
        /// </summary>
        static Delegate cb_setCurrency_Ljava_lang_String_;
        /// <summary>
        /// Method ID for setCurrency, taking one String.
        /// </summary>
        static IntPtr id_setCurrency_Ljava_lang_String_;
        /// <summary>
        /// Builds the callback wrapper lazily.
        /// </summary>
        static Delegate GetSetCurrency_Ljava_lang_String_Handler()
        {
            if (cb_setCurrency_Ljava_lang_String_ == null)
                cb_setCurrency_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCurrency_Ljava_lang_String_);
            return cb_setCurrency_Ljava_lang_String_;
        }
        /// <summary>
        /// Converts the Java String and calls the managed SetCurrency.
        /// </summary>
        static void n_SetCurrency_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetCurrency(p0);
        }
        /// <summary>
        /// Passes p0 to Java setCurrency unchanged as a Java String.
        /// </summary>
        [Register("setCurrency", "(Ljava/lang/String;)V", "GetSetCurrency_Ljava_lang_String_Handler")]
        public virtual unsafe void SetCurrency(string p0)
        {
            // Cached after the first lookup.
            if (id_setCurrency_Ljava_lang_String_ == IntPtr.Zero)
                id_setCurrency_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setCurrency", "(Ljava/lang/String;)V");
            // Temporary Java String, freed below.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Stack storage for the single argument.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Dispatch choice shared by all members.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setCurrency_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCurrency", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Cleanup of the String reference.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for setDeviceID(String).
        /// </summary>
        static Delegate cb_setDeviceID_Ljava_lang_String_;
        /// <summary>
        /// Method ID for setDeviceID, taking one String.
        /// </summary>
        static IntPtr id_setDeviceID_Ljava_lang_String_;
        /// <summary>
        /// Returns the cached callback delegate, creating it the first time.
        /// </summary>
        static Delegate GetSetDeviceID_Ljava_lang_String_Handler()
        {
            if (cb_setDeviceID_Ljava_lang_String_ == null)
                cb_setDeviceID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDeviceID_Ljava_lang_String_);
            return cb_setDeviceID_Ljava_lang_String_;
        }
        /// <summary>
        /// Converts the String argument, then forwards to SetDeviceID.
        /// </summary>
        static void n_SetDeviceID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDeviceID(p0);
        }
        /// <summary>
        /// Passes p0 to Java setDeviceID as a Java String.
        /// </summary>
        [Register("setDeviceID", "(Ljava/lang/String;)V", "GetSetDeviceID_Ljava_lang_String_Handler")]
        public virtual unsafe void SetDeviceID(string p0)
        {
            // Lazy lookup, stored for reuse by all instances.
            if (id_setDeviceID_Ljava_lang_String_ == IntPtr.Zero)
                id_setDeviceID_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setDeviceID", "(Ljava/lang/String;)V");
            // The reference created here is deleted in the finally block.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Single JValue slot on the stack.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Virtual versus nonvirtual dispatch by exact runtime type.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setDeviceID_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDeviceID", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Frees the local reference after the call.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for setDeviceType(int).
        /// </summary>
        static Delegate cb_setDeviceType_I;
        /// <summary>
        /// Method ID for setDeviceType, signature (I)V.
        /// </summary>
        static IntPtr id_setDeviceType_I;
        /// <summary>
        /// Builds the int-taking callback delegate once.
        /// </summary>
        static Delegate GetSetDeviceType_IHandler()
        {
            if (cb_setDeviceType_I == null)
                cb_setDeviceType_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetDeviceType_I);
            return cb_setDeviceType_I;
        }
        /// <summary>
        /// The int argument goes straight to the managed override with no conversion.
        /// </summary>
        static void n_SetDeviceType_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDeviceType(p0);
        }
        /// <summary>
        /// Passes p0 to Java setDeviceType as a Java int. No range check happens here, so any value
        /// is passed as given.
        /// </summary>
        [Register("setDeviceType", "(I)V", "GetSetDeviceType_IHandler")]
        public virtual unsafe void SetDeviceType(int p0)
        {
            // Resolved on first use.
            if (id_setDeviceType_I == IntPtr.Zero)
                id_setDeviceType_I = JNIEnv.GetMethodID(class_ref, "setDeviceType", "(I)V");
            // Primitive argument, so no try/finally is needed.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Dispatch by exact runtime type, as in every member.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setDeviceType_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDeviceType", "(I)V"), __args);
        }

        /// <summary>
        /// Delegate cache for startAutoconfig, whose lower-case c differs from cancelAutoConfig.
        /// </summary>
        static Delegate cb_startAutoconfig;
        /// <summary>
        /// Method ID for startAutoconfig ()V. The lookup string must keep the Java name's exact
        /// case.
        /// </summary>
        static IntPtr id_startAutoconfig;
        /// <summary>
        /// Connector that lazily builds the callback delegate.
        /// </summary>
        static Delegate GetStartAutoconfigHandler()
        {
            if (cb_startAutoconfig == null)
                cb_startAutoconfig = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StartAutoconfig);
            return cb_startAutoconfig;
        }
        /// <summary>
        /// Forwards a Java startAutoconfig call to the managed override.
        /// </summary>
        static void n_StartAutoconfig(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartAutoconfig();
        }
        /// <summary>
        /// No-argument void call into Java startAutoconfig.
        /// </summary>
        [Register("startAutoconfig", "()V", "GetStartAutoconfigHandler")]
        public virtual unsafe void StartAutoconfig()
        {
            // Lazy, cached method-ID lookup.
            if (id_startAutoconfig == IntPtr.Zero)
                id_startAutoconfig = JNIEnv.GetMethodID(class_ref, "startAutoconfig", "()V");
            // Exact-type check chooses virtual or nonvirtual dispatch.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_startAutoconfig);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startAutoconfig", "()V"));
        }

        /// <summary>
        /// Delegate cache for startEmv(String).
        /// </summary>
        static Delegate cb_startEmv_Ljava_lang_String_;
        /// <summary>
        /// Method ID for startEmv, taking one String.
        /// </summary>
        static IntPtr id_startEmv_Ljava_lang_String_;
        /// <summary>
        /// Builds the callback wrapper on first request.
        /// </summary>
        static Delegate GetStartEmv_Ljava_lang_String_Handler()
        {
            if (cb_startEmv_Ljava_lang_String_ == null)
                cb_startEmv_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_StartEmv_Ljava_lang_String_);
            return cb_startEmv_Ljava_lang_String_;
        }
        /// <summary>
        /// Converts the String argument and calls the managed StartEmv.
        /// </summary>
        static void n_StartEmv_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartEmv(p0);
        }
        /// <summary>
        /// Passes p0 to Java startEmv as a Java String. It is a different Java method from the
        /// no-argument startEmvLevelOne.
        /// </summary>
        [Register("startEmv", "(Ljava/lang/String;)V", "GetStartEmv_Ljava_lang_String_Handler")]
        public virtual unsafe void StartEmv(string p0)
        {
            // Resolved once against class_ref.
            if (id_startEmv_Ljava_lang_String_ == IntPtr.Zero)
                id_startEmv_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "startEmv", "(Ljava/lang/String;)V");
            // Local String reference released in finally.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One stack-allocated argument slot.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Dispatch follows the shared exact-type rule.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_startEmv_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startEmv", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Deletes the String reference on every exit path.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for startEmvLevelOne.
        /// </summary>
        static Delegate cb_startEmvLevelOne;
        /// <summary>
        /// Method ID for startEmvLevelOne ()V.
        /// </summary>
        static IntPtr id_startEmvLevelOne;
        /// <summary>
        /// Lazily creates the callback delegate.
        /// </summary>
        static Delegate GetStartEmvLevelOneHandler()
        {
            if (cb_startEmvLevelOne == null)
                cb_startEmvLevelOne = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StartEmvLevelOne);
            return cb_startEmvLevelOne;
        }
        /// <summary>
        /// Native callback forwarding to the managed StartEmvLevelOne override.
        /// </summary>
        static void n_StartEmvLevelOne(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartEmvLevelOne();
        }
        /// <summary>
        /// No-argument void call into Java startEmvLevelOne.
        /// </summary>
        [Register("startEmvLevelOne", "()V", "GetStartEmvLevelOneHandler")]
        public virtual unsafe void StartEmvLevelOne()
        {
            // Looked up on first use and cached.
            if (id_startEmvLevelOne == IntPtr.Zero)
                id_startEmvLevelOne = JNIEnv.GetMethodID(class_ref, "startEmvLevelOne", "()V");
            // Virtual call for the exact type, nonvirtual base call for subclasses.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_startEmvLevelOne);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startEmvLevelOne", "()V"));
        }

        /// <summary>
        /// Delegate cache for startSwipeCard(String).
        /// </summary>
        static Delegate cb_startSwipeCard_Ljava_lang_String_;
        /// <summary>
        /// Method ID for startSwipeCard, taking one String.
        /// </summary>
        static IntPtr id_startSwipeCard_Ljava_lang_String_;
        /// <summary>
        /// Connector named in the Register attribute on StartSwipeCard.
        /// </summary>
        static Delegate GetStartSwipeCard_Ljava_lang_String_Handler()
        {
            if (cb_startSwipeCard_Ljava_lang_String_ == null)
                cb_startSwipeCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_StartSwipeCard_Ljava_lang_String_);
            return cb_startSwipeCard_Ljava_lang_String_;
        }
        /// <summary>
        /// Converts the Java String and forwards to StartSwipeCard.
        /// </summary>
        static void n_StartSwipeCard_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartSwipeCard(p0);
        }
        /// <summary>
        /// Passes p0 to Java startSwipeCard as a Java String.
        /// </summary>
        [Register("startSwipeCard", "(Ljava/lang/String;)V", "GetStartSwipeCard_Ljava_lang_String_Handler")]
        public virtual unsafe void StartSwipeCard(string p0)
        {
            // Resolved lazily and reused.
            if (id_startSwipeCard_Ljava_lang_String_ == IntPtr.Zero)
                id_startSwipeCard_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "startSwipeCard", "(Ljava/lang/String;)V");
            // The temporary String reference is deleted in finally.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Single argument slot on the stack.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Same dispatch choice as the other members.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_startSwipeCard_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startSwipeCard", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Cleanup that runs even if the Java call throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for stopListen(String), the String-taking counterpart of registerListen.
        /// </summary>
        static Delegate cb_stopListen_Ljava_lang_String_;
        /// <summary>
        /// Method ID for stopListen, taking one String.
        /// </summary>
        static IntPtr id_stopListen_Ljava_lang_String_;
        /// <summary>
        /// Builds and caches the callback delegate.
        /// </summary>
        static Delegate GetStopListen_Ljava_lang_String_Handler()
        {
            if (cb_stopListen_Ljava_lang_String_ == null)
                cb_stopListen_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_StopListen_Ljava_lang_String_);
            return cb_stopListen_Ljava_lang_String_;
        }
        /// <summary>
        /// Converts the String argument and calls the managed StopListen.
        /// </summary>
        static void n_StopListen_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StopListen(p0);
        }
        /// <summary>
        /// Passes p0 to Java stopListen. Nothing on this side pairs it with an earlier
        /// RegisterListen call; any such pairing is left to the Java side.
        /// </summary>
        [Register("stopListen", "(Ljava/lang/String;)V", "GetStopListen_Ljava_lang_String_Handler")]
        public virtual unsafe void StopListen(string p0)
        {
            // Cached after the first lookup.
            if (id_stopListen_Ljava_lang_String_ == IntPtr.Zero)
                id_stopListen_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "stopListen", "(Ljava/lang/String;)V");
            // Local reference owned by this call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One-element stack argument array.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Exact-type check picks the call form.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_stopListen_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "stopListen", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Frees the String reference on all exit paths.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for stopSwipeCard(String).
        /// </summary>
        static Delegate cb_stopSwipeCard_Ljava_lang_String_;
        /// <summary>
        /// Method ID for stopSwipeCard, taking one String.
        /// </summary>
        static IntPtr id_stopSwipeCard_Ljava_lang_String_;
        /// <summary>
        /// Connector that lazily creates the callback wrapper.
        /// </summary>
        static Delegate GetStopSwipeCard_Ljava_lang_String_Handler()
        {
            if (cb_stopSwipeCard_Ljava_lang_String_ == null)
                cb_stopSwipeCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_StopSwipeCard_Ljava_lang_String_);
            return cb_stopSwipeCard_Ljava_lang_String_;
        }
        /// <summary>
        /// Converts the incoming String and forwards to StopSwipeCard.
        /// </summary>
        static void n_StopSwipeCard_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.AlbenixReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StopSwipeCard(p0);
        }
        /// <summary>
        /// Passes p0 to Java stopSwipeCard as a Java String.
        /// </summary>
        [Register("stopSwipeCard", "(Ljava/lang/String;)V", "GetStopSwipeCard_Ljava_lang_String_Handler")]
        public virtual unsafe void StopSwipeCard(string p0)
        {
            // Lazily resolved method ID, shared by all instances.
            if (id_stopSwipeCard_Ljava_lang_String_ == IntPtr.Zero)
                id_stopSwipeCard_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "stopSwipeCard", "(Ljava/lang/String;)V");
            // The Java String created here lasts only for this call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Stack storage for the single argument.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Virtual dispatch for the exact type, nonvirtual base call for managed
                // subclasses.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_stopSwipeCard_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "stopSwipeCard", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Deletes the local reference, which ends the String argument's lifetime on this
                // side.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
