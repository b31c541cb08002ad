/*
 * Binds a Java enum with the two constants PIN and SIGNATURE to a sealed managed class derived
 * from Java.Lang.Enum. Each constant is read through a static field ID cached on first use.
 * ValueOf and Values call the enum's static valueOf and values methods through cached method IDs
 * and wrap the results as managed peers.
 */
namespace Com.Jalrania.Android.Sdk.Payment {
    [global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/CLVerificationMode", DoNotGenerateAcw = true)]
    public sealed class CLVerificationMode : global::Java.Lang.Enum {

        /// <summary>
        /// Zero until Pin is first read; after that it holds the cached ID of the static PIN field.
        /// </summary>
        static global::System.IntPtr PIN_jfieldId;

        [global::Android.Runtime.Register ("PIN")]
        public static global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode Pin {
            get {
                if (PIN_jfieldId == global::System.IntPtr.Zero)
                    PIN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "PIN", "Lcom/jalrania/android/sdk/payment/CLVerificationMode;");
                global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, PIN_jfieldId);
                // Each read fetches the field again. TransferLocalRef lets the wrapper release the
                // local reference it received.
                return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Zero until Signature is first read; after that it holds the cached ID of the static
        /// SIGNATURE field.
        /// </summary>
        static global::System.IntPtr SIGNATURE_jfieldId;

        [global::Android.Runtime.Register ("SIGNATURE")]
        public static global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode Signature {
            get {
                if (SIGNATURE_jfieldId == global::System.IntPtr.Zero)
                    SIGNATURE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "SIGNATURE", "Lcom/jalrania/android/sdk/payment/CLVerificationMode;");
                global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, SIGNATURE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static global::System.IntPtr java_class_handle;
        internal static global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/jalrania/android/sdk/payment/CLVerificationMode", ref java_class_handle);
            }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CLVerificationMode); }
        }

        /// <summary>
        /// Internal, so instances come only from references to existing Java constants and managed
        /// code cannot create new values.
        /// </summary>
        internal CLVerificationMode (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static global::System.IntPtr id_valueOf_Ljava_lang_String_;
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/payment/CLVerificationMode;", "")]
        public static unsafe global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode ValueOf (string name) {
            if (id_valueOf_Ljava_lang_String_ == global::System.IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/payment/CLVerificationMode;");
            // The name becomes a Java string whose local reference is deleted in the finally, even
            // if valueOf throws. Java's enum valueOf throws for a name that matches no constant
            // rather than returning null.
            global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new global::Android.Runtime.JValue (native_name);
                global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        static global::System.IntPtr id_values;
        [global::Android.Runtime.Register ("values", "()[Lcom/jalrania/android/sdk/payment/CLVerificationMode;", "")]
        public static global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode[] Values () {
            if (id_values == global::System.IntPtr.Zero)
                id_values = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/payment/CLVerificationMode;");
            // values returns a Java array of every constant in declaration order. GetArray builds
            // a managed array of wrappers from it, and TransferLocalRef releases the Java array
            // reference.
            return (global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_values), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode));
        }
    }
}
