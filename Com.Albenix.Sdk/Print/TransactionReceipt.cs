/*
 * Exposes a Java receipt class to managed code through JNI. Properties read and write the Java
 * object's fields, and virtual methods forward to Java methods that mostly return byte arrays.
 * Each member looks up its field or method ID through class_ref on first use and caches it in a
 * static field, so later calls skip the lookup. Every virtual method is paired with a static n_
 * callback and a handler getter named in its Register attribute, which let Java reach a managed
 * override. Strings created for a call are freed in finally blocks, and references Java returns
 * are released by conversions that use TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk.Print
{
    /// <summary>
    /// The Register attribute ties this type to the Java class of the same path. DoNotGenerateAcw
    /// tells the Android build not to emit a Java wrapper for it, because the Java class already
    /// exists.
    /// </summary>
    [Register("com/albenix/sdk/print/TransactionReceipt", DoNotGenerateAcw = true)]
    public abstract class TransactionReceipt : Java.Lang.Object
    {
        /// <summary>
        /// Each jfieldId starts at IntPtr.Zero and is filled by the first get or set of its
        /// property. The same ID then serves every instance, since field IDs belong to the class,
        /// not to an object.
        /// </summary>
        private static IntPtr _commands_jfieldId;
        private static IntPtr address1_jfieldId;
        private static IntPtr address2_jfieldId;
        private static IntPtr address3_jfieldId;
        private static IntPtr amount_jfieldId;
        private static IntPtr bankLogo_jfieldId;
        private static IntPtr merchantId_jfieldId;
        private static IntPtr merchantName_jfieldId;
        private static IntPtr tips_jfieldId;
        private static IntPtr transactionDate_jfieldId;
        private static IntPtr transactionNumber_jfieldId;

        /// <summary>
        /// Passed by ref to JNIEnv.FindClass, which stores the class reference here, so the class
        /// is looked up once and reused by every later lookup.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Method ID of the Java no-argument constructor, used only when the exact Java class is
        /// built directly.
        /// </summary>
        private static IntPtr id_ctor;
        /// <summary>
        /// The cb_ fields cache the marshaling delegates that Java calls into, and the id_ fields
        /// cache method IDs for calls from managed code into Java. Both are filled on first use.
        /// </summary>
        private static Delegate cb_formatDate_Ljava_util_Date_;
        private static IntPtr id_formatDate_Ljava_util_Date_;
        private static IntPtr id_maskCardNumber_Ljava_lang_String_;
        private static Delegate cb_printCardholdersCopy;
        private static IntPtr id_printCardholdersCopy;
        private static Delegate cb_printCenterAlignedMediumValue_Ljava_lang_String_Z;
        private static IntPtr id_printCenterAlignedMediumValue_Ljava_lang_String_Z;
        private static Delegate cb_printDoubleHorizontalLine;
        private static IntPtr id_printDoubleHorizontalLine;
        private static Delegate cb_printDualColumnValue_Ljava_lang_String_Ljava_lang_String_Z;
        private static IntPtr id_printDualColumnValue_Ljava_lang_String_Ljava_lang_String_Z;
        private static Delegate cb_printEnd;
        private static IntPtr id_printEnd;
        private static Delegate cb_printImage_Landroid_graphics_Bitmap_;
        private static IntPtr id_printImage_Landroid_graphics_Bitmap_;
        private static Delegate cb_printLeftAlignedMediumValue_Ljava_lang_String_;
        private static IntPtr id_printLeftAlignedMediumValue_Ljava_lang_String_;
        private static Delegate cb_printLeftAlignedSmallValue_Ljava_lang_String_;
        private static IntPtr id_printLeftAlignedSmallValue_Ljava_lang_String_;
        private static Delegate cb_printRightAlignedMediumValue_Ljava_lang_String_;
        private static IntPtr id_printRightAlignedMediumValue_Ljava_lang_String_;
        private static Delegate cb_printSignatureBlock;
        private static IntPtr id_printSignatureBlock;
        private static Delegate cb_printSingleHorizontalLine;
        private static IntPtr id_printSingleHorizontalLine;
        private static Delegate cb_printStart;
        private static IntPtr id_printStart;

        /// <summary>
        /// Wraps the protected Java field _commands, so only subclasses can read or replace the
        /// command object the Java side holds.
        /// </summary>
        [Register("_commands")]
        protected AlbenixPrinterCommands Commands
        {
            get
            {
                if (_commands_jfieldId == IntPtr.Zero)
                    _commands_jfieldId = JNIEnv.GetFieldID(class_ref, "_commands", "Lcom/albenix/sdk/print/AlbenixPrinterCommands;");
                // GetObjectField returns a new local reference. TransferLocalRef gives it to the
                // wrapper, which then owns and releases it.
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, _commands_jfieldId);
                return Java.Lang.Object.GetObject<AlbenixPrinterCommands>(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (_commands_jfieldId == IntPtr.Zero)
                    _commands_jfieldId = JNIEnv.GetFieldID(class_ref, "_commands", "Lcom/albenix/sdk/print/AlbenixPrinterCommands;");
                // ToLocalJniHandle yields a local reference to the Java object behind value, which
                // SetField then writes into the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, _commands_jfieldId, native_value);
                }
                finally
                {
                    // Deleting the local reference in finally does not clear the field: the Java
                    // field keeps its own reference, and the local one would otherwise pile up in
                    // the current JNI frame.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// String fields follow one pattern: the getter converts the Java string to a managed
        /// string, and the setter builds a new Java string from the managed one.
        /// </summary>
        [Register("address1")]
        public string Address1
        {
            get
            {
                if (address1_jfieldId == IntPtr.Zero)
                    address1_jfieldId = JNIEnv.GetFieldID(class_ref, "address1", "Ljava/lang/String;");
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, address1_jfieldId);
                // GetString with TransferLocalRef copies the characters into a managed string and
                // releases the local reference that GetObjectField returned.
                return JNIEnv.GetString(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (address1_jfieldId == IntPtr.Zero)
                    address1_jfieldId = JNIEnv.GetFieldID(class_ref, "address1", "Ljava/lang/String;");
                // NewString creates a separate Java string, so the field holds Java data rather
                // than anything tied to the managed string.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, address1_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same get and set pattern as Address1, applied to the address2 field.
        /// </summary>
        [Register("address2")]
        public string Address2
        {
            get
            {
                if (address2_jfieldId == IntPtr.Zero)
                    address2_jfieldId = JNIEnv.GetFieldID(class_ref, "address2", "Ljava/lang/String;");
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, address2_jfieldId);
                return JNIEnv.GetString(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (address2_jfieldId == IntPtr.Zero)
                    address2_jfieldId = JNIEnv.GetFieldID(class_ref, "address2", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, address2_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same get and set pattern as Address1, applied to the address3 field.
        /// </summary>
        [Register("address3")]
        public string Address3
        {
            get
            {
                if (address3_jfieldId == IntPtr.Zero)
                    address3_jfieldId = JNIEnv.GetFieldID(class_ref, "address3", "Ljava/lang/String;");
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, address3_jfieldId);
                return JNIEnv.GetString(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (address3_jfieldId == IntPtr.Zero)
                    address3_jfieldId = JNIEnv.GetFieldID(class_ref, "address3", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, address3_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The amount is stored as text, not as a number. Whatever string the caller sets is
        /// written unchanged, so any rounding or currency formatting is the caller's job.
        /// </summary>
        [Register("amount")]
        public string Amount
        {
            get
            {
                if (amount_jfieldId == IntPtr.Zero)
                    amount_jfieldId = JNIEnv.GetFieldID(class_ref, "amount", "Ljava/lang/String;");
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, amount_jfieldId);
                return JNIEnv.GetString(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (amount_jfieldId == IntPtr.Zero)
                    amount_jfieldId = JNIEnv.GetFieldID(class_ref, "amount", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, amount_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Holds a Java Bitmap object rather than a string, so it uses GetObject and
        /// ToLocalJniHandle instead of the string helpers.
        /// </summary>
        [Register("bankLogo")]
        public Android.Graphics.Bitmap BankLogo
        {
            get
            {
                if (bankLogo_jfieldId == IntPtr.Zero)
                    bankLogo_jfieldId = JNIEnv.GetFieldID(class_ref, "bankLogo", "Landroid/graphics/Bitmap;");
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, bankLogo_jfieldId);
                return Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (bankLogo_jfieldId == IntPtr.Zero)
                    bankLogo_jfieldId = JNIEnv.GetFieldID(class_ref, "bankLogo", "Landroid/graphics/Bitmap;");
                // The setter stores a reference to the Java bitmap behind value; no pixel data is
                // handled in managed code here.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, bankLogo_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same string pattern as Address1, applied to merchantId.
        /// </summary>
        [Register("merchantId")]
        public string MerchantId
        {
            get
            {
                if (merchantId_jfieldId == IntPtr.Zero)
                    merchantId_jfieldId = JNIEnv.GetFieldID(class_ref, "merchantId", "Ljava/lang/String;");
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, merchantId_jfieldId);
                return JNIEnv.GetString(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (merchantId_jfieldId == IntPtr.Zero)
                    merchantId_jfieldId = JNIEnv.GetFieldID(class_ref, "merchantId", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, merchantId_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same string pattern as Address1, applied to merchantName.
        /// </summary>
        [Register("merchantName")]
        public string MerchantName
        {
            get
            {
                if (merchantName_jfieldId == IntPtr.Zero)
                    merchantName_jfieldId = JNIEnv.GetFieldID(class_ref, "merchantName", "Ljava/lang/String;");
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, merchantName_jfieldId);
                return JNIEnv.GetString(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (merchantName_jfieldId == IntPtr.Zero)
                    merchantName_jfieldId = JNIEnv.GetFieldID(class_ref, "merchantName", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, merchantName_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Like Amount, tips are kept as text and passed through without parsing.
        /// </summary>
        [Register("tips")]
        public string Tips
        {
            get
            {
                if (tips_jfieldId == IntPtr.Zero)
                    tips_jfieldId = JNIEnv.GetFieldID(class_ref, "tips", "Ljava/lang/String;");
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, tips_jfieldId);
                return JNIEnv.GetString(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (tips_jfieldId == IntPtr.Zero)
                    tips_jfieldId = JNIEnv.GetFieldID(class_ref, "tips", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, tips_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Holds a java.util.Date object; the getter wraps it in a managed Java.Util.Date.
        /// FormatDate accepts the same type.
        /// </summary>
        [Register("transactionDate")]
        public Java.Util.Date TransactionDate
        {
            get
            {
                if (transactionDate_jfieldId == IntPtr.Zero)
                    transactionDate_jfieldId = JNIEnv.GetFieldID(class_ref, "transactionDate", "Ljava/util/Date;");
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, transactionDate_jfieldId);
                return Java.Lang.Object.GetObject<Java.Util.Date>(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (transactionDate_jfieldId == IntPtr.Zero)
                    transactionDate_jfieldId = JNIEnv.GetFieldID(class_ref, "transactionDate", "Ljava/util/Date;");
                // The setter stores a reference to the Java Date behind value, so the field and
                // that object refer to the same Java instance.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, transactionDate_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same string pattern as Address1, applied to transactionNumber.
        /// </summary>
        [Register("transactionNumber")]
        public string TransactionNumber
        {
            get
            {
                if (transactionNumber_jfieldId == IntPtr.Zero)
                    transactionNumber_jfieldId = JNIEnv.GetFieldID(class_ref, "transactionNumber", "Ljava/lang/String;");
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, transactionNumber_jfieldId);
                return JNIEnv.GetString(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (transactionNumber_jfieldId == IntPtr.Zero)
                    transactionNumber_jfieldId = JNIEnv.GetFieldID(class_ref, "transactionNumber", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, transactionNumber_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Every GetFieldID and GetMethodID call in this class goes through this getter. After the
        /// first call, FindClass returns the reference cached in java_class_handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/albenix/sdk/print/TransactionReceipt", ref java_class_handle); }
        }

        /// <summary>
        /// The virtual methods compare GetType() with ThresholdType. When they match, they call
        /// Java virtually; otherwise they call this class's own Java implementation through
        /// ThresholdClass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(TransactionReceipt); }
        }

        /// <summary>
        /// Used by the runtime when it wraps a Java object that already exists; the transfer value
        /// tells the base class whether to take over javaReference.
        /// </summary>
        protected TransactionReceipt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object for a managed instance that was built from C#.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public TransactionReceipt() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already attached, for example when Java
            // created the object and then activated the managed side. Building another Java object
            // here would orphan that peer.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, StartCreateInstance is given the subclass type, so the Java
            // object is of the class registered for that subclass, and Java calls to overridden
            // methods come back through the n_ callbacks.
            if (GetType() != typeof(TransactionReceipt))
            {
                // Allocation and construction happen in separate steps. SetHandle links the
                // managed object to the Java object before the Java constructor runs, so callbacks
                // made during construction can find this instance.
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()),
                    JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance runs the "()V" constructor on the object that was just
                // allocated.
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            // Otherwise the object is built from this class's own constructor ID, which is looked
            // up once and cached in id_ctor.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        /// <summary>
        /// Copies a Java byte[] into a new managed byte array and releases the local reference, so
        /// callers never hold the Java array.
        /// </summary>
        private static byte[] ToByteArray(IntPtr javaArray)
        {
            return (byte[])JNIEnv.GetArray(javaArray, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// The Register attribute on FormatDate names this getter. The runtime calls it when
        /// registering natives for a managed subclass, and the delegate is built once and cached.
        /// </summary>
        private static Delegate GetFormatDate_Ljava_util_Date_Handler()
        {
            if (cb_formatDate_Ljava_util_Date_ == null)
                cb_formatDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_FormatDate_Ljava_util_Date_);
            return cb_formatDate_Ljava_util_Date_;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides formatDate. DoNotTransfer is used
        /// because the this and argument references belong to the calling JNI frame, not to the
        /// wrappers.
        /// </summary>
        private static IntPtr n_FormatDate_Ljava_util_Date_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Util.Date date = Java.Lang.Object.GetObject<Java.Util.Date>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a new Java string whose local reference is
            // returned to the Java caller.
            return JNIEnv.NewString(receipt.FormatDate(date));
        }

        /// <summary>
        /// A managed subclass can override FormatDate, and base.FormatDate then reaches the Java
        /// implementation.
        /// </summary>
        [Register("formatDate", "(Ljava/util/Date;)Ljava/lang/String;", "GetFormatDate_Ljava_util_Date_Handler")]
        public virtual string FormatDate(Java.Util.Date p0)
        {
            if (id_formatDate_Ljava_util_Date_ == IntPtr.Zero)
                id_formatDate_Ljava_util_Date_ = JNIEnv.GetMethodID(class_ref, "formatDate", "(Ljava/util/Date;)Ljava/lang/String;");

            // p0 is passed straight as a Java object reference, so no local reference is created
            // here and nothing needs freeing.
            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);

            IntPtr result;
            // On the exact type, a virtual call lets Java dispatch normally. A subclass instead
            // calls this class's Java method nonvirtually. Otherwise base.FormatDate in an
            // override would dispatch back to the Java override, then through n_FormatDate into
            // the managed override, and loop.
            if (GetType() == ThresholdType)
                result = JNIEnv.CallObjectMethod(Handle, id_formatDate_Ljava_util_Date_, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "formatDate", "(Ljava/util/Date;)Ljava/lang/String;"), args);
            return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The empty connector string means there is no callback, so this static Java method cannot
        /// be overridden from managed code.
        /// </summary>
        [Register("maskCardNumber", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static string MaskCardNumber(string p0)
        {
            if (id_maskCardNumber_Ljava_lang_String_ == IntPtr.Zero)
                id_maskCardNumber_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "maskCardNumber", "(Ljava/lang/String;)Ljava/lang/String;");

            // The Java string is created before the try block, so if NewString itself fails there
            // is no reference to delete.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue[] args = new JValue[1];
                args[0] = new JValue(native_p0);
                // Static methods are called on the class reference; there is no instance handle
                // involved.
                IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_maskCardNumber_Ljava_lang_String_, args);
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs whether the Java call returns or throws, so the argument string is always
                // released.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Builds and caches the callback delegate that Java uses when a managed subclass overrides
        /// PrintCardholdersCopy.
        /// </summary>
        private static Delegate GetPrintCardholdersCopyHandler()
        {
            if (cb_printCardholdersCopy == null)
                cb_printCardholdersCopy = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_PrintCardholdersCopy);
            return cb_printCardholdersCopy;
        }

        private static IntPtr n_PrintCardholdersCopy(IntPtr jnienv, IntPtr native__this)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed byte array into a new Java byte[] and returns its local
            // reference to Java.
            return JNIEnv.NewArray(receipt.PrintCardholdersCopy());
        }

        /// <summary>
        /// Returns the Java method's byte array as a managed copy built by ToByteArray.
        /// </summary>
        [Register("printCardholdersCopy", "()[B", "GetPrintCardholdersCopyHandler")]
        public virtual byte[] PrintCardholdersCopy()
        {
            if (id_printCardholdersCopy == IntPtr.Zero)
                id_printCardholdersCopy = JNIEnv.GetMethodID(class_ref, "printCardholdersCopy", "()[B");

            // The same virtual or nonvirtual choice as FormatDate, so an override calling the base
            // method does not loop back into itself.
            if (GetType() == ThresholdType)
                return ToByteArray(JNIEnv.CallObjectMethod(Handle, id_printCardholdersCopy));
            return ToByteArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "printCardholdersCopy", "()[B")));
        }

        /// <summary>
        /// The delegate signature includes a bool because the Java method takes a boolean as its
        /// second argument.
        /// </summary>
        private static Delegate GetPrintCenterAlignedMediumValue_Ljava_lang_String_ZHandler()
        {
            if (cb_printCenterAlignedMediumValue_Ljava_lang_String_Z == null)
                cb_printCenterAlignedMediumValue_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>)n_PrintCenterAlignedMediumValue_Ljava_lang_String_Z);
            return cb_printCenterAlignedMediumValue_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Java's boolean argument reaches this callback as a managed bool, while the string
        /// arrives as a raw reference that is read without taking ownership.
        /// </summary>
        private static IntPtr n_PrintCenterAlignedMediumValue_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer copies the text but leaves native_p0 to the JNI frame that passed it
            // in.
            string text = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(receipt.PrintCenterAlignedMediumValue(text, p1));
        }

        /// <summary>
        /// Takes a string and a flag, and returns the byte array produced by the Java method with
        /// the same signature.
        /// </summary>
        [Register("printCenterAlignedMediumValue", "(Ljava/lang/String;Z)[B", "GetPrintCenterAlignedMediumValue_Ljava_lang_String_ZHandler")]
        public virtual byte[] PrintCenterAlignedMediumValue(string p0, bool p1)
        {
            if (id_printCenterAlignedMediumValue_Ljava_lang_String_Z == IntPtr.Zero)
                id_printCenterAlignedMediumValue_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "printCenterAlignedMediumValue", "(Ljava/lang/String;Z)[B");

            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // The argument order must match the "(Ljava/lang/String;Z)" signature: the string
                // reference first, then the boolean.
                JValue[] args = new JValue[2];
                args[0] = new JValue(native_p0);
                args[1] = new JValue(p1);

                // Same dispatch rule as the other virtual methods: virtual on the exact type,
                // nonvirtual from a subclass.
                if (GetType() == ThresholdType)
                    return ToByteArray(JNIEnv.CallObjectMethod(Handle, id_printCenterAlignedMediumValue_Ljava_lang_String_Z, args));
                return ToByteArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "printCenterAlignedMediumValue", "(Ljava/lang/String;Z)[B"), args));
            }
            finally
            {
                // The Java string made from p0 is freed on both the return and the exception
                // paths.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback delegate used when Java calls an overridden
        /// PrintDoubleHorizontalLine.
        /// </summary>
        private static Delegate GetPrintDoubleHorizontalLineHandler()
        {
            if (cb_printDoubleHorizontalLine == null)
                cb_printDoubleHorizontalLine = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_PrintDoubleHorizontalLine);
            return cb_printDoubleHorizontalLine;
        }

        /// <summary>
        /// Wraps the Java this reference without taking it over, calls the managed method, and
        /// returns a new Java byte[] to the caller.
        /// </summary>
        private static IntPtr n_PrintDoubleHorizontalLine(IntPtr jnienv, IntPtr native__this)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(receipt.PrintDoubleHorizontalLine());
        }

        /// <summary>
        /// Takes no arguments, so no local references are created and no finally block is needed.
        /// </summary>
        [Register("printDoubleHorizontalLine", "()[B", "GetPrintDoubleHorizontalLineHandler")]
        public virtual byte[] PrintDoubleHorizontalLine()
        {
            if (id_printDoubleHorizontalLine == IntPtr.Zero)
                id_printDoubleHorizontalLine = JNIEnv.GetMethodID(class_ref, "printDoubleHorizontalLine", "()[B");

            if (GetType() == ThresholdType)
                return ToByteArray(JNIEnv.CallObjectMethod(Handle, id_printDoubleHorizontalLine));
            return ToByteArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "printDoubleHorizontalLine", "()[B")));
        }

        /// <summary>
        /// The delegate carries two string references and a bool, matching
        /// "(Ljava/lang/String;Ljava/lang/String;Z)".
        /// </summary>
        private static Delegate GetPrintDualColumnValue_Ljava_lang_String_Ljava_lang_String_ZHandler()
        {
            if (cb_printDualColumnValue_Ljava_lang_String_Ljava_lang_String_Z == null)
                cb_printDualColumnValue_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>)n_PrintDualColumnValue_Ljava_lang_String_Ljava_lang_String_Z);
            return cb_printDualColumnValue_Ljava_lang_String_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Both strings are read with DoNotTransfer because Java keeps ownership of the argument
        /// references.
        /// </summary>
        private static IntPtr n_PrintDualColumnValue_Ljava_lang_String_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string left = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string right = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(receipt.PrintDualColumnValue(left, right, p2));
        }

        /// <summary>
        /// Sends two strings and a flag to Java in that order and returns the resulting bytes.
        /// </summary>
        [Register("printDualColumnValue", "(Ljava/lang/String;Ljava/lang/String;Z)[B", "GetPrintDualColumnValue_Ljava_lang_String_Ljava_lang_String_ZHandler")]
        public virtual byte[] PrintDualColumnValue(string p0, string p1, bool p2)
        {
            if (id_printDualColumnValue_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                id_printDualColumnValue_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "printDualColumnValue", "(Ljava/lang/String;Ljava/lang/String;Z)[B");

            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Slots 0 and 1 hold the two string references, and slot 2 holds the boolean, in
                // the order the signature requires.
                JValue[] args = new JValue[3];
                args[0] = new JValue(native_p0);
                args[1] = new JValue(native_p1);
                args[2] = new JValue(p2);

                // Same virtual or nonvirtual dispatch choice as the other virtual methods.
                if (GetType() == ThresholdType)
                    return ToByteArray(JNIEnv.CallObjectMethod(Handle, id_printDualColumnValue_Ljava_lang_String_Ljava_lang_String_Z, args));
                return ToByteArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "printDualColumnValue", "(Ljava/lang/String;Ljava/lang/String;Z)[B"), args));
            }
            finally
            {
                // Both Java strings created for this call are deleted once the call returns or
                // throws.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Caches the callback delegate used when Java calls an overridden PrintEnd.
        /// </summary>
        private static Delegate GetPrintEndHandler()
        {
            if (cb_printEnd == null)
                cb_printEnd = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_PrintEnd);
            return cb_printEnd;
        }

        /// <summary>
        /// Callback for an overridden printEnd; it returns the managed result to Java as a new
        /// byte[] reference.
        /// </summary>
        private static IntPtr n_PrintEnd(IntPtr jnienv, IntPtr native__this)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(receipt.PrintEnd());
        }

        /// <summary>
        /// No arguments; the result is copied out of Java by ToByteArray.
        /// </summary>
        [Register("printEnd", "()[B", "GetPrintEndHandler")]
        public virtual byte[] PrintEnd()
        {
            if (id_printEnd == IntPtr.Zero)
                id_printEnd = JNIEnv.GetMethodID(class_ref, "printEnd", "()[B");

            if (GetType() == ThresholdType)
                return ToByteArray(JNIEnv.CallObjectMethod(Handle, id_printEnd));
            return ToByteArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "printEnd", "()[B")));
        }

        /// <summary>
        /// Caches the callback delegate used when Java calls an overridden PrintImage.
        /// </summary>
        private static Delegate GetPrintImage_Landroid_graphics_Bitmap_Handler()
        {
            if (cb_printImage_Landroid_graphics_Bitmap_ == null)
                cb_printImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_PrintImage_Landroid_graphics_Bitmap_);
            return cb_printImage_Landroid_graphics_Bitmap_;
        }

        /// <summary>
        /// The bitmap argument is wrapped with DoNotTransfer, so the wrapper does not release the
        /// caller's reference.
        /// </summary>
        private static IntPtr n_PrintImage_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Graphics.Bitmap image = Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(receipt.PrintImage(image));
        }

        /// <summary>
        /// Unlike the string methods, the bitmap is already a Java object and is passed as is, so
        /// there is no NewString and no finally cleanup.
        /// </summary>
        [Register("printImage", "(Landroid/graphics/Bitmap;)[B", "GetPrintImage_Landroid_graphics_Bitmap_Handler")]
        public virtual byte[] PrintImage(Android.Graphics.Bitmap p0)
        {
            if (id_printImage_Landroid_graphics_Bitmap_ == IntPtr.Zero)
                id_printImage_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID(class_ref, "printImage", "(Landroid/graphics/Bitmap;)[B");

            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);

            // Same dispatch rule: virtual on the exact type, nonvirtual through ThresholdClass
            // from a subclass.
            if (GetType() == ThresholdType)
                return ToByteArray(JNIEnv.CallObjectMethod(Handle, id_printImage_Landroid_graphics_Bitmap_, args));
            return ToByteArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "printImage", "(Landroid/graphics/Bitmap;)[B"), args));
        }

        /// <summary>
        /// Caches the callback delegate used when Java calls an overridden
        /// PrintLeftAlignedMediumValue.
        /// </summary>
        private static Delegate GetPrintLeftAlignedMediumValue_Ljava_lang_String_Handler()
        {
            if (cb_printLeftAlignedMediumValue_Ljava_lang_String_ == null)
                cb_printLeftAlignedMediumValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_PrintLeftAlignedMediumValue_Ljava_lang_String_);
            return cb_printLeftAlignedMediumValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string argument to managed text, calls the managed method, and returns
        /// its bytes to Java as a new array.
        /// </summary>
        private static IntPtr n_PrintLeftAlignedMediumValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(receipt.PrintLeftAlignedMediumValue(text));
        }

        /// <summary>
        /// Wraps a single-string Java method; the string is converted with NewString and freed in
        /// finally.
        /// </summary>
        [Register("printLeftAlignedMediumValue", "(Ljava/lang/String;)[B", "GetPrintLeftAlignedMediumValue_Ljava_lang_String_Handler")]
        public virtual byte[] PrintLeftAlignedMediumValue(string p0)
        {
            if (id_printLeftAlignedMediumValue_Ljava_lang_String_ == IntPtr.Zero)
                id_printLeftAlignedMediumValue_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "printLeftAlignedMediumValue", "(Ljava/lang/String;)[B");

            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue[] args = new JValue[1];
                args[0] = new JValue(native_p0);

                // Same dispatch rule as the other virtual methods.
                if (GetType() == ThresholdType)
                    return ToByteArray(JNIEnv.CallObjectMethod(Handle, id_printLeftAlignedMediumValue_Ljava_lang_String_, args));
                return ToByteArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "printLeftAlignedMediumValue", "(Ljava/lang/String;)[B"), args));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback delegate used when Java calls an overridden
        /// PrintLeftAlignedSmallValue.
        /// </summary>
        private static Delegate GetPrintLeftAlignedSmallValue_Ljava_lang_String_Handler()
        {
            if (cb_printLeftAlignedSmallValue_Ljava_lang_String_ == null)
                cb_printLeftAlignedSmallValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_PrintLeftAlignedSmallValue_Ljava_lang_String_);
            return cb_printLeftAlignedSmallValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Same callback shape as n_PrintLeftAlignedMediumValue, but it targets the small-value
        /// method.
        /// </summary>
        private static IntPtr n_PrintLeftAlignedSmallValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(receipt.PrintLeftAlignedSmallValue(text));
        }

        /// <summary>
        /// Shares the "(Ljava/lang/String;)[B" signature with the medium and right-aligned methods;
        /// only the Java method name differs.
        /// </summary>
        [Register("printLeftAlignedSmallValue", "(Ljava/lang/String;)[B", "GetPrintLeftAlignedSmallValue_Ljava_lang_String_Handler")]
        public virtual byte[] PrintLeftAlignedSmallValue(string p0)
        {
            if (id_printLeftAlignedSmallValue_Ljava_lang_String_ == IntPtr.Zero)
                id_printLeftAlignedSmallValue_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "printLeftAlignedSmallValue", "(Ljava/lang/String;)[B");

            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue[] args = new JValue[1];
                args[0] = new JValue(native_p0);

                // Same dispatch rule as the other virtual methods.
                if (GetType() == ThresholdType)
                    return ToByteArray(JNIEnv.CallObjectMethod(Handle, id_printLeftAlignedSmallValue_Ljava_lang_String_, args));
                return ToByteArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "printLeftAlignedSmallValue", "(Ljava/lang/String;)[B"), args));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback delegate used when Java calls an overridden
        /// PrintRightAlignedMediumValue.
        /// </summary>
        private static Delegate GetPrintRightAlignedMediumValue_Ljava_lang_String_Handler()
        {
            if (cb_printRightAlignedMediumValue_Ljava_lang_String_ == null)
                cb_printRightAlignedMediumValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_PrintRightAlignedMediumValue_Ljava_lang_String_);
            return cb_printRightAlignedMediumValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the Java string without taking ownership and returns the managed result as a new
        /// Java byte[].
        /// </summary>
        private static IntPtr n_PrintRightAlignedMediumValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(receipt.PrintRightAlignedMediumValue(text));
        }

        /// <summary>
        /// Single-string wrapper like PrintLeftAlignedMediumValue, calling the right-aligned Java
        /// method instead.
        /// </summary>
        [Register("printRightAlignedMediumValue", "(Ljava/lang/String;)[B", "GetPrintRightAlignedMediumValue_Ljava_lang_String_Handler")]
        public virtual byte[] PrintRightAlignedMediumValue(string p0)
        {
            if (id_printRightAlignedMediumValue_Ljava_lang_String_ == IntPtr.Zero)
                id_printRightAlignedMediumValue_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "printRightAlignedMediumValue", "(Ljava/lang/String;)[B");

            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue[] args = new JValue[1];
                args[0] = new JValue(native_p0);

                // Same dispatch rule as the other virtual methods.
                if (GetType() == ThresholdType)
                    return ToByteArray(JNIEnv.CallObjectMethod(Handle, id_printRightAlignedMediumValue_Ljava_lang_String_, args));
                return ToByteArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "printRightAlignedMediumValue", "(Ljava/lang/String;)[B"), args));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Caches the callback delegate used when Java calls an overridden PrintSignatureBlock.
        /// </summary>
        private static Delegate GetPrintSignatureBlockHandler()
        {
            if (cb_printSignatureBlock == null)
                cb_printSignatureBlock = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_PrintSignatureBlock);
            return cb_printSignatureBlock;
        }

        /// <summary>
        /// Callback for an overridden printSignatureBlock; it copies the managed bytes into a new
        /// Java array.
        /// </summary>
        private static IntPtr n_PrintSignatureBlock(IntPtr jnienv, IntPtr native__this)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(receipt.PrintSignatureBlock());
        }

        /// <summary>
        /// Takes no arguments and returns the Java method's bytes as a managed array.
        /// </summary>
        [Register("printSignatureBlock", "()[B", "GetPrintSignatureBlockHandler")]
        public virtual byte[] PrintSignatureBlock()
        {
            if (id_printSignatureBlock == IntPtr.Zero)
                id_printSignatureBlock = JNIEnv.GetMethodID(class_ref, "printSignatureBlock", "()[B");

            if (GetType() == ThresholdType)
                return ToByteArray(JNIEnv.CallObjectMethod(Handle, id_printSignatureBlock));
            return ToByteArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "printSignatureBlock", "()[B")));
        }

        /// <summary>
        /// Caches the callback delegate used when Java calls an overridden
        /// PrintSingleHorizontalLine.
        /// </summary>
        private static Delegate GetPrintSingleHorizontalLineHandler()
        {
            if (cb_printSingleHorizontalLine == null)
                cb_printSingleHorizontalLine = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_PrintSingleHorizontalLine);
            return cb_printSingleHorizontalLine;
        }

        /// <summary>
        /// Callback for an overridden printSingleHorizontalLine, with the same shape as the
        /// double-line callback.
        /// </summary>
        private static IntPtr n_PrintSingleHorizontalLine(IntPtr jnienv, IntPtr native__this)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(receipt.PrintSingleHorizontalLine());
        }

        /// <summary>
        /// Same shape as PrintDoubleHorizontalLine, calling the single-line Java method.
        /// </summary>
        [Register("printSingleHorizontalLine", "()[B", "GetPrintSingleHorizontalLineHandler")]
        public virtual byte[] PrintSingleHorizontalLine()
        {
            if (id_printSingleHorizontalLine == IntPtr.Zero)
                id_printSingleHorizontalLine = JNIEnv.GetMethodID(class_ref, "printSingleHorizontalLine", "()[B");

            if (GetType() == ThresholdType)
                return ToByteArray(JNIEnv.CallObjectMethod(Handle, id_printSingleHorizontalLine));
            return ToByteArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "printSingleHorizontalLine", "()[B")));
        }

        /// <summary>
        /// Caches the callback delegate used when Java calls an overridden PrintStart.
        /// </summary>
        private static Delegate GetPrintStartHandler()
        {
            if (cb_printStart == null)
                cb_printStart = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_PrintStart);
            return cb_printStart;
        }

        /// <summary>
        /// Callback for an overridden printStart; the this reference is wrapped without taking it
        /// over.
        /// </summary>
        private static IntPtr n_PrintStart(IntPtr jnienv, IntPtr native__this)
        {
            TransactionReceipt receipt = Java.Lang.Object.GetObject<TransactionReceipt>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(receipt.PrintStart());
        }

        /// <summary>
        /// No arguments. Like the other print methods, it looks up its method ID once and copies
        /// the returned Java array into managed memory.
        /// </summary>
        [Register("printStart", "()[B", "GetPrintStartHandler")]
        public virtual byte[] PrintStart()
        {
            if (id_printStart == IntPtr.Zero)
                id_printStart = JNIEnv.GetMethodID(class_ref, "printStart", "()[B");

            // Same dispatch rule as the other virtual methods; the nonvirtual branch looks up the
            // ID again on each call.
            if (GetType() == ThresholdType)
                return ToByteArray(JNIEnv.CallObjectMethod(Handle, id_printStart));
            return ToByteArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "printStart", "()[B")));
        }
    }
}
