/*
 * Binds a Java class to C# through JNI. Each property reads or writes one Java instance field, and
 * HexToString calls the Java hexToString method. Field and method IDs are looked up on first use
 * and cached in static fields shared by all instances. Every lookup goes through class_ref, which
 * resolves and caches the Java class handle. Java strings are converted through JNIEnv, and the
 * local references created for arguments and results are released after each call. Java calls to
 * hexToString on a managed subclass reach the C# override through the registered handler.
 */
using System;
using System.Text;
using Java.Lang;
using Android.Runtime;
using System.Runtime.CompilerServices;

namespace Com.Albenix.Sdk
{
    [Register("com/albenix/sdk/MagTekCardReader", DoNotGenerateAcw = true)]
    public class MagTekCardReader : Java.Lang.Object
    {
        /// <summary>
        /// JNI type descriptor for java.lang.String, used by every string field lookup in
        /// GetStringField and SetStringField.
        /// </summary>
        private const string StringSignature = "Ljava/lang/String;";
        /// <summary>
        /// Descriptor of a method taking one String and returning a String; it is shared by both
        /// method ID lookups in HexToString.
        /// </summary>
        private const string HexToStringSignature = "(Ljava/lang/String;)Ljava/lang/String;";

        /// <summary>
        /// Field IDs start as IntPtr.Zero and are filled once by ResolveFieldId; zero means the ID
        /// has not been looked up yet.
        /// </summary>
        private static IntPtr cipherText_jfieldId;
        private static IntPtr cipherTextSplitLength_jfieldId;
        private static IntPtr ksn_jfieldId;
        private static IntPtr swipeErrorMsg_jfieldId;
        private static IntPtr tokenCCName_jfieldId;
        private static IntPtr tokenCCNum_jfieldId;
        private static IntPtr tokenExpDateMM_jfieldId;
        private static IntPtr tokenExpDateYYYY_jfieldId;
        /// <summary>
        /// Filled by JNIEnv.FindClass through class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor;
        /// <summary>
        /// Cached delegate handed out by GetHexToString_Ljava_lang_String_Handler.
        /// </summary>
        private static System.Delegate cb_hexToString_Ljava_lang_String_;
        private static IntPtr id_hexToString_Ljava_lang_String_;

        [Register("cipherText")]
        public string CipherText
        {
            get { return GetStringField(ref cipherText_jfieldId, "cipherText"); }
            set { SetStringField(ref cipherText_jfieldId, "cipherText", value); }
        }

        [Register("cipherTextSplitLength")]
        public int CipherTextSplitLength
        {
            get
            {
                // "I" is the JNI descriptor for a Java int field.
                return JNIEnv.GetIntField(Handle, ResolveFieldId(ref cipherTextSplitLength_jfieldId, "cipherTextSplitLength", "I"));
            }
            set
            {
                JNIEnv.SetField(Handle, ResolveFieldId(ref cipherTextSplitLength_jfieldId, "cipherTextSplitLength", "I"), value);
            }
        }

        [Register("ksn")]
        public string Ksn
        {
            get { return GetStringField(ref ksn_jfieldId, "ksn"); }
            set { SetStringField(ref ksn_jfieldId, "ksn", value); }
        }

        [Register("swipeErrorMsg")]
        public string SwipeErrorMsg
        {
            get { return GetStringField(ref swipeErrorMsg_jfieldId, "swipeErrorMsg"); }
            set { SetStringField(ref swipeErrorMsg_jfieldId, "swipeErrorMsg", value); }
        }

        [Register("tokenCCName")]
        public string TokenCCName
        {
            get { return GetStringField(ref tokenCCName_jfieldId, "tokenCCName"); }
            set { SetStringField(ref tokenCCName_jfieldId, "tokenCCName", value); }
        }

        [Register("tokenCCNum")]
        public string TokenCCNum
        {
            get { return GetStringField(ref tokenCCNum_jfieldId, "tokenCCNum"); }
            set { SetStringField(ref tokenCCNum_jfieldId, "tokenCCNum", value); }
        }

        [Register("tokenExpDateMM")]
        public string TokenExpDateMM
        {
            get { return GetStringField(ref tokenExpDateMM_jfieldId, "tokenExpDateMM"); }
            set { SetStringField(ref tokenExpDateMM_jfieldId, "tokenExpDateMM", value); }
        }

        [Register("tokenExpDateYYYY")]
        public string TokenExpDateYYYY
        {
            get { return GetStringField(ref tokenExpDateYYYY_jfieldId, "tokenExpDateYYYY"); }
            set { SetStringField(ref tokenExpDateYYYY_jfieldId, "tokenExpDateYYYY", value); }
        }

        internal static IntPtr class_ref
        {
            // FindClass fills java_class_handle by ref on first use and reuses it afterwards.
            get { return JNIEnv.FindClass("com/albenix/sdk/MagTekCardReader", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(MagTekCardReader); }
        }

        /// <summary>
        /// Used when wrapping an existing Java object; transfer tells whether this wrapper takes
        /// ownership of the reference.
        /// </summary>
        protected MagTekCardReader(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public MagTekCardReader()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the object came from the Java side, so no new
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            JValue[] noArguments = new JValue[0];

            // For a managed subclass, the Java instance is created from the subclass's own type,
            // because the cached id_ctor belongs to the base Java class only.
            if (GetType() != typeof(MagTekCardReader))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", noArguments), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", noArguments);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");

            // The local reference returned by StartCreateInstance is handed to this wrapper with
            // TransferLocalRef.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, noArguments), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, noArguments);
        }

        /// <summary>
        /// Returns the cached ID, or looks it up on class_ref and stores it. For example, the first
        /// CipherText read fetches the ID for "cipherText" with StringSignature, and later reads
        /// skip the lookup.
        /// </summary>
        private static IntPtr ResolveFieldId(ref IntPtr fieldId, string name, string signature)
        {
            if (fieldId == IntPtr.Zero)
                fieldId = JNIEnv.GetFieldID(class_ref, name, signature);
            return fieldId;
        }

        private string GetStringField(ref IntPtr fieldId, string name)
        {
            IntPtr id = ResolveFieldId(ref fieldId, name, StringSignature);
            // GetString takes ownership of the local reference from GetObjectField because of
            // TransferLocalRef.
            return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, id), JniHandleOwnership.TransferLocalRef);
        }

        private void SetStringField(ref IntPtr fieldId, string name, string value)
        {
            IntPtr id = ResolveFieldId(ref fieldId, name, StringSignature);
            // NewString creates a local reference, and the finally block deletes it even if
            // SetField throws.
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JNIEnv.SetField(Handle, id, nativeValue);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        private static System.Delegate GetHexToString_Ljava_lang_String_Handler()
        {
            // The delegate is built once and reused for later requests for the handler.
            if (cb_hexToString_Ljava_lang_String_ == null)
                cb_hexToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_HexToString_Ljava_lang_String_));
            return cb_hexToString_Ljava_lang_String_;
        }

        private static IntPtr n_HexToString_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Entry point for calls from Java. It gets the managed wrapper and the argument
            // without taking ownership of the borrowed references, then returns a new Java string
            // built from the managed result.
            MagTekCardReader reader = Java.Lang.Object.GetObject<MagTekCardReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string hex = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(reader.HexToString(hex));
        }

        [Register("hexToString", "(Ljava/lang/String;)Ljava/lang/String;", "GetHexToString_Ljava_lang_String_Handler")]
        public virtual string HexToString(string p0)
        {
            // Method ID is looked up once and cached for all later calls.
            if (id_hexToString_Ljava_lang_String_ == IntPtr.Zero)
                id_hexToString_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "hexToString", HexToStringSignature);

            IntPtr nativeHex = JNIEnv.NewString(p0);
            try
            {
                JValue[] arguments = new JValue[] { new JValue(nativeHex) };
                IntPtr result;
                // When the runtime type is exactly this class, a normal virtual call is made. For
                // a subclass, a nonvirtual call to the Java method on ThresholdClass keeps the
                // call from dispatching back into the managed override.
                if (GetType() == ThresholdType)
                {
                    result = JNIEnv.CallObjectMethod(Handle, id_hexToString_Ljava_lang_String_, arguments);
                }
                else
                {
                    // This ID is looked up again on every subclass call rather than cached.
                    IntPtr methodId = JNIEnv.GetMethodID(ThresholdClass, "hexToString", HexToStringSignature);
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, methodId, arguments);
                }
                // GetString takes ownership of the returned local reference.
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The argument's local reference is freed whether the call returns or throws.
                JNIEnv.DeleteLocalRef(nativeHex);
            }
        }
    }
}
