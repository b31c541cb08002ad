/*
 * Wraps a Java object that implements ICLActivationHandler and has no managed peer, so C# can call
 * its doActivate through the ICLActivationHandler interface. Validate checks the object's type
 * before the base constructor takes the handle. The constructor keeps a global reference to the
 * object's concrete class for method lookup, and Dispose releases it.
 */
using Android.Runtime;
using System;
using Android.Content;

namespace Com.Jalrania.Android.Sdk.Activation {
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/activation/ICLActivationHandler", DoNotGenerateAcw=true)]
    internal class ICLActivationHandlerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandler {

        /// <summary>
        /// Global reference to the concrete class of the wrapped object, used for every method-ID
        /// lookup. It is zero after Dispose.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ICLActivationHandlerInvoker); }
        }

        public static global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandler> (handle, transfer);
        }

        /// <summary>
        /// Rejects any handle that is not an instance of the interface class, throwing
        /// InvalidCastException with the object's actual class name.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.activation.ICLActivationHandler"));
            return handle;
        }

        /// <summary>
        /// Zeroing after the delete keeps a repeated Dispose from deleting the same global
        /// reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ICLActivationHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is swapped for a global one so class_ref stays valid for
            // the lifetime of this wrapper.
            IntPtr cls = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (cls);
            JNIEnv.DeleteLocalRef (cls);
        }

        static Delegate cb_doActivate_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetDoActivate_Ljava_lang_String_Handler ()
        {
            if (cb_doActivate_Ljava_lang_String_ == null)
                cb_doActivate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoActivate_Ljava_lang_String_);
            return cb_doActivate_Ljava_lang_String_;
        }

        /// <summary>
        /// Static callback that converts the Java string and forwards doActivate to the managed
        /// object behind native__this.
        /// </summary>
        static void n_DoActivate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DoActivate (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached per instance, since wrapped objects of different classes need different IDs.
        /// </summary>
        IntPtr id_doActivate_Ljava_lang_String_;
        public unsafe void DoActivate (string p0)
        {
            if (id_doActivate_Ljava_lang_String_ == IntPtr.Zero)
                id_doActivate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doActivate", "(Ljava/lang/String;)V");
            // The managed string becomes a new Java local reference, which is deleted after the
            // virtual call returns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod(Handle, id_doActivate_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// The interface class used by Validate, looked up once for the type.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/activation/ICLActivationHandler");

    }
}
