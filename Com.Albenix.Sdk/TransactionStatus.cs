/*
 * Exposes a Java object, built from an org.json JSONObject, whose fields are all Java strings, so
 * managed code can read and write them and call the object's compareTo and toHashMap through JNI.
 * Each property looks up its Java field ID on first use and caches it in a static field. After
 * that, every get or set copies a string across the boundary, so no field value is kept on the
 * managed side. All field, method and constructor lookups resolve the Java class through
 * class_ref. Managed subclasses are supported: the constructor creates the subclass's Java type,
 * and the two methods call the base Java code non-virtually, so an override can be reached from
 * Java without looping back into itself.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']"
    [global::Android.Runtime.RegisterAttribute("com/albenix/sdk/TransactionStatus", DoNotGenerateAcw = true)]
    public class TransactionStatus : global::Java.Lang.Object, global::Java.Lang.IComparable
    {


        /// <summary>
        /// Implements Java's Comparable contract for an arbitrary Java object by narrowing the
        /// argument to this type and passing it to the typed overload further down, so both entry
        /// points end in the same Java compareTo.
        /// </summary>
        public int CompareTo (global::Java.Lang.Object another)
        {
            // JavaCast gives a TransactionStatus wrapper for the same Java object; the cast does
            // not succeed for a Java object of some other class, so such an argument never reaches
            // the comparison.
            return CompareTo (another.JavaCast<TransactionStatus> ());
        }

        /// <summary>
        /// Cached JNI field ID for the Java field ARC; IntPtr.Zero means it has not been looked up
        /// yet. It is static and shared by all instances, which works because a field ID belongs to
        /// the class, not to one object.
        /// </summary>
        static IntPtr ARC_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='ARC']"
        [Register ("ARC")]
        public string Arc {
            // Every read goes to the Java object, so two reads can return different values if Java
            // code changes the field in between.
            get {
                // Lazy lookup by name and by the JNI signature of java.lang.String, so the Java
                // field must exist with exactly that name and type, or the lookup fails on first
                // access rather than when the class loads.
                if (ARC_jfieldId == IntPtr.Zero)
                    ARC_jfieldId = JNIEnv.GetFieldID (class_ref, "ARC", "Ljava/lang/String;");
                // Returns a JNI local reference to the string stored in the field, or a null
                // reference when the field holds no string.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, ARC_jfieldId);
                // Converts the Java string to a managed string; TransferLocalRef hands the local
                // reference to GetString, which releases it, so reading many properties in one
                // native frame does not pile up local references.
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Writes go straight into the Java field, so any Java code that holds the same object
            // sees the new value at once.
            set {
                // Uses the same cache as the getter, so whichever accessor runs first performs the
                // lookup and the other reuses the ID.
                if (ARC_jfieldId == IntPtr.Zero)
                    ARC_jfieldId = JNIEnv.GetFieldID (class_ref, "ARC", "Ljava/lang/String;");
                // Creates a fresh Java string from the managed value and returns a local reference
                // that this setter owns and must free.
                IntPtr native_value = JNIEnv.NewString (value);
                // The try/finally frees the local reference even when SetField throws.
                try {
                    // Once stored, the Java field holds its own reference to the string, so
                    // deleting the local reference afterward does not free the stored value.
                    JNIEnv.SetField (Handle, ARC_jfieldId, native_value);
                } finally {
                    // Releases the reference from NewString; without this, every set made inside a
                    // long-lived native frame would take up another slot in the local reference
                    // table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for BankAccountTypeCode, the only Java field here with a mixed-case name.
        /// GetFieldID matches the name exactly, so the casing on the Java side must stay as
        /// written.
        /// </summary>
        static IntPtr BankAccountTypeCode_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='BankAccountTypeCode']"
        [Register ("BankAccountTypeCode")]
        public string BankAccountTypeCode {
            // The value is fetched from Java on every call; the only thing kept on the managed
            // side is the field ID.
            get {
                if (BankAccountTypeCode_jfieldId == IntPtr.Zero)
                    BankAccountTypeCode_jfieldId = JNIEnv.GetFieldID (class_ref, "BankAccountTypeCode", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, BankAccountTypeCode_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Same pattern as the ARC setter: a new Java string is created, stored in the field,
            // and its local reference is dropped in the finally block.
            set {
                if (BankAccountTypeCode_jfieldId == IntPtr.Zero)
                    BankAccountTypeCode_jfieldId = JNIEnv.GetFieldID (class_ref, "BankAccountTypeCode", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, BankAccountTypeCode_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for the Java field IAD. Each property has its own cache because a JNI
        /// field ID identifies exactly one field.
        /// </summary>
        static IntPtr IAD_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='IAD']"
        [Register ("IAD")]
        public string Iad {
            get {
                if (IAD_jfieldId == IntPtr.Zero)
                    IAD_jfieldId = JNIEnv.GetFieldID (class_ref, "IAD", "Ljava/lang/String;");
                // Reads the IAD field through the ID cached above; the managed string returned is
                // independent of later changes to the Java field.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, IAD_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (IAD_jfieldId == IntPtr.Zero)
                    IAD_jfieldId = JNIEnv.GetFieldID (class_ref, "IAD", "Ljava/lang/String;");
                // The new Java string lives only as a local reference until SetField stores it in
                // the object.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, IAD_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The Java field IS is exposed as the C# property Is. The Register attribute keeps the
        /// Java name, and that is also the name passed to GetFieldID.
        /// </summary>
        static IntPtr IS_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='IS']"
        [Register ("IS")]
        public string Is {
            get {
                if (IS_jfieldId == IntPtr.Zero)
                    IS_jfieldId = JNIEnv.GetFieldID (class_ref, "IS", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, IS_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Writes the Java field IS; nothing on the managed side caches the old or the new
            // value.
            set {
                if (IS_jfieldId == IntPtr.Zero)
                    IS_jfieldId = JNIEnv.GetFieldID (class_ref, "IS", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, IS_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for amount. Like every field here, its Java type is String, so amounts
        /// cross the boundary as text with no numeric parsing.
        /// </summary>
        static IntPtr amount_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='amount']"
        [Register ("amount")]
        public string Amount {
            // The getter returns the field's text unchanged; no rounding, trimming or currency
            // formatting is applied.
            get {
                if (amount_jfieldId == IntPtr.Zero)
                    amount_jfieldId = JNIEnv.GetFieldID (class_ref, "amount", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, amount_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Example: setting Amount to "10.50" stores exactly those five characters in the Java
            // field; this setter checks neither format nor range.
            set {
                if (amount_jfieldId == IntPtr.Zero)
                    amount_jfieldId = JNIEnv.GetFieldID (class_ref, "amount", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, amount_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for amount_in_minor_unit, a Java field separate from amount. Setting one
        /// property does not update the other, and this class keeps no link between them.
        /// </summary>
        static IntPtr amount_in_minor_unit_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='amount_in_minor_unit']"
        [Register ("amount_in_minor_unit")]
        public string AmountInMinorUnit {
            get {
                if (amount_in_minor_unit_jfieldId == IntPtr.Zero)
                    amount_in_minor_unit_jfieldId = JNIEnv.GetFieldID (class_ref, "amount_in_minor_unit", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, amount_in_minor_unit_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Example: assigning "1050" stores the four characters as given; whether they agree
            // with Amount is up to the code that sets both.
            set {
                if (amount_in_minor_unit_jfieldId == IntPtr.Zero)
                    amount_in_minor_unit_jfieldId = JNIEnv.GetFieldID (class_ref, "amount_in_minor_unit", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, amount_in_minor_unit_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for the Java field auth_code, resolved on the first get or set through
        /// class_ref.
        /// </summary>
        static IntPtr auth_code_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='auth_code']"
        [Register ("auth_code")]
        public string AuthCode {
            // Returns the current auth_code text from the Java object; a second read reflects any
            // change Java made in between.
            get {
                if (auth_code_jfieldId == IntPtr.Zero)
                    auth_code_jfieldId = JNIEnv.GetFieldID (class_ref, "auth_code", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, auth_code_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (auth_code_jfieldId == IntPtr.Zero)
                    auth_code_jfieldId = JNIEnv.GetFieldID (class_ref, "auth_code", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, auth_code_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for batch_id; like the others, it stays valid as long as the Java class
        /// is loaded, so it is never refreshed.
        /// </summary>
        static IntPtr batch_id_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='batch_id']"
        [Register ("batch_id")]
        public string BatchId {
            get {
                if (batch_id_jfieldId == IntPtr.Zero)
                    batch_id_jfieldId = JNIEnv.GetFieldID (class_ref, "batch_id", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, batch_id_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // The batch_id setter creates its own temporary Java string; the setters share no
            // state except the class handle.
            set {
                if (batch_id_jfieldId == IntPtr.Zero)
                    batch_id_jfieldId = JNIEnv.GetFieldID (class_ref, "batch_id", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, batch_id_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for card_type, looked up with the String signature, so a Java field of
        /// another type fails the lookup.
        /// </summary>
        static IntPtr card_type_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='card_type']"
        [Register ("card_type")]
        public string CardType {
            get {
                if (card_type_jfieldId == IntPtr.Zero)
                    card_type_jfieldId = JNIEnv.GetFieldID (class_ref, "card_type", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, card_type_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Replaces card_type on the Java object; the previous Java string is no longer
            // referenced by this field.
            set {
                if (card_type_jfieldId == IntPtr.Zero)
                    card_type_jfieldId = JNIEnv.GetFieldID (class_ref, "card_type", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, card_type_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for cash_advance_amount, a text field like amount, with the same absence
        /// of numeric checks.
        /// </summary>
        static IntPtr cash_advance_amount_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='cash_advance_amount']"
        [Register ("cash_advance_amount")]
        public string CashAdvanceAmount {
            get {
                if (cash_advance_amount_jfieldId == IntPtr.Zero)
                    cash_advance_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "cash_advance_amount", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, cash_advance_amount_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Example: "0" and "0.00" are stored as different strings; no normalisation happens
            // before SetField.
            set {
                if (cash_advance_amount_jfieldId == IntPtr.Zero)
                    cash_advance_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "cash_advance_amount", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, cash_advance_amount_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for cash_advance_amount_in_minor_unit, which is kept in step with
        /// cash_advance_amount only by whatever code sets both.
        /// </summary>
        static IntPtr cash_advance_amount_in_minor_unit_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='cash_advance_amount_in_minor_unit']"
        [Register ("cash_advance_amount_in_minor_unit")]
        public string CashAdvanceAmountInMinorUnit {
            get {
                if (cash_advance_amount_in_minor_unit_jfieldId == IntPtr.Zero)
                    cash_advance_amount_in_minor_unit_jfieldId = JNIEnv.GetFieldID (class_ref, "cash_advance_amount_in_minor_unit", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, cash_advance_amount_in_minor_unit_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (cash_advance_amount_in_minor_unit_jfieldId == IntPtr.Zero)
                    cash_advance_amount_in_minor_unit_jfieldId = JNIEnv.GetFieldID (class_ref, "cash_advance_amount_in_minor_unit", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, cash_advance_amount_in_minor_unit_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for cc_name; the property moves the text between the two runtimes
        /// unchanged.
        /// </summary>
        static IntPtr cc_name_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='cc_name']"
        [Register ("cc_name")]
        public string CcName {
            get {
                if (cc_name_jfieldId == IntPtr.Zero)
                    cc_name_jfieldId = JNIEnv.GetFieldID (class_ref, "cc_name", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, cc_name_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (cc_name_jfieldId == IntPtr.Zero)
                    cc_name_jfieldId = JNIEnv.GetFieldID (class_ref, "cc_name", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, cc_name_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for cc_number. The getter returns whatever text the Java field holds;
        /// this class applies no masking or formatting.
        /// </summary>
        static IntPtr cc_number_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='cc_number']"
        [Register ("cc_number")]
        public string CcNumber {
            get {
                if (cc_number_jfieldId == IntPtr.Zero)
                    cc_number_jfieldId = JNIEnv.GetFieldID (class_ref, "cc_number", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, cc_number_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Writes cc_number as given; the temporary Java string is released in the finally
            // block, and the Java field keeps its own reference.
            set {
                if (cc_number_jfieldId == IntPtr.Zero)
                    cc_number_jfieldId = JNIEnv.GetFieldID (class_ref, "cc_number", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, cc_number_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for the Java field command, read and written as plain text.
        /// </summary>
        static IntPtr command_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='command']"
        [Register ("command")]
        public string Command {
            get {
                if (command_jfieldId == IntPtr.Zero)
                    command_jfieldId = JNIEnv.GetFieldID (class_ref, "command", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, command_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (command_jfieldId == IntPtr.Zero)
                    command_jfieldId = JNIEnv.GetFieldID (class_ref, "command", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, command_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for currency; the value is a string, and nothing here checks it against
        /// any list of codes.
        /// </summary>
        static IntPtr currency_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='currency']"
        [Register ("currency")]
        public string Currency {
            get {
                if (currency_jfieldId == IntPtr.Zero)
                    currency_jfieldId = JNIEnv.GetFieldID (class_ref, "currency", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, currency_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (currency_jfieldId == IntPtr.Zero)
                    currency_jfieldId = JNIEnv.GetFieldID (class_ref, "currency", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, currency_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for customer_email; neither accessor checks the value's format.
        /// </summary>
        static IntPtr customer_email_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='customer_email']"
        [Register ("customer_email")]
        public string CustomerEmail {
            get {
                if (customer_email_jfieldId == IntPtr.Zero)
                    customer_email_jfieldId = JNIEnv.GetFieldID (class_ref, "customer_email", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, customer_email_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (customer_email_jfieldId == IntPtr.Zero)
                    customer_email_jfieldId = JNIEnv.GetFieldID (class_ref, "customer_email", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, customer_email_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for history_id, shared between its getter and setter.
        /// </summary>
        static IntPtr history_id_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='history_id']"
        [Register ("history_id")]
        public string HistoryId {
            get {
                if (history_id_jfieldId == IntPtr.Zero)
                    history_id_jfieldId = JNIEnv.GetFieldID (class_ref, "history_id", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, history_id_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (history_id_jfieldId == IntPtr.Zero)
                    history_id_jfieldId = JNIEnv.GetFieldID (class_ref, "history_id", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, history_id_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for initial_amount, a separate field from amount; the two can hold
        /// different text at the same time.
        /// </summary>
        static IntPtr initial_amount_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='initial_amount']"
        [Register ("initial_amount")]
        public string InitialAmount {
            get {
                if (initial_amount_jfieldId == IntPtr.Zero)
                    initial_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "initial_amount", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, initial_amount_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (initial_amount_jfieldId == IntPtr.Zero)
                    initial_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "initial_amount", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, initial_amount_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for initial_amount_in_minor_unit, resolved lazily like every other field
        /// ID in the class.
        /// </summary>
        static IntPtr initial_amount_in_minor_unit_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='initial_amount_in_minor_unit']"
        [Register ("initial_amount_in_minor_unit")]
        public string InitialAmountInMinorUnit {
            get {
                if (initial_amount_in_minor_unit_jfieldId == IntPtr.Zero)
                    initial_amount_in_minor_unit_jfieldId = JNIEnv.GetFieldID (class_ref, "initial_amount_in_minor_unit", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, initial_amount_in_minor_unit_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (initial_amount_in_minor_unit_jfieldId == IntPtr.Zero)
                    initial_amount_in_minor_unit_jfieldId = JNIEnv.GetFieldID (class_ref, "initial_amount_in_minor_unit", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, initial_amount_in_minor_unit_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for installment_months. It is typed String in Java, so a count crosses
        /// the boundary as text.
        /// </summary>
        static IntPtr installment_months_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='installment_months']"
        [Register ("installment_months")]
        public string InstallmentMonths {
            // Example: a Java value of "12" comes back as the string "12"; any caller that needs a
            // number must parse it and handle null or non-numeric text.
            get {
                if (installment_months_jfieldId == IntPtr.Zero)
                    installment_months_jfieldId = JNIEnv.GetFieldID (class_ref, "installment_months", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, installment_months_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (installment_months_jfieldId == IntPtr.Zero)
                    installment_months_jfieldId = JNIEnv.GetFieldID (class_ref, "installment_months", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, installment_months_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for installment_plan, independent of installment_months.
        /// </summary>
        static IntPtr installment_plan_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='installment_plan']"
        [Register ("installment_plan")]
        public string InstallmentPlan {
            get {
                if (installment_plan_jfieldId == IntPtr.Zero)
                    installment_plan_jfieldId = JNIEnv.GetFieldID (class_ref, "installment_plan", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, installment_plan_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (installment_plan_jfieldId == IntPtr.Zero)
                    installment_plan_jfieldId = JNIEnv.GetFieldID (class_ref, "installment_plan", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, installment_plan_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for is_settled. Despite reading like a flag, it is a String field, so
        /// callers must compare it as text rather than as a bool.
        /// </summary>
        static IntPtr is_settled_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='is_settled']"
        [Register ("is_settled")]
        public string IsSettled {
            get {
                if (is_settled_jfieldId == IntPtr.Zero)
                    is_settled_jfieldId = JNIEnv.GetFieldID (class_ref, "is_settled", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, is_settled_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Example: setting "true" and setting "1" store different strings; this setter does
            // not map either one to a boolean.
            set {
                if (is_settled_jfieldId == IntPtr.Zero)
                    is_settled_jfieldId = JNIEnv.GetFieldID (class_ref, "is_settled", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, is_settled_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for merchant_id, which is a different Java field from mid and pg_mid;
        /// this class keeps no relation between them.
        /// </summary>
        static IntPtr merchant_id_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='merchant_id']"
        [Register ("merchant_id")]
        public string MerchantId {
            get {
                if (merchant_id_jfieldId == IntPtr.Zero)
                    merchant_id_jfieldId = JNIEnv.GetFieldID (class_ref, "merchant_id", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, merchant_id_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (merchant_id_jfieldId == IntPtr.Zero)
                    merchant_id_jfieldId = JNIEnv.GetFieldID (class_ref, "merchant_id", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, merchant_id_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for the Java field mid, looked up by that exact name.
        /// </summary>
        static IntPtr mid_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='mid']"
        [Register ("mid")]
        public string Mid {
            get {
                if (mid_jfieldId == IntPtr.Zero)
                    mid_jfieldId = JNIEnv.GetFieldID (class_ref, "mid", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, mid_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mid_jfieldId == IntPtr.Zero)
                    mid_jfieldId = JNIEnv.GetFieldID (class_ref, "mid", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, mid_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for mobile; the text is passed through without any format check.
        /// </summary>
        static IntPtr mobile_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='mobile']"
        [Register ("mobile")]
        public string Mobile {
            get {
                if (mobile_jfieldId == IntPtr.Zero)
                    mobile_jfieldId = JNIEnv.GetFieldID (class_ref, "mobile", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, mobile_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mobile_jfieldId == IntPtr.Zero)
                    mobile_jfieldId = JNIEnv.GetFieldID (class_ref, "mobile", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, mobile_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for mode, read and written as an unrestricted string.
        /// </summary>
        static IntPtr mode_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='mode']"
        [Register ("mode")]
        public string Mode {
            get {
                if (mode_jfieldId == IntPtr.Zero)
                    mode_jfieldId = JNIEnv.GetFieldID (class_ref, "mode", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, mode_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mode_jfieldId == IntPtr.Zero)
                    mode_jfieldId = JNIEnv.GetFieldID (class_ref, "mode", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, mode_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for order_info, resolved on first access through class_ref.
        /// </summary>
        static IntPtr order_info_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='order_info']"
        [Register ("order_info")]
        public string OrderInfo {
            get {
                if (order_info_jfieldId == IntPtr.Zero)
                    order_info_jfieldId = JNIEnv.GetFieldID (class_ref, "order_info", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, order_info_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (order_info_jfieldId == IntPtr.Zero)
                    order_info_jfieldId = JNIEnv.GetFieldID (class_ref, "order_info", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, order_info_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for the Java field pg_mid, distinct from mid and merchant_id.
        /// </summary>
        static IntPtr pg_mid_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='pg_mid']"
        [Register ("pg_mid")]
        public string PgMid {
            get {
                if (pg_mid_jfieldId == IntPtr.Zero)
                    pg_mid_jfieldId = JNIEnv.GetFieldID (class_ref, "pg_mid", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, pg_mid_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (pg_mid_jfieldId == IntPtr.Zero)
                    pg_mid_jfieldId = JNIEnv.GetFieldID (class_ref, "pg_mid", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, pg_mid_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for pg_setting1; the digit is part of the Java field name and must match
        /// exactly.
        /// </summary>
        static IntPtr pg_setting1_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='pg_setting1']"
        [Register ("pg_setting1")]
        public string PgSetting1 {
            get {
                if (pg_setting1_jfieldId == IntPtr.Zero)
                    pg_setting1_jfieldId = JNIEnv.GetFieldID (class_ref, "pg_setting1", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, pg_setting1_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (pg_setting1_jfieldId == IntPtr.Zero)
                    pg_setting1_jfieldId = JNIEnv.GetFieldID (class_ref, "pg_setting1", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, pg_setting1_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for the Java field pii, handled like every other string field.
        /// </summary>
        static IntPtr pii_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='pii']"
        [Register ("pii")]
        public string Pii {
            get {
                if (pii_jfieldId == IntPtr.Zero)
                    pii_jfieldId = JNIEnv.GetFieldID (class_ref, "pii", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, pii_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (pii_jfieldId == IntPtr.Zero)
                    pii_jfieldId = JNIEnv.GetFieldID (class_ref, "pii", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, pii_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for provider_name.
        /// </summary>
        static IntPtr provider_name_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='provider_name']"
        [Register ("provider_name")]
        public string ProviderName {
            get {
                if (provider_name_jfieldId == IntPtr.Zero)
                    provider_name_jfieldId = JNIEnv.GetFieldID (class_ref, "provider_name", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, provider_name_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (provider_name_jfieldId == IntPtr.Zero)
                    provider_name_jfieldId = JNIEnv.GetFieldID (class_ref, "provider_name", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, provider_name_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for ref_1. Each of the five numbered ref fields has its own cache and its
        /// own lookup, since they are separate Java fields.
        /// </summary>
        static IntPtr ref_1_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='ref_1']"
        [Register ("ref_1")]
        public string Ref1 {
            get {
                if (ref_1_jfieldId == IntPtr.Zero)
                    ref_1_jfieldId = JNIEnv.GetFieldID (class_ref, "ref_1", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, ref_1_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (ref_1_jfieldId == IntPtr.Zero)
                    ref_1_jfieldId = JNIEnv.GetFieldID (class_ref, "ref_1", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, ref_1_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for ref_2, looked up under the Java name with its underscore, while the
        /// property is Ref2.
        /// </summary>
        static IntPtr ref_2_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='ref_2']"
        [Register ("ref_2")]
        public string Ref2 {
            get {
                if (ref_2_jfieldId == IntPtr.Zero)
                    ref_2_jfieldId = JNIEnv.GetFieldID (class_ref, "ref_2", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, ref_2_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (ref_2_jfieldId == IntPtr.Zero)
                    ref_2_jfieldId = JNIEnv.GetFieldID (class_ref, "ref_2", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, ref_2_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for ref_3.
        /// </summary>
        static IntPtr ref_3_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='ref_3']"
        [Register ("ref_3")]
        public string Ref3 {
            get {
                if (ref_3_jfieldId == IntPtr.Zero)
                    ref_3_jfieldId = JNIEnv.GetFieldID (class_ref, "ref_3", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, ref_3_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (ref_3_jfieldId == IntPtr.Zero)
                    ref_3_jfieldId = JNIEnv.GetFieldID (class_ref, "ref_3", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, ref_3_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for ref_4.
        /// </summary>
        static IntPtr ref_4_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='ref_4']"
        [Register ("ref_4")]
        public string Ref4 {
            get {
                if (ref_4_jfieldId == IntPtr.Zero)
                    ref_4_jfieldId = JNIEnv.GetFieldID (class_ref, "ref_4", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, ref_4_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (ref_4_jfieldId == IntPtr.Zero)
                    ref_4_jfieldId = JNIEnv.GetFieldID (class_ref, "ref_4", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, ref_4_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for ref_5, the last of the numbered ref fields.
        /// </summary>
        static IntPtr ref_5_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='ref_5']"
        [Register ("ref_5")]
        public string Ref5 {
            get {
                if (ref_5_jfieldId == IntPtr.Zero)
                    ref_5_jfieldId = JNIEnv.GetFieldID (class_ref, "ref_5", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, ref_5_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (ref_5_jfieldId == IntPtr.Zero)
                    ref_5_jfieldId = JNIEnv.GetFieldID (class_ref, "ref_5", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, ref_5_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for require_pay_signature, another String field that reads like a flag,
        /// so callers compare it as text.
        /// </summary>
        static IntPtr require_pay_signature_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='require_pay_signature']"
        [Register ("require_pay_signature")]
        public string RequirePaySignature {
            get {
                if (require_pay_signature_jfieldId == IntPtr.Zero)
                    require_pay_signature_jfieldId = JNIEnv.GetFieldID (class_ref, "require_pay_signature", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, require_pay_signature_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (require_pay_signature_jfieldId == IntPtr.Zero)
                    require_pay_signature_jfieldId = JNIEnv.GetFieldID (class_ref, "require_pay_signature", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, require_pay_signature_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for require_signature, a separate field from require_pay_signature;
        /// neither one is derived from the other here.
        /// </summary>
        static IntPtr require_signature_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='require_signature']"
        [Register ("require_signature")]
        public string RequireSignature {
            get {
                if (require_signature_jfieldId == IntPtr.Zero)
                    require_signature_jfieldId = JNIEnv.GetFieldID (class_ref, "require_signature", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, require_signature_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (require_signature_jfieldId == IntPtr.Zero)
                    require_signature_jfieldId = JNIEnv.GetFieldID (class_ref, "require_signature", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, require_signature_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for the Java field status, whose value is free text as far as this class
        /// is concerned.
        /// </summary>
        static IntPtr status_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='status']"
        [Register ("status")]
        public string Status {
            // Returns the status text currently on the Java object; the class maps no value to an
            // enum or code.
            get {
                if (status_jfieldId == IntPtr.Zero)
                    status_jfieldId = JNIEnv.GetFieldID (class_ref, "status", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, status_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (status_jfieldId == IntPtr.Zero)
                    status_jfieldId = JNIEnv.GetFieldID (class_ref, "status", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, status_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for tip, which is text like amount and cash_advance_amount.
        /// </summary>
        static IntPtr tip_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='tip']"
        [Register ("tip")]
        public string Tip {
            get {
                if (tip_jfieldId == IntPtr.Zero)
                    tip_jfieldId = JNIEnv.GetFieldID (class_ref, "tip", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, tip_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (tip_jfieldId == IntPtr.Zero)
                    tip_jfieldId = JNIEnv.GetFieldID (class_ref, "tip", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, tip_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for tip_in_minor_unit, which is kept consistent with tip only by the code
        /// that writes them.
        /// </summary>
        static IntPtr tip_in_minor_unit_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='tip_in_minor_unit']"
        [Register ("tip_in_minor_unit")]
        public string TipInMinorUnit {
            get {
                if (tip_in_minor_unit_jfieldId == IntPtr.Zero)
                    tip_in_minor_unit_jfieldId = JNIEnv.GetFieldID (class_ref, "tip_in_minor_unit", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, tip_in_minor_unit_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (tip_in_minor_unit_jfieldId == IntPtr.Zero)
                    tip_in_minor_unit_jfieldId = JNIEnv.GetFieldID (class_ref, "tip_in_minor_unit", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, tip_in_minor_unit_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for transaction_id.
        /// </summary>
        static IntPtr transaction_id_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='transaction_id']"
        [Register ("transaction_id")]
        public string TransactionId {
            get {
                if (transaction_id_jfieldId == IntPtr.Zero)
                    transaction_id_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_id", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, transaction_id_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (transaction_id_jfieldId == IntPtr.Zero)
                    transaction_id_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_id", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, transaction_id_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for transaction_message.
        /// </summary>
        static IntPtr transaction_message_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='transaction_message']"
        [Register ("transaction_message")]
        public string TransactionMessage {
            get {
                if (transaction_message_jfieldId == IntPtr.Zero)
                    transaction_message_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_message", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, transaction_message_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (transaction_message_jfieldId == IntPtr.Zero)
                    transaction_message_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_message", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, transaction_message_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for transaction_number, separate from transaction_id and transaction_ref.
        /// </summary>
        static IntPtr transaction_number_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='transaction_number']"
        [Register ("transaction_number")]
        public string TransactionNumber {
            get {
                if (transaction_number_jfieldId == IntPtr.Zero)
                    transaction_number_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_number", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, transaction_number_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (transaction_number_jfieldId == IntPtr.Zero)
                    transaction_number_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_number", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, transaction_number_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for transaction_ref.
        /// </summary>
        static IntPtr transaction_ref_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='transaction_ref']"
        [Register ("transaction_ref")]
        public string TransactionRef {
            get {
                if (transaction_ref_jfieldId == IntPtr.Zero)
                    transaction_ref_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_ref", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, transaction_ref_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (transaction_ref_jfieldId == IntPtr.Zero)
                    transaction_ref_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_ref", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, transaction_ref_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for transaction_response_code; the code is kept as a string, so leading
        /// zeros survive the round trip.
        /// </summary>
        static IntPtr transaction_response_code_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='transaction_response_code']"
        [Register ("transaction_response_code")]
        public string TransactionResponseCode {
            get {
                if (transaction_response_code_jfieldId == IntPtr.Zero)
                    transaction_response_code_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_response_code", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, transaction_response_code_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (transaction_response_code_jfieldId == IntPtr.Zero)
                    transaction_response_code_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_response_code", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, transaction_response_code_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for transaction_time. It is a string field, so no date parsing or time
        /// zone conversion happens here.
        /// </summary>
        static IntPtr transaction_time_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='transaction_time']"
        [Register ("transaction_time")]
        public string TransactionTime {
            get {
                if (transaction_time_jfieldId == IntPtr.Zero)
                    transaction_time_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_time", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, transaction_time_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (transaction_time_jfieldId == IntPtr.Zero)
                    transaction_time_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_time", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, transaction_time_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for transaction_trailer_id, the last field property before the class
        /// plumbing.
        /// </summary>
        static IntPtr transaction_trailer_id_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/field[@name='transaction_trailer_id']"
        [Register ("transaction_trailer_id")]
        public string TransactionTrailerId {
            get {
                if (transaction_trailer_id_jfieldId == IntPtr.Zero)
                    transaction_trailer_id_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_trailer_id", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, transaction_trailer_id_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (transaction_trailer_id_jfieldId == IntPtr.Zero)
                    transaction_trailer_id_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_trailer_id", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, transaction_trailer_id_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Holds the Java class handle once class_ref has found it; zero before the first lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Resolves the Java class through FindClass, passing java_class_handle by ref so the
        /// result can be stored there and reused. Every field ID, method ID and constructor lookup
        /// in this file depends on it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/albenix/sdk/TransactionStatus", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class used for non-virtual calls in CompareTo and ToHashMap when this object is
        /// a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() to tell whether this instance is exactly TransactionStatus, in
        /// which case Java methods are called virtually.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (TransactionStatus); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells the base class whether this peer takes
        /// over the given reference or leaves it with the caller. This is the path used when Java
        /// hands an instance to managed code.
        /// </summary>
        protected TransactionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached method ID of the Java constructor that takes a JSONObject; used only when the
        /// instance is exactly this type.
        /// </summary>
        static IntPtr id_ctor_Lorg_json_JSONObject_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/constructor[@name='TransactionStatus' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
        [Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
        public unsafe TransactionStatus (global::Org.Json.JSONObject p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound to this peer, construction stops here so that no
            // second Java object is created for it.
            if (Handle != IntPtr.Zero)
                return;

            // One JNI argument slot on the stack for the JSONObject; it only needs to live for
            // this call, and both create calls finish before the constructor returns.
            JValue* __args = stackalloc JValue [1];
            // The JValue carries p0's Java handle, so the Java constructor receives the same
            // JSONObject that p0 wraps.
            __args [0] = new JValue (p0);
            // When a managed subclass is constructed, the Java object must be an instance of that
            // subclass's generated Java type rather than com/albenix/sdk/TransactionStatus.
            // Otherwise Java calls to compareTo or toHashMap could never reach the managed
            // overrides. The constructor is matched by its JNI signature on that type.
            if (GetType () != typeof (TransactionStatus)) {
                // Allocates an instance of the subclass's Java type and attaches it to this peer
                // with SetHandle before the Java constructor runs, so callbacks made during that
                // constructor already find this object.
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor, selected by its JSONObject signature, on the object
                // just allocated.
                JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
                return;
            }

            // Lazily resolves the constructor ID on class_ref; the subclass path above never uses
            // it.
            if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
            // Same two-step creation for the exact type: allocate and attach the handle first,
            // then run the constructor.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
                    JniHandleOwnership.TransferLocalRef);
            // After this call the Java object is fully constructed from p0, and the peer owns the
            // reference set above.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
        }

        /// <summary>
        /// Delegate that the runtime registers as the native compareTo when a managed subclass
        /// overrides CompareTo; it is built once on first request.
        /// </summary>
        static Delegate cb_compareTo_Lcom_albenix_sdk_TransactionStatus_;
#pragma warning disable 0169
        /// <summary>
        /// Connector method named in the Register attribute on CompareTo; the runtime finds it by
        /// that name, which is why the unused-member warning is suppressed around it.
        /// </summary>
        static Delegate GetCompareTo_Lcom_albenix_sdk_TransactionStatus_Handler ()
        {
            // Wraps n_CompareTo with the JNI shape (environment, this, argument) returning int,
            // the shape a native implementation of compareTo needs.
            if (cb_compareTo_Lcom_albenix_sdk_TransactionStatus_ == null)
                cb_compareTo_Lcom_albenix_sdk_TransactionStatus_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lcom_albenix_sdk_TransactionStatus_);
            return cb_compareTo_Lcom_albenix_sdk_TransactionStatus_;
        }

        /// <summary>
        /// Entry point when Java calls compareTo on an instance of a managed subclass. It maps both
        /// JNI handles to managed wrappers without taking ownership, because those references
        /// belong to the Java caller.
        /// </summary>
        static int n_CompareTo_Lcom_albenix_sdk_TransactionStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Albenix.Sdk.TransactionStatus __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.TransactionStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Albenix.Sdk.TransactionStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.TransactionStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch, so a subclass override runs; if that override calls the base
            // method, the base Java compareTo runs non-virtually.
            int __ret = __this.CompareTo (p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for Java compareTo, used on the exact-type path; the subclass path
        /// looks up its ID on ThresholdClass on each call.
        /// </summary>
        static IntPtr id_compareTo_Lcom_albenix_sdk_TransactionStatus_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.albenix.sdk.TransactionStatus']]"
        [Register ("compareTo", "(Lcom/albenix/sdk/TransactionStatus;)I", "GetCompareTo_Lcom_albenix_sdk_TransactionStatus_Handler")]
        public virtual unsafe int CompareTo (global::Com.Albenix.Sdk.TransactionStatus p0)
        {
            // Resolved on class_ref with the typed signature, not the Comparable one that takes
            // java.lang.Object.
            if (id_compareTo_Lcom_albenix_sdk_TransactionStatus_ == IntPtr.Zero)
                id_compareTo_Lcom_albenix_sdk_TransactionStatus_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Lcom/albenix/sdk/TransactionStatus;)I");

            // A single stack slot holds p0's Java handle for the duration of the call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            int __ret;
            // For exactly this type, a virtual Java call is fine. For a managed subclass, a
            // virtual call would reach the subclass's Java method, which forwards back to the
            // managed override and loops forever, so the call is made non-virtually on
            // ThresholdClass to run the base Java compareTo.
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallIntMethod (Handle, id_compareTo_Lcom_albenix_sdk_TransactionStatus_, __args);
            else
                __ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Lcom/albenix/sdk/TransactionStatus;)I"), __args);
            // The sign and meaning of the result come entirely from the Java method; no managed
            // adjustment is applied.
            return __ret;
        }

        /// <summary>
        /// Delegate registered as the native toHashMap for managed subclasses; it is created on
        /// first request and then reused.
        /// </summary>
        static Delegate cb_toHashMap;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on ToHashMap; it returns the cached delegate,
        /// creating it if needed.
        /// </summary>
        static Delegate GetToHashMapHandler ()
        {
            // The delegate's shape (environment, this) returning a handle matches a JNI native
            // method that takes no arguments and returns an object.
            if (cb_toHashMap == null)
                cb_toHashMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToHashMap);
            return cb_toHashMap;
        }

        /// <summary>
        /// Called from Java on a managed subclass: it maps the Java this to its managed peer
        /// without taking ownership, then runs the virtual ToHashMap so an override takes effect.
        /// </summary>
        static IntPtr n_ToHashMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Albenix.Sdk.TransactionStatus __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.TransactionStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed dictionary into a Java map and returns a local
            // reference, which goes back to the Java caller as the method's result.
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ToHashMap ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for Java toHashMap, resolved against the HashMap return signature.
        /// </summary>
        static IntPtr id_toHashMap;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='TransactionStatus']/method[@name='toHashMap' and count(parameter)=0]"
        [Register ("toHashMap", "()Ljava/util/HashMap;", "GetToHashMapHandler")]
        public virtual global::System.Collections.Generic.IDictionary<string, string> ToHashMap ()
        {
            // Lazy lookup on class_ref; this ID is used only when the instance is exactly this
            // type.
            if (id_toHashMap == IntPtr.Zero)
                id_toHashMap = JNIEnv.GetMethodID (class_ref, "toHashMap", "()Ljava/util/HashMap;");
            // Same virtual or non-virtual choice as CompareTo, for the same reason. FromJniHandle
            // wraps the returned Java HashMap as a string-to-string dictionary, and
            // TransferLocalRef gives that wrapper the local reference from the call.
            if (GetType () == ThresholdType)
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_toHashMap), JniHandleOwnership.TransferLocalRef);
            else
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toHashMap", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
        }

    }
}
