/*
 * Wraps a Java user-record object and reads or writes eight of its string fields and one boolean
 * field directly over JNI, so each property value lives in the Java object and not in this
 * wrapper. Each field ID is resolved by name and type signature on first use and kept in a static,
 * so every instance shares it. The class handle comes from class_ref, which caches its lookup in
 * java_class_handle. New instances are built from a JSONObject through the Java constructor, with
 * a separate path when the managed type is a subclass.
 */
using Android.Runtime;
using Org.Json;
using System;

namespace Com.Albenix.Sdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='UserInfo']"
    [global::Android.Runtime.Register("com/albenix/sdk/UserInfo", DoNotGenerateAcw = true)]
    public class UserInfo : global::Java.Lang.Object
    {
        /// <summary>
        /// Each ID stays IntPtr.Zero until its property is first read or written; after that, every
        /// instance reuses it.
        /// </summary>
        static IntPtr email_jfieldId;
        static IntPtr fgsid_jfieldId;
        static IntPtr firstname_jfieldId;
        static IntPtr isblock_jfieldId;
        static IntPtr lastname_jfieldId;
        static IntPtr sendInfoVia_jfieldId;
        static IntPtr sms_jfieldId;
        static IntPtr terminalsubid_jfieldId;
        static IntPtr userid_jfieldId;
        /// <summary>
        /// Passed by reference to FindClass inside class_ref, which fills it on the first lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Lorg_json_JSONObject_;

        [Register("email")]
        public string Email
        {
            get
            {
                // The lookup must match the Java field's name and type signature exactly.
                if (email_jfieldId == IntPtr.Zero)
                    email_jfieldId = JNIEnv.GetFieldID(class_ref, "email", "Ljava/lang/String;");
                // GetObjectField yields a local reference; TransferLocalRef lets GetString read
                // the text and release that reference in one step.
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, email_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (email_jfieldId == IntPtr.Zero)
                    email_jfieldId = JNIEnv.GetFieldID(class_ref, "email", "Ljava/lang/String;");
                // NewString makes a local reference; the finally block deletes it even when
                // SetField throws, and storing it in the field keeps the Java string reachable
                // after the local reference is gone.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, email_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same read and write pattern as Email, for the "fgsid" field.
        /// </summary>
        [Register("fgsid")]
        public string Fgsid
        {
            get
            {
                if (fgsid_jfieldId == IntPtr.Zero)
                    fgsid_jfieldId = JNIEnv.GetFieldID(class_ref, "fgsid", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, fgsid_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (fgsid_jfieldId == IntPtr.Zero)
                    fgsid_jfieldId = JNIEnv.GetFieldID(class_ref, "fgsid", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, fgsid_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same pattern as Email, for the "firstname" field.
        /// </summary>
        [Register("firstname")]
        public string Firstname
        {
            get
            {
                if (firstname_jfieldId == IntPtr.Zero)
                    firstname_jfieldId = JNIEnv.GetFieldID(class_ref, "firstname", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, firstname_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (firstname_jfieldId == IntPtr.Zero)
                    firstname_jfieldId = JNIEnv.GetFieldID(class_ref, "firstname", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, firstname_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// A primitive boolean with signature Z moves by value, so neither accessor creates a local
        /// reference to release.
        /// </summary>
        [Register("isblock")]
        public bool Isblock
        {
            get
            {
                if (isblock_jfieldId == IntPtr.Zero)
                    isblock_jfieldId = JNIEnv.GetFieldID(class_ref, "isblock", "Z");
                return JNIEnv.GetBooleanField(Handle, isblock_jfieldId);
            }
            set
            {
                if (isblock_jfieldId == IntPtr.Zero)
                    isblock_jfieldId = JNIEnv.GetFieldID(class_ref, "isblock", "Z");
                JNIEnv.SetField(Handle, isblock_jfieldId, value);
            }
        }

        /// <summary>
        /// Same pattern as Email, for the "lastname" field.
        /// </summary>
        [Register("lastname")]
        public string Lastname
        {
            get
            {
                if (lastname_jfieldId == IntPtr.Zero)
                    lastname_jfieldId = JNIEnv.GetFieldID(class_ref, "lastname", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, lastname_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (lastname_jfieldId == IntPtr.Zero)
                    lastname_jfieldId = JNIEnv.GetFieldID(class_ref, "lastname", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, lastname_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same pattern as Email, for the "sendInfoVia" field.
        /// </summary>
        [Register("sendInfoVia")]
        public string SendInfoVia
        {
            get
            {
                if (sendInfoVia_jfieldId == IntPtr.Zero)
                    sendInfoVia_jfieldId = JNIEnv.GetFieldID(class_ref, "sendInfoVia", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, sendInfoVia_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (sendInfoVia_jfieldId == IntPtr.Zero)
                    sendInfoVia_jfieldId = JNIEnv.GetFieldID(class_ref, "sendInfoVia", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, sendInfoVia_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same pattern as Email, for the "sms" field.
        /// </summary>
        [Register("sms")]
        public string Sms
        {
            get
            {
                if (sms_jfieldId == IntPtr.Zero)
                    sms_jfieldId = JNIEnv.GetFieldID(class_ref, "sms", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, sms_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (sms_jfieldId == IntPtr.Zero)
                    sms_jfieldId = JNIEnv.GetFieldID(class_ref, "sms", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, sms_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same pattern as Email, for the "terminalsubid" field.
        /// </summary>
        [Register("terminalsubid")]
        public string Terminalsubid
        {
            get
            {
                if (terminalsubid_jfieldId == IntPtr.Zero)
                    terminalsubid_jfieldId = JNIEnv.GetFieldID(class_ref, "terminalsubid", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, terminalsubid_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (terminalsubid_jfieldId == IntPtr.Zero)
                    terminalsubid_jfieldId = JNIEnv.GetFieldID(class_ref, "terminalsubid", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, terminalsubid_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same pattern as Email, for the "userid" field.
        /// </summary>
        [Register("userid")]
        public string Userid
        {
            get
            {
                if (userid_jfieldId == IntPtr.Zero)
                    userid_jfieldId = JNIEnv.GetFieldID(class_ref, "userid", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, userid_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (userid_jfieldId == IntPtr.Zero)
                    userid_jfieldId = JNIEnv.GetFieldID(class_ref, "userid", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, userid_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Every first-time field and constructor lookup goes through here; the ref argument caches
        /// the class handle in java_class_handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/albenix/sdk/UserInfo", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(UserInfo); }
        }

        /// <summary>
        /// Wraps an existing Java reference, with transfer deciding whether this wrapper takes
        /// ownership of the handle.
        /// </summary>
        protected UserInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call passes IntPtr.Zero, so no Java object exists yet; the body creates one and
        /// binds it with SetHandle.
        /// </summary>
        [Register(".ctor", "(Lorg/json/JSONObject;)V", "")]
        public unsafe UserInfo(JSONObject p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle set before this body runs means a Java object is already attached, and
            // returning avoids creating a second one.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // For a managed subclass, the Java object is created from the subclass's own Java type
            // by signature, because the cached constructor ID belongs to the UserInfo class alone.
            if (GetType() != typeof(UserInfo))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Lorg/json/JSONObject;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lorg/json/JSONObject;)V", __args);
                return;
            }

            // Cached statically, so only the first direct UserInfo construction looks up the
            // constructor.
            if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lorg/json/JSONObject;)V");
            // Creation runs in two steps, with the handle bound by SetHandle before
            // FinishCreateInstance runs the constructor with the same arguments.
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lorg_json_JSONObject_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
        }
    }
}
