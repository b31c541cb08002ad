/*
 * Wraps a Java object that implements the ICLPaymentHistoryDetailService interface, so managed
 * code can call its four callbacks through JNI, and it supplies static native entry points that
 * send Java calls on to a managed implementation. The constructor checks the handle against the
 * interface class and caches a global reference to the object's concrete runtime class. The
 * outgoing methods look up their Java method IDs against that cached class the first time they are
 * called. Each call packs its single argument into a stack-allocated JValue array and invokes a
 * void Java method. Dispose releases the cached class reference before the base disposal runs.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Paymenthistorydetail
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/interface[@name='ICLPaymentHistoryDetailService']"
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistorydetail/ICLPaymentHistoryDetailService", DoNotGenerateAcw=true)]
    internal class ICLPaymentHistoryDetailServiceInvoker : global::Java.Lang.Object, ICLPaymentHistoryDetailService
    {

        /// <summary>
        /// The interface class is resolved once, when the type is initialised, and it is shared by
        /// every instance; Validate uses it only for instance-of checks.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/paymenthistorydetail/ICLPaymentHistoryDetailService");

        /// <summary>
        /// This holds a global reference to the wrapped object's concrete class rather than the
        /// interface. The constructor sets it, Dispose deletes it and sets it back to zero, and
        /// method-ID lookups depend on it being live.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Callback delegates are static and shared by all instances. Method IDs are instance
        /// fields because each one is resolved against that instance's class_ref.
        /// </summary>
        private static Delegate cb_onSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        private IntPtr id_onSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_;

        private static Delegate cb_onSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_;
        private IntPtr id_onSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_;

        private static Delegate cb_onSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        private IntPtr id_onSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;

        private static Delegate cb_onSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
        private IntPtr id_onSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;

        /// <summary>
        /// This gives the base object the concrete class cached by the constructor, so it reads as
        /// zero once Dispose has run.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// This reports the invoker type itself as the managed side of the threshold pair.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof (ICLPaymentHistoryDetailServiceInvoker); }
        }
        
        /// <summary>
        /// The runtime resolves or creates the managed wrapper; transfer decides whether ownership
        /// of the JNI handle passes to that wrapper.
        /// </summary>
        public static Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailService> (handle, transfer);
        }
        
        /// <summary>
        /// This runs as the base-constructor argument, so a handle that is not an instance of the
        /// interface is rejected before any base state exists. The InvalidCastException message
        /// names the Java class actually found.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.paymenthistorydetail.ICLPaymentHistoryDetailService"));
            return handle;
        }
        
        /// <summary>
        /// The check and the reset together make a second Dispose harmless: the global reference is
        /// deleted at most once, and then the base disposal releases the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        
        /// <summary>
        /// Handle is usable here because Validate has already passed and the base constructor has
        /// stored the reference.
        /// </summary>
        public ICLPaymentHistoryDetailServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass gives a local reference that is valid only in the current JNI frame.
            // It is promoted to a global one for later calls, and the local one is freed at once
            // so it does not take up a local-reference slot.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
                
        /// <summary>
        /// This builds the delegate lazily on the first request and returns the same cached
        /// instance on later requests. It wraps the static n_ method below so it can be registered
        /// as a native callback.
        /// </summary>
        static Delegate GetOnSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            if (cb_onSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }
        
        /// <summary>
        /// Java calls this entry point with the JNI environment, the receiver handle and the
        /// argument handle. DoNotTransfer leaves both references owned by the calling frame, and
        /// the call is then dispatched to the managed implementation behind the receiver.
        /// </summary>
        static void n_OnSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSalesHistoryDetailError (p0);
        }
        
        /// <summary>
        /// The method ID is looked up on the first call through this instance and reused
        /// afterwards. The JNI signature string must match the Java declaration exactly, or the
        /// lookup fails.
        /// </summary>
        public unsafe void OnSalesHistoryDetailError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
        {
            if (id_onSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
                id_onSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onSalesHistoryDetailError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
            // There is one stack slot for the one argument, and it is released when the method
            // returns.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The cast picks the Java.Lang.Object Handle of the wrapped instance, which is the
            // receiver of the void call.
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSalesHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
        }

        /// <summary>
        /// This follows the same lazy-cache pattern as the detail-error handler, but its wrapped
        /// entry point carries a payment-history detail response.
        /// </summary>
        static Delegate GetOnSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_Handler ()
        {
            if (cb_onSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ == null)
                cb_onSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_);
            return cb_onSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_;
        }
        
        /// <summary>
        /// This unwraps the receiver and the response without taking ownership, then forwards the
        /// call to the managed success callback.
        /// </summary>
        static void n_OnSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSalesHistoryDetailSuccess (p0);
        }
        
        /// <summary>
        /// This resolves and caches onSalesHistoryDetailSuccess against class_ref, then passes the
        /// response as the single argument.
        /// </summary>
        public unsafe void OnSalesHistoryDetailSuccess (Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse p0)
        {
            if (id_onSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ == IntPtr.Zero)
                id_onSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ = JNIEnv.GetMethodID (class_ref, "onSalesHistoryDetailSuccess", "(Lcom/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSalesHistoryDetailSuccess_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_, __args);
        }

        /// <summary>
        /// This gives the image-error entry point one cached delegate shared by all instances.
        /// </summary>
        static Delegate GetOnSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
        {
            if (cb_onSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
                cb_onSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_);
            return cb_onSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
        }
        
        /// <summary>
        /// This has the same argument types as the detail-error entry point but forwards to the
        /// image-error callback, so registering it under the wrong Java name would route errors to
        /// the other handler.
        /// </summary>
        static void n_OnSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSalesHistoryImageError (p0);
        }
        
        /// <summary>
        /// The Java method name differs from the detail-error call while the signature string is
        /// identical, so the name alone selects the target.
        /// </summary>
        public unsafe void OnSalesHistoryImageError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
        {
            if (id_onSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
                id_onSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onSalesHistoryImageError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSalesHistoryImageError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
        }

        /// <summary>
        /// This lazily creates and caches the delegate for the image-success entry point, whose
        /// argument is a download-image response.
        /// </summary>
        static Delegate GetOnSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
        {
            if (cb_onSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
                cb_onSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
            return cb_onSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
        }
        
        /// <summary>
        /// This converts the download-image response handle without taking ownership and forwards
        /// it to the managed image-success callback.
        /// </summary>
        static void n_OnSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSalesHistoryImageSuccess (p0);
        }
        
        /// <summary>
        /// The signature names the imagehandler package type, so it has to follow that Java class
        /// if it moves; the ID is cached per instance after the first lookup.
        /// </summary>
        public unsafe void OnSalesHistoryImageSuccess (Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0)
        {
            if (id_onSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == IntPtr.Zero)
                id_onSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNIEnv.GetMethodID (class_ref, "onSalesHistoryImageSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSalesHistoryImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_, __args);
        }

    }
}
