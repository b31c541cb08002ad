/*
 * Wraps a Java object that implements ICLActivationService and has no managed peer, so C# can call
 * its onActivationError and onActivationSuccess through the ICLActivationService interface, the
 * service type the CLActivationHandler constructor accepts. The constructor validates the handle
 * against the interface class and keeps a global reference to the object's concrete class. Each
 * call looks up its method ID on that class once and then makes a virtual JNI call. In the other
 * direction, static n_ callbacks carry Java calls into a managed implementation, wrapping the
 * error or response handle as a managed object. Dispose releases the class reference.
 */
using Android.Runtime;
using System;
using Android.Content;

namespace Com.Jalrania.Android.Sdk.Activation {
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/activation/ICLActivationService", DoNotGenerateAcw=true)]
    internal class ICLActivationServiceInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService {

        /// <summary>
        /// Global reference to the concrete class of the wrapped service object. Both method IDs
        /// below are resolved against it, and it is zeroed on Dispose.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ICLActivationServiceInvoker); }
        }

        /// <summary>
        /// Maps a JNI handle to its managed ICLActivationService. transfer decides whether the
        /// caller's reference is handed over.
        /// </summary>
        public static global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService> (handle, transfer);
        }

        /// <summary>
        /// Runs ahead of the base constructor, so an object that does not implement the interface
        /// fails with InvalidCastException naming its actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.activation.ICLActivationService"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference first and zeroes it so repeated disposal skips the delete,
        /// then lets the base release the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ICLActivationServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass gives a local reference. It is promoted to a global reference so it
            // survives beyond this call, then freed.
            IntPtr cls = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (cls);
            JNIEnv.DeleteLocalRef (cls);
        }

        static Delegate cb_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
        static Delegate GetOnActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            if (cb_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }

        /// <summary>
        /// Entry point when Java calls onActivationError on a managed implementation. It wraps the
        /// CLErrorResponse handle without taking ownership and forwards it.
        /// </summary>
        static void n_OnActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnActivationError (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Instance field rather than static because the ID is tied to this instance's class_ref.
        /// </summary>
        IntPtr id_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        public unsafe void OnActivationError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
        {
            // Lookup happens on the first call only. Later calls reuse the ID, which stays valid
            // while class_ref is held.
            if (id_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
                id_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onActivationError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The error object is passed by its existing handle. No local reference is created
            // here, so none is freed.
            JNIEnv.CallVoidMethod(Handle, id_onActivationError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
        }

        static Delegate cb_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
        static Delegate GetOnActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_Handler ()
        {
            if (cb_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_ == null)
                cb_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_);
            return cb_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_;
        }

        /// <summary>
        /// Same as the error callback, but for onActivationSuccess with a CLResponse argument.
        /// </summary>
        static void n_OnActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnActivationSuccess (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached separately from the error ID, and also per instance.
        /// </summary>
        IntPtr id_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_;
        public unsafe void OnActivationSuccess (global::Com.Jalrania.Android.Sdk.CLResponse p0)
        {
            if (id_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
                id_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onActivationSuccess", "(Lcom/jalrania/android/sdk/CLResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A plain virtual call, since the wrapped object's own class supplies the
            // implementation.
            JNIEnv.CallVoidMethod(Handle, id_onActivationSuccess_Lcom_jalrania_android_sdk_CLResponse_, __args);
        }

        /// <summary>
        /// The interface class, looked up once and used only by Validate to check incoming handles.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/activation/ICLActivationService");

    }
}
