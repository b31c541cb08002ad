/*
 * Wraps a Java payment-response class as a managed peer that extends CLPaymentResponse and
 * implements IParcelable. Every member works through JNI. The class reference, field ID and method
 * IDs are looked up on first use and kept in static fields. They are then used to read the static
 * Creator field, build Java instances and call the getInvoiceStatus/setInvoiceStatus pair behind
 * InvoiceStatus. When Java calls those accessors on a managed subclass that overrides
 * InvoiceStatus, the n_ handlers route the call back into the managed property. A constructor must
 * finish before any member is used, because every call goes through Handle.
 */
namespace Com.Jalrania.Android.Sdk.Payment {
    /// <summary>
    /// Register maps this type to its Java class. DoNotGenerateAcw stops the build from producing a
    /// Java wrapper for it, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/CLTMoneyResponse", DoNotGenerateAcw = true)]
    public class CLTMoneyResponse : global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse, global::Android.OS.IParcelable {

        /// <summary>
        /// Zero until Creator is first read. After that it holds the JNI field ID of the static
        /// CREATOR field and is reused on every later read.
        /// </summary>
        static global::System.IntPtr CREATOR_jfieldId;

        [global::Android.Runtime.Register ("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator {
            get {
                // The field ID is resolved lazily, so merely loading this type makes no JNI
                // lookup.
                if (CREATOR_jfieldId == global::System.IntPtr.Zero)
                    CREATOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
                // TransferLocalRef hands the local reference returned by GetStaticObjectField to
                // the wrapper, which releases it. The caller gets a managed peer rather than a raw
                // handle.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// FindClass fills this slot by reference on the first lookup, and class_ref reuses it
        /// after that instead of searching for the class again.
        /// </summary>
        internal static global::System.IntPtr java_class_handle;
        internal static global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/jalrania/android/sdk/payment/CLTMoneyResponse", ref java_class_handle);
            }
        }

        /// <summary>
        /// Members compare GetType() with ThresholdType to choose between a virtual and a
        /// non-virtual Java call against ThresholdClass.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CLTMoneyResponse); }
        }

        /// <summary>
        /// Attaches a managed wrapper to an existing Java object. transfer says whether the wrapper
        /// takes over javaReference or leaves it with the caller.
        /// </summary>
        protected CLTMoneyResponse (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static global::System.IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public CLTMoneyResponse () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object came first and this peer is being
            // attached to it, so a second Java instance must not be created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // A managed subclass needs an instance of its own Java counterpart. The object is
            // therefore built from GetType() and the constructor signature rather than from this
            // class's cached constructor ID.
            if (GetType () != typeof (CLTMoneyResponse)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // For this exact type the Java constructor is called directly, and its method ID is
            // cached after the first construction.
            if (id_ctor == global::System.IntPtr.Zero)
                id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // StartCreateInstance allocates the object and SetHandle registers the peer before
            // FinishCreateInstance runs the Java constructor. Any callback made during
            // construction can then find this managed object.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        static global::System.IntPtr id_ctor_Landroid_os_Parcel_;
        [global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe CLTMoneyResponse (global::Android.OS.Parcel @in) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            // The Parcel goes to the Java constructor as the only entry of a stack-allocated
            // argument array. No new local reference is made for it, so nothing needs deleting
            // afterwards.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new global::Android.Runtime.JValue (@in);
            if (GetType () != typeof (CLTMoneyResponse)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", __args),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", __args);
                return;
            }

            if (id_ctor_Landroid_os_Parcel_ == global::System.IntPtr.Zero)
                id_ctor_Landroid_os_Parcel_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
        }

        static global::System.Delegate cb_getInvoiceStatus;
        /// <summary>
        /// Supplies the delegate named in the getter's Register attribute. It is built once and
        /// cached, so one native callback is registered for getInvoiceStatus.
        /// </summary>
        static global::System.Delegate GetGetInvoiceStatusHandler ()
        {
            if (cb_getInvoiceStatus == null)
                cb_getInvoiceStatus = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetInvoiceStatus);
            return cb_getInvoiceStatus;
        }

        static global::System.IntPtr n_GetInvoiceStatus (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // Runs when Java calls getInvoiceStatus on an object whose managed type overrides
            // InvoiceStatus. DoNotTransfer leaves the incoming this reference owned by the JNI
            // caller.
            CLTMoneyResponse __this = global::Java.Lang.Object.GetObject<CLTMoneyResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The managed value becomes a new Java string, and that local reference is returned to
            // Java as the method's result.
            return global::Android.Runtime.JNIEnv.NewString (__this.InvoiceStatus);
        }

        static global::System.Delegate cb_setInvoiceStatus_Ljava_lang_String_;
        static global::System.Delegate GetSetInvoiceStatus_Ljava_lang_String_Handler ()
        {
            if (cb_setInvoiceStatus_Ljava_lang_String_ == null)
                cb_setInvoiceStatus_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetInvoiceStatus_Ljava_lang_String_);
            return cb_setInvoiceStatus_Ljava_lang_String_;
        }

        static void n_SetInvoiceStatus_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_invoiceStatus)
        {
            CLTMoneyResponse __this = global::Java.Lang.Object.GetObject<CLTMoneyResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The incoming string reference belongs to the calling JNI frame, so it is only read
            // into a managed string, not released.
            string invoiceStatus = global::Android.Runtime.JNIEnv.GetString (native_invoiceStatus, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.InvoiceStatus = invoiceStatus;
        }

        static global::System.IntPtr id_getInvoiceStatus;
        static global::System.IntPtr id_setInvoiceStatus_Ljava_lang_String_;
        public virtual unsafe string InvoiceStatus {
            [global::Android.Runtime.Register ("getInvoiceStatus", "()Ljava/lang/String;", "GetGetInvoiceStatusHandler")]
            get {
                if (id_getInvoiceStatus == global::System.IntPtr.Zero)
                    id_getInvoiceStatus = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getInvoiceStatus", "()Ljava/lang/String;");
                // An object of exactly this type gets a normal virtual call. For a managed
                // subclass the call is made non-virtually against this class's method. A virtual
                // call would reach the subclass's Java override, which routes back into the
                // managed override, and an override that calls base would then loop forever.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getInvoiceStatus), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // On the non-virtual path the method ID is looked up on every call rather than
                // cached.
                return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getInvoiceStatus", "()Ljava/lang/String;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setInvoiceStatus", "(Ljava/lang/String;)V", "GetSetInvoiceStatus_Ljava_lang_String_Handler")]
            set {
                if (id_setInvoiceStatus_Ljava_lang_String_ == global::System.IntPtr.Zero)
                    id_setInvoiceStatus_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setInvoiceStatus", "(Ljava/lang/String;)V");
                // The Java string is created before the try so the finally can always delete its
                // local reference, whether the setter returns or throws.
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                    __args [0] = new global::Android.Runtime.JValue (native_value);
                    if (GetType () == ThresholdType) {
                        global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setInvoiceStatus_Ljava_lang_String_, __args);
                        return;
                    }
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setInvoiceStatus", "(Ljava/lang/String;)V"), __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
