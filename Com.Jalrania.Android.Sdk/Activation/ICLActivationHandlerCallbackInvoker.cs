/*
 * Wraps a Java object that implements CLActivationHandlerCallback but has no managed peer of its
 * own, so C# can hold it as ICLActivationHandlerCallback and call its onActivationResponse. The
 * constructor first checks the object's type. It then keeps a global reference to the object's
 * concrete Java class, and the method ID is looked up against that class. Dispose frees the
 * reference.
 */
using Android.Runtime;
using System;
using Android.Content;

namespace Com.Jalrania.Android.Sdk.Activation {
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/activation/CLActivationHandlerCallback", DoNotGenerateAcw=true)]
    internal class ICLActivationHandlerCallbackInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallback {

        /// <summary>
        /// Global reference to the wrapped object's runtime class, not to the interface. It is per
        /// instance because different wrapped objects can have different classes, and it is zeroed
        /// once released.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ICLActivationHandlerCallbackInvoker); }
        }

        /// <summary>
        /// Returns the managed object for a JNI handle. This can be an existing managed peer rather
        /// than a new invoker.
        /// </summary>
        public static global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallback> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle of the wrong type is rejected with an
        /// InvalidCastException naming its actual class before this wrapper takes the reference.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.activation.CLActivationHandlerCallback"));
            return handle;
        }

        /// <summary>
        /// Frees the class reference before the base releases the object handle. Zeroing the field
        /// makes a second Dispose skip the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ICLActivationHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference. It is promoted to a global one so it
            // outlives this call, and then the local one is freed.
            IntPtr cls = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (cls);
            JNIEnv.DeleteLocalRef (cls);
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
        /// Static callback for Java calls into a managed implementation of the interface. It
        /// resolves the managed object and the response, then forwards the call.
        /// </summary>
        static void n_OnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnActivationResponse (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// This is an instance field because the ID belongs to this instance's class_ref.
        /// </summary>
        IntPtr id_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_;
        public unsafe void OnActivationResponse (global::Com.Jalrania.Android.Sdk.CLResponse p0)
        {
            if (id_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
                id_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onActivationResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Always a virtual call, since the invoker has no Java implementation of its own to
            // target.
            JNIEnv.CallVoidMethod(Handle, id_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_, __args);
        }

        /// <summary>
        /// The interface class, looked up once and used only by Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/activation/CLActivationHandlerCallback");

    }
}
