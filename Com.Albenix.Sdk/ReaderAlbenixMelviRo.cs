/*
 * Lets .NET code call a Java class over JNI: one static method that sends two byte arrays and
 * returns a byte array, plus five parameterless instance methods. The Java class reference and
 * each method ID are looked up on first use and cached in static fields. Each instance method also
 * has a handler getter and a static n_ callback, so Java calls on a managed subclass reach its C#
 * override. Each virtual wrapper dispatches virtually when the runtime type is exactly this class,
 * and nonvirtually otherwise.
 */
using System;
using Android.Views;
using Android.Runtime;

namespace Com.Albenix.Sdk {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderAlbenixMelviRo']"
    [global::Android.Runtime.Register("com/albenix/sdk/ReaderAlbenixMelviRo", DoNotGenerateAcw=true)]
    public class ReaderAlbenixMelviRo : global::Java.Lang.Object {
        /// <summary>
        /// Holds the cached Java class reference; FindClass fills it through the ref argument on
        /// first use. The new modifier hides the base class member of the same name.
        /// </summary>
        internal new static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/albenix/sdk/ReaderAlbenixMelviRo", ref java_class_handle);
            }
        }

        /// <summary>
        /// Compared with GetType() in every instance wrapper below to choose between virtual and
        /// nonvirtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ReaderAlbenixMelviRo); }
        }

        /// <summary>
        /// Wraps an existing Java object handle instead of creating a Java instance; transfer
        /// states whether ownership of that handle passes to this wrapper.
        /// </summary>
        protected ReaderAlbenixMelviRo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Zero means the static method ID has not been looked up yet; later calls reuse the cached
        /// value.
        /// </summary>
        static IntPtr id_decryptMode_arrayBarrayB;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderAlbenixMelviRo']/method[@name='decryptMode' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
        [Register ("decryptMode", "([B[B)[B", "")]
        public static unsafe byte[] DecryptMode (byte[] p0, byte[] p1)
        {
            if (id_decryptMode_arrayBarrayB == IntPtr.Zero)
                id_decryptMode_arrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "decryptMode", "([B[B)[B");
            // Each managed array is copied into a new Java array, because JNI cannot pass managed
            // memory directly.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                // The argument block lives on the stack, so it is valid only for the duration of
                // this call.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                // TransferLocalRef lets the conversion take over and release the local reference
                // to the returned Java array once its bytes are copied into a new managed byte[].
                return (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_decryptMode_arrayBarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Runs even if the Java call throws. It copies the Java array back into the
                // caller's array, so any in-place change made by the Java method is visible, then
                // frees the local reference. A null argument skips both steps.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
                if (p1 != null) {
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

        /// <summary>
        /// Keeping the delegate in a static field creates it only once and keeps it from being
        /// garbage collected while Java may still call it.
        /// </summary>
        static Delegate cb_endCallStateService;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on EndCallStateService, so the runtime calls it to get
        /// the function it binds to the Java method.
        /// </summary>
        static Delegate GetEndCallStateServiceHandler ()
        {
            if (cb_endCallStateService == null)
                cb_endCallStateService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndCallStateService);
            return cb_endCallStateService;
        }

        static void n_EndCallStateService (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the Java reference with the JNI caller; the result is the
            // managed wrapper for that Java object, whose virtual method is then invoked.
            ReaderAlbenixMelviRo __this = global::Java.Lang.Object.GetObject<ReaderAlbenixMelviRo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EndCallStateService ();
        }
#pragma warning restore 0169

        static IntPtr id_endCallStateService;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderAlbenixMelviRo']/method[@name='endCallStateService' and count(parameter)=0]"
        [Register ("endCallStateService", "()V", "GetEndCallStateServiceHandler")]
        protected virtual void EndCallStateService ()
        {
            if (id_endCallStateService == IntPtr.Zero)
                id_endCallStateService = JNIEnv.GetMethodID (class_ref, "endCallStateService", "()V");

            // For an exact instance of this class, a normal virtual Java call is used. For a
            // managed subclass, the Java method would dispatch back to the subclass override and
            // recurse, so the base Java implementation is called nonvirtually instead.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_endCallStateService);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endCallStateService", "()V"));
        }

        static Delegate cb_release;
#pragma warning disable 0169
        /// <summary>
        /// Same pattern as the end-call handler: one cached delegate for the release callback.
        /// </summary>
        static Delegate GetReleaseHandler ()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
            return cb_release;
        }

        static void n_Release (IntPtr jnienv, IntPtr native__this)
        {
            ReaderAlbenixMelviRo __this = global::Java.Lang.Object.GetObject<ReaderAlbenixMelviRo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Routes a Java-side call of release to the managed virtual method, including any
            // override.
            __this.Release ();
        }
#pragma warning restore 0169

        static IntPtr id_release;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderAlbenixMelviRo']/method[@name='release' and count(parameter)=0]"
        [Register ("release", "()V", "GetReleaseHandler")]
        protected virtual void Release ()
        {
            // Cached on first call, like the other instance method IDs in this class.
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");

            // Same exact-type check as EndCallStateService, so an override can call base.Release()
            // without looping back into itself.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_release);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
        }

        static Delegate cb_startCallStateService;
#pragma warning disable 0169
        /// <summary>
        /// Registered for startCallStateService; built lazily, then returned unchanged on later
        /// calls.
        /// </summary>
        static Delegate GetStartCallStateServiceHandler ()
        {
            if (cb_startCallStateService == null)
                cb_startCallStateService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartCallStateService);
            return cb_startCallStateService;
        }

        static void n_StartCallStateService (IntPtr jnienv, IntPtr native__this)
        {
            ReaderAlbenixMelviRo __this = global::Java.Lang.Object.GetObject<ReaderAlbenixMelviRo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java-side call lands here and then in StartCallStateService or its managed
            // override.
            __this.StartCallStateService ();
        }
#pragma warning restore 0169

        static IntPtr id_startCallStateService;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderAlbenixMelviRo']/method[@name='startCallStateService' and count(parameter)=0]"
        [Register ("startCallStateService", "()V", "GetStartCallStateServiceHandler")]
        protected virtual void StartCallStateService ()
        {
            if (id_startCallStateService == IntPtr.Zero)
                id_startCallStateService = JNIEnv.GetMethodID (class_ref, "startCallStateService", "()V");

            // Dispatches the same way as the other wrappers: virtual for the exact type,
            // nonvirtual for subclasses.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_startCallStateService);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startCallStateService", "()V"));
        }

        static Delegate cb_startSwipeCard;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the callback delegate for startSwipeCard, created on first request.
        /// </summary>
        static Delegate GetStartSwipeCardHandler ()
        {
            if (cb_startSwipeCard == null)
                cb_startSwipeCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartSwipeCard);
            return cb_startSwipeCard;
        }

        static void n_StartSwipeCard (IntPtr jnienv, IntPtr native__this)
        {
            ReaderAlbenixMelviRo __this = global::Java.Lang.Object.GetObject<ReaderAlbenixMelviRo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls StartSwipeCard on the managed wrapper found for the Java object.
            __this.StartSwipeCard ();
        }
#pragma warning restore 0169

        static IntPtr id_startSwipeCard;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderAlbenixMelviRo']/method[@name='startSwipeCard' and count(parameter)=0]"
        [Register ("startSwipeCard", "()V", "GetStartSwipeCardHandler")]
        protected virtual void StartSwipeCard ()
        {
            if (id_startSwipeCard == IntPtr.Zero)
                id_startSwipeCard = JNIEnv.GetMethodID (class_ref, "startSwipeCard", "()V");

            // Uses the same exact-type test, so a subclass reaches the Java base method directly.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_startSwipeCard);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSwipeCard", "()V"));
        }

        static Delegate cb_stopSwipeCard;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the callback delegate for stopSwipeCard, cached after the first request.
        /// </summary>
        static Delegate GetStopSwipeCardHandler ()
        {
            if (cb_stopSwipeCard == null)
                cb_stopSwipeCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopSwipeCard);
            return cb_stopSwipeCard;
        }

        static void n_StopSwipeCard (IntPtr jnienv, IntPtr native__this)
        {
            ReaderAlbenixMelviRo __this = global::Java.Lang.Object.GetObject<ReaderAlbenixMelviRo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the Java call to StopSwipeCard on the managed wrapper.
            __this.StopSwipeCard ();
        }
#pragma warning restore 0169

        static IntPtr id_stopSwipeCard;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderAlbenixMelviRo']/method[@name='stopSwipeCard' and count(parameter)=0]"
        [Register ("stopSwipeCard", "()V", "GetStopSwipeCardHandler")]
        protected virtual void StopSwipeCard ()
        {
            if (id_stopSwipeCard == IntPtr.Zero)
                id_stopSwipeCard = JNIEnv.GetMethodID (class_ref, "stopSwipeCard", "()V");

            // Follows the same dispatch rule as StartSwipeCard; both are plain void calls with no
            // arguments.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_stopSwipeCard);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopSwipeCard", "()V"));
        }

    }
}
