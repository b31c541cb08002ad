/*
 * Wraps a Java CAPK object and exposes its seven Java String fields (checksum, exponent, index,
 * location, modulus, rid, size) as read/write C# string properties over JNI. Each property looks
 * up its field ID the first time either accessor runs and keeps it in a static, so every later
 * access on any instance skips the lookup. Reads turn the returned Java reference into a managed
 * string. Writes create a Java string, store it in the field, then release the temporary
 * reference. The static class_ref resolves the Java class that those lookups, the constructor and
 * the Threshold overrides all depend on.
 */
using System;
using Android.Runtime;

namespace Com.Bbpos.Bbdevice
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bbpos.bbdevice']/class[@name='CAPK']"
    [global::Android.Runtime.Register("com/bbpos/bbdevice/CAPK", DoNotGenerateAcw=true)]
    public class CAPK : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by all CAPK instances; IntPtr.Zero means "not looked up yet", and the getter and
        /// the setter both fill it, so whichever runs first pays for the GetFieldID call.
        /// </summary>
        static IntPtr checksum_jfieldId;

        [Register ("checksum")]
        public string Checksum {
            get {
                // The descriptor "Ljava/lang/String;" must match the Java field's declared type
                // exactly, or the field lookup fails.
                if (checksum_jfieldId == IntPtr.Zero)
                    checksum_jfieldId = JNIEnv.GetFieldID (class_ref, "checksum", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, checksum_jfieldId);
                // TransferLocalRef gives the local reference from GetObjectField to GetString,
                // which releases it after copying the characters, so repeated reads do not pile up
                // local references.
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (checksum_jfieldId == IntPtr.Zero)
                    checksum_jfieldId = JNIEnv.GetFieldID (class_ref, "checksum", "Ljava/lang/String;");
                // NewString returns a local reference owned by this setter; the finally block
                // deletes it even when SetField throws, so the Java field keeps its own reference
                // to the string and nothing leaks here.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, checksum_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same lazy, shared field-ID cache as the checksum field, keyed to the Java field
        /// "exponent".
        /// </summary>
        static IntPtr exponent_jfieldId;

        [Register ("exponent")]
        public string Exponent {
            get {
                if (exponent_jfieldId == IntPtr.Zero)
                    exponent_jfieldId = JNIEnv.GetFieldID (class_ref, "exponent", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, exponent_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (exponent_jfieldId == IntPtr.Zero)
                    exponent_jfieldId = JNIEnv.GetFieldID (class_ref, "exponent", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, exponent_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the Java field "index", which is typed String like the others, not int, so
        /// callers get and set text.
        /// </summary>
        static IntPtr index_jfieldId;

        [Register ("index")]
        public string Index {
            get {
                if (index_jfieldId == IntPtr.Zero)
                    index_jfieldId = JNIEnv.GetFieldID (class_ref, "index", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, index_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (index_jfieldId == IntPtr.Zero)
                    index_jfieldId = JNIEnv.GetFieldID (class_ref, "index", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, index_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static IntPtr location_jfieldId;

        [Register ("location")]
        public string Location {
            get {
                if (location_jfieldId == IntPtr.Zero)
                    location_jfieldId = JNIEnv.GetFieldID (class_ref, "location", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, location_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (location_jfieldId == IntPtr.Zero)
                    location_jfieldId = JNIEnv.GetFieldID (class_ref, "location", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, location_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the Java field "modulus"; getter and setter follow the same read-and-release
        /// and create-set-delete steps as Checksum.
        /// </summary>
        static IntPtr modulus_jfieldId;

        [Register ("modulus")]
        public string Modulus {
            get {
                if (modulus_jfieldId == IntPtr.Zero)
                    modulus_jfieldId = JNIEnv.GetFieldID (class_ref, "modulus", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, modulus_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (modulus_jfieldId == IntPtr.Zero)
                    modulus_jfieldId = JNIEnv.GetFieldID (class_ref, "modulus", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, modulus_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static IntPtr rid_jfieldId;

        [Register ("rid")]
        public string Rid {
            get {
                if (rid_jfieldId == IntPtr.Zero)
                    rid_jfieldId = JNIEnv.GetFieldID (class_ref, "rid", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, rid_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (rid_jfieldId == IntPtr.Zero)
                    rid_jfieldId = JNIEnv.GetFieldID (class_ref, "rid", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, rid_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the Java field "size", which is also a String on the Java side, so Size
        /// returns text rather than a number.
        /// </summary>
        static IntPtr size_jfieldId;

        [Register ("size")]
        public string Size {
            get {
                if (size_jfieldId == IntPtr.Zero)
                    size_jfieldId = JNIEnv.GetFieldID (class_ref, "size", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, size_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (size_jfieldId == IntPtr.Zero)
                    size_jfieldId = JNIEnv.GetFieldID (class_ref, "size", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, size_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Filled through the ref argument the first time FindClass runs, so the class is resolved
        /// once and reused by every field lookup and by the constructor.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/bbpos/bbdevice/CAPK", ref java_class_handle); }
        }

        /// <summary>
        /// Tells the base class which Java class this binding stands for; it is the same cached
        /// class_ref used for the field IDs.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CAPK); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java CAPK that already exists; transfer decides whether
        /// this wrapper takes ownership of javaReference.
        /// </summary>
        protected CAPK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        [Register (".ctor", "()V", "")]
        public CAPK () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, for example when the
            // runtime is creating this peer for an existing Java instance, so no second Java
            // object is made.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the instance is created from the subclass's own Java type
            // with the no-argument "()V" signature, so that type's Java constructor runs instead
            // of CAPK's.
            if (GetType () != typeof (CAPK)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // Only a plain CAPK reaches this point; the no-argument constructor ID is cached the
            // same way as the field IDs.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // Allocation and the constructor call are separate steps. SetHandle in between binds
            // this managed object to the new Java object before FinishCreateInstance runs the Java
            // constructor.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }
    }
}
