/*
 * Lets managed code call a Java object that implements the reader controller interface, and lets
 * Java call back into a managed implementation of that same interface. The constructor checks the
 * handle against the interface class, then keeps a global reference to the object's own runtime
 * class. Each outgoing call looks up its Java method ID against that class on first use, caches it
 * in an instance field, and invokes it through JNI. Incoming calls go the other way: a lazily
 * built static delegate wraps an n_ method, which turns raw handles into managed objects without
 * taking ownership and forwards to the interface member. Dispose deletes the class reference and
 * zeroes it.
 */
using Android.Runtime;
using System;
using Com.Jalrania.Android.Sdk.Bean;
using Android.Content;
using Com.Jalrania.Android.Sdk;

namespace Com.Jalrania.Android.Sdk.Companion.Reader
{
    /// <summary>
    /// Binds this type to the Java interface name. DoNotGenerateAcw stops the build from producing
    /// a Java callable wrapper for it, because it only wraps Java objects that already exist, as
    /// the handle-taking constructor shows.
    /// </summary>
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/ICLReaderController", DoNotGenerateAcw=true)]
    internal class ICLReaderControllerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController {
        /// <summary>
        /// Looked up once, when the type is first initialized, and shared by all instances. It is
        /// only used by Validate to test that a handle implements the interface; method lookups use
        /// the per-instance class_ref instead.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/companion/reader/ICLReaderController");

        /// <summary>
        /// Global reference to the wrapped object's concrete class. It is created in the
        /// constructor, used for every method lookup, and deleted and set to Zero in Dispose.
        /// </summary>
        global::System.IntPtr class_ref;

        /// <summary>
        /// Each cb_ field holds one delegate shared by all instances, used for the Java-to-managed
        /// direction. It is built on the first request by its Get...Handler method and reused after
        /// that.
        /// </summary>
        static Delegate cb_cancelReadingCheckingHandler;
        /// <summary>
        /// Each id_ field caches a JNI method ID, with Zero meaning not yet looked up. These are
        /// instance fields rather than static ones because each ID is resolved against this
        /// instance's class_ref, which can be a different concrete class for each wrapped object.
        /// </summary>
        IntPtr id_cancelReadingCheckingHandler;
        static Delegate cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        IntPtr id_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        static Delegate cb_checkConnectionStatus_Ljava_lang_String_;
        IntPtr id_checkConnectionStatus_Ljava_lang_String_;
        static Delegate cb_closeReaderConnection;
        IntPtr id_closeReaderConnection;
        static Delegate cb_displaySignatureTransactionResult;
        IntPtr id_displaySignatureTransactionResult;
        static Delegate cb_exitApplication_Landroid_content_Context_;
        IntPtr id_exitApplication_Landroid_content_Context_;
        static Delegate cb_getSerialNumber;
        IntPtr id_getSerialNumber;
        static Delegate cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        IntPtr id_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        static Delegate cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_;
        IntPtr id_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_;
        static Delegate cb_removeCard;
        IntPtr id_removeCard;
        static Delegate cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
        IntPtr id_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
        static Delegate cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_;
        IntPtr id_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_;
        static Delegate cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        IntPtr id_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        static Delegate cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        IntPtr id_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        static Delegate cb_unRegisterReceiver_Ljava_lang_String_;
        IntPtr id_unRegisterReceiver_Ljava_lang_String_;

        /// <summary>
        /// Returns the per-instance class reference rather than the static interface reference, so
        /// it matches the class used for method lookups. It reads Zero once Dispose has run.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Pairs with ThresholdClass above by naming this wrapper type itself.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ICLReaderControllerInvoker); }
        }

        /// <summary>
        /// Resolves a raw handle to an interface instance through the base lookup, which returns
        /// the existing managed peer when there is one rather than a new wrapper. The transfer
        /// value says whether the callee takes over the handle reference.
        /// </summary>
        public static ICLReaderController GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ICLReaderController> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, so a handle of the wrong type is rejected before
        /// any wrapper is built around it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The check is against the interface class, so any Java class implementing the
            // interface passes. The message names the class actually found; for example, a plain
            // java.lang.Object handle would be reported as java.lang.Object.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.companion.reader.ICLReaderController"));
            // Returns the handle unchanged so the check can sit inline in the base constructor
            // arguments.
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Releases the class reference before the base disposes the object handle. Setting it
            // to Zero afterwards makes a repeated Dispose skip the delete rather than free the
            // same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            // Base disposal then deals with the wrapped object's own handle, according to the
            // ownership given at construction.
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs in the base initializer, so Handle is already set by the time the body
        /// runs, and GetObjectClass below needs it.
        /// </summary>
        public ICLReaderControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields the object's concrete class, not the interface. It returns a
            // local reference that is only valid within the current JNI frame.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // Promoting it to a global reference keeps the class usable in later calls, including
            // calls from other threads, until Dispose deletes it.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Once the global reference exists the local one is not needed. Deleting it keeps the
            // local reference table from growing when many wrappers are created in one native
            // frame.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Returns the shared delegate for Java-originated calls, creating it on the first request.
        /// The null check is not locked, so two simultaneous first requests could each build a
        /// delegate; the last one stored is the one kept.
        /// </summary>
        static Delegate GetCancelReadingCheckingHandlerHandler ()
        {
            // The Action shape matches the JNI entry: the environment pointer first, then the Java
            // object the method was called on.
            if (cb_cancelReadingCheckingHandler == null)
                cb_cancelReadingCheckingHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelReadingCheckingHandler);
            return cb_cancelReadingCheckingHandler;
        }

        /// <summary>
        /// Native entry point. It maps the Java object back to its managed peer without taking
        /// ownership of the handle, then calls the interface member, so the call lands in whichever
        /// managed class implements it.
        /// </summary>
        static void n_CancelReadingCheckingHandler (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CancelReadingCheckingHandler ();
        }

        /// <summary>
        /// On the first call, looks up the no-argument void method and caches its ID. Later calls
        /// go straight to CallVoidMethod.
        /// </summary>
        public void CancelReadingCheckingHandler ()
        {
            // Because the lookup is lazy, a mismatch between the name or descriptor and the Java
            // declaration shows up on the first call to this method, not at construction.
            if (id_cancelReadingCheckingHandler == IntPtr.Zero)
                id_cancelReadingCheckingHandler = JNIEnv.GetMethodID (class_ref, "cancelReadingCheckingHandler", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_cancelReadingCheckingHandler);
        }

        /// <summary>
        /// Uses the same lazy shared-delegate pattern as above. The third IntPtr in the Action
        /// carries the handle of the single argument.
        /// </summary>
        static Delegate GetCancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
        {
            if (cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
                cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
            return cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        }

        /// <summary>
        /// Both the target and the argument are resolved with DoNotTransfer because those
        /// references belong to the Java caller for the duration of the call.
        /// </summary>
        static void n_CancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null argument handle resolves to null, so the managed implementation then receives
            // a null DTO.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CancelTransaction (p0);
        }

        /// <summary>
        /// Passes the DTO to Java by its existing handle. No new reference is created, so unlike
        /// the string methods there is nothing to release afterwards.
        /// </summary>
        public unsafe void CancelTransaction (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0)
        {
            if (id_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
                id_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "cancelTransaction", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
            // A one-element argument array on the stack avoids a heap allocation. It only has to
            // live until CallVoidMethod returns.
            JValue* __args = stackalloc JValue [1];
            // The JValue stores the DTO's Java handle as the single argument.
            __args [0] = new JValue (p0);
            // A Java exception thrown by the callee surfaces from CallVoidMethod as a managed
            // exception.
            JNIEnv.CallVoidMethod (Handle, id_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
        }

        static Delegate GetCheckConnectionStatus_Ljava_lang_String_Handler ()
        {
            if (cb_checkConnectionStatus_Ljava_lang_String_ == null)
                cb_checkConnectionStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckConnectionStatus_Ljava_lang_String_);
            return cb_checkConnectionStatus_Ljava_lang_String_;
        }

        /// <summary>
        /// The string variant of the native entry follows the same pattern as the others.
        /// </summary>
        static void n_CheckConnectionStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string's contents into a managed string. DoNotTransfer leaves the
            // caller's reference in place.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CheckConnectionStatus (p0);
        }

        /// <summary>
        /// A managed string has no Java handle, so one is created for the call and released
        /// afterwards. The object-argument methods reuse existing handles instead.
        /// </summary>
        public unsafe void CheckConnectionStatus (string p0)
        {
            if (id_checkConnectionStatus_Ljava_lang_String_ == IntPtr.Zero)
                id_checkConnectionStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkConnectionStatus", "(Ljava/lang/String;)V");
            // NewString returns a local reference that this method owns and must delete.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_checkConnectionStatus_Ljava_lang_String_, __args);
            // Deleting the reference here keeps repeated calls inside one long-running native
            // frame from exhausting the local reference table.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate GetCloseReaderConnectionHandler ()
        {
            if (cb_closeReaderConnection == null)
                cb_closeReaderConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseReaderConnection);
            return cb_closeReaderConnection;
        }

        /// <summary>
        /// No arguments to convert; only the target object is resolved before forwarding.
        /// </summary>
        static void n_CloseReaderConnection (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CloseReaderConnection ();
        }

        /// <summary>
        /// Calls closeReaderConnection on the wrapped object with no arguments and nothing
        /// returned.
        /// </summary>
        public void CloseReaderConnection ()
        {
            if (id_closeReaderConnection == IntPtr.Zero)
                id_closeReaderConnection = JNIEnv.GetMethodID (class_ref, "closeReaderConnection", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_closeReaderConnection);
        }

        static Delegate GetDisplaySignatureTransactionResultHandler ()
        {
            if (cb_displaySignatureTransactionResult == null)
                cb_displaySignatureTransactionResult = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisplaySignatureTransactionResult);
            return cb_displaySignatureTransactionResult;
        }

        /// <summary>
        /// Like the other no-argument entries, only the target object needs resolving before the
        /// call is forwarded.
        /// </summary>
        static void n_DisplaySignatureTransactionResult (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DisplaySignatureTransactionResult ();
        }

        public void DisplaySignatureTransactionResult ()
        {
            // The ()V descriptor must match the Java declaration exactly for the lookup to
            // succeed.
            if (id_displaySignatureTransactionResult == IntPtr.Zero)
                id_displaySignatureTransactionResult = JNIEnv.GetMethodID (class_ref, "displaySignatureTransactionResult", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_displaySignatureTransactionResult);
        }

        static Delegate GetExitApplication_Landroid_content_Context_Handler ()
        {
            if (cb_exitApplication_Landroid_content_Context_ == null)
                cb_exitApplication_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExitApplication_Landroid_content_Context_);
            return cb_exitApplication_Landroid_content_Context_;
        }

        /// <summary>
        /// Native entry that receives an Android Context from Java and forwards it.
        /// </summary>
        static void n_ExitApplication_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Context is resolved to its managed peer in the same way as the DTO arguments.
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ExitApplication (p0);
        }

        /// <summary>
        /// The Context is passed by its handle, and the caller keeps ownership of it.
        /// </summary>
        public unsafe void ExitApplication (global::Android.Content.Context p0)
        {
            if (id_exitApplication_Landroid_content_Context_ == IntPtr.Zero)
                id_exitApplication_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "exitApplication", "(Landroid/content/Context;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_exitApplication_Landroid_content_Context_, __args);
        }

        static Delegate GetGetSerialNumberHandler ()
        {
            if (cb_getSerialNumber == null)
                cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetSerialNumber);
            return cb_getSerialNumber;
        }

        /// <summary>
        /// Entry point for the Java-to-managed direction of the serial number call.
        /// </summary>
        static void n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GetSerialNumber ();
        }

        /// <summary>
        /// The ()V descriptor means no value comes back from this call, so the method returns void
        /// on both sides despite its name.
        /// </summary>
        public void GetSerialNumber ()
        {
            if (id_getSerialNumber == IntPtr.Zero)
                id_getSerialNumber = JNIEnv.GetMethodID (class_ref, "getSerialNumber", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_getSerialNumber);
        }

        static Delegate GetProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
        {
            if (cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
                cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
            return cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        }

        /// <summary>
        /// Forwards a transaction-error DTO from Java to the managed implementation.
        /// </summary>
        static void n_ProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ProceedTransactionError (p0);
        }

        /// <summary>
        /// Object-argument pattern again: look up the ID once, pass the DTO handle in a one-slot
        /// stack array, and create no reference that needs freeing.
        /// </summary>
        public unsafe void ProceedTransactionError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0)
        {
            if (id_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
                id_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "proceedTransactionError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
        }

        static Delegate GetRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Handler ()
        {
            if (cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ == null)
                cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_);
            return cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_;
        }

        /// <summary>
        /// Resolves a connection argument that is itself an interface type.
        /// </summary>
        static void n_RegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument's declared type is an interface, so the lookup returns the existing
            // managed peer if the handle has one, or an interface wrapper otherwise.
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterReceiver (p0);
        }

        /// <summary>
        /// JValue takes the connection's Java handle, so any object passed here must have a Java
        /// side for the call to reach it.
        /// </summary>
        public unsafe void RegisterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection p0)
        {
            if (id_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ == IntPtr.Zero)
                id_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ = JNIEnv.GetMethodID (class_ref, "registerReceiver", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_, __args);
        }

        static Delegate GetRemoveCardHandler ()
        {
            if (cb_removeCard == null)
                cb_removeCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveCard);
            return cb_removeCard;
        }

        /// <summary>
        /// No-argument entry; the Java call is forwarded unchanged.
        /// </summary>
        static void n_RemoveCard (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveCard ();
        }

        /// <summary>
        /// Calls removeCard on the wrapped object, caching the method ID on first use like the
        /// other no-argument calls.
        /// </summary>
        public void RemoveCard ()
        {
            if (id_removeCard == IntPtr.Zero)
                id_removeCard = JNIEnv.GetMethodID (class_ref, "removeCard", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_removeCard);
        }

        static Delegate GetStartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
        {
            if (cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
                cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
            return cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
        }

        /// <summary>
        /// The companion argument is a concrete class, resolved without taking ownership of its
        /// handle.
        /// </summary>
        static void n_StartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartConnection (p0);
        }

        /// <summary>
        /// Passes the companion object to Java by its handle. The descriptor names the concrete
        /// class, not an interface.
        /// </summary>
        public unsafe void StartConnection (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0)
        {
            if (id_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
                id_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "startConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
        }

        static Delegate GetStartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_Handler ()
        {
            if (cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ == null)
                cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_);
            return cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_;
        }

        /// <summary>
        /// The payment argument is resolved to its managed peer before forwarding.
        /// </summary>
        static void n_StartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.CLPayment p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartNonCashTransaction (p0);
        }

        /// <summary>
        /// Starts the non-cash transaction on the Java side by passing the payment object's handle
        /// as the single argument.
        /// </summary>
        public unsafe void StartNonCashTransaction (global::Com.Jalrania.Android.Sdk.CLPayment p0)
        {
            if (id_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
                id_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "startNonCashTransaction", "(Lcom/jalrania/android/sdk/CLPayment;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_, __args);
        }

        static Delegate GetTransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
        {
            if (cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
                cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
            return cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        }

        /// <summary>
        /// Failure callback; same resolve-then-forward steps as the success callback below.
        /// </summary>
        static void n_TransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TransactionFailed (p0);
        }

        /// <summary>
        /// Sends a failure DTO to the Java object. Its descriptor differs from the success call
        /// only in the method name.
        /// </summary>
        public unsafe void TransactionFailed (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0)
        {
            if (id_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
                id_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "transactionFailed", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
        }

        static Delegate GetTransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
        {
            if (cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
                cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
            return cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        }

        /// <summary>
        /// Success callback entry; both references stay owned by the Java caller.
        /// </summary>
        static void n_TransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TransactionSuccess (p0);
        }

        /// <summary>
        /// Sends a success DTO to the Java object using the one-argument object pattern.
        /// </summary>
        public unsafe void TransactionSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0)
        {
            if (id_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
                id_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "transactionSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
        }

        static Delegate GetUnRegisterReceiver_Ljava_lang_String_Handler ()
        {
            if (cb_unRegisterReceiver_Ljava_lang_String_ == null)
                cb_unRegisterReceiver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnRegisterReceiver_Ljava_lang_String_);
            return cb_unRegisterReceiver_Ljava_lang_String_;
        }

        /// <summary>
        /// Unregistration takes a string, not the connection object that RegisterReceiver takes.
        /// </summary>
        static void n_UnRegisterReceiver_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string before forwarding.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnRegisterReceiver (p0);
        }

        /// <summary>
        /// Like CheckConnectionStatus, it creates a Java string for the argument and frees it after
        /// the call.
        /// </summary>
        public unsafe void UnRegisterReceiver (string p0)
        {
            if (id_unRegisterReceiver_Ljava_lang_String_ == IntPtr.Zero)
                id_unRegisterReceiver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unRegisterReceiver", "(Ljava/lang/String;)V");
            // This local reference is owned by this method until the delete below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_unRegisterReceiver_Ljava_lang_String_, __args);
            // Releasing the string's local reference here keeps repeated calls within one native
            // frame from exhausting the local reference table.
            JNIEnv.DeleteLocalRef (native_p0);
        }
    }
}
