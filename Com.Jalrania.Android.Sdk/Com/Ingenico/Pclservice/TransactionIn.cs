/*
 * Wraps a Java transaction-request object so managed code can create one, read and set its fields,
 * and move it through an Android Parcel. Each call is forwarded to the Java object through JNI.
 * Every member looks up its Java field or method ID on first use, stores it in a static field and
 * reuses it afterwards. All of these lookups go through the class handle that class_ref caches.
 * String arguments become Java local references that are freed after the call, and returned Java
 * objects and strings are handed to managed wrappers that take over their local reference. Three
 * nested wrappers expose Java enums for authorization type, cheque control and operation type in
 * the same way.
 */
using System;
using Android.OS;
using Android.Runtime;


namespace Com.Ingenico.Pclservice {
    /// <summary>
    /// The attribute ties this managed class to the Java class it names. DoNotGenerateAcw means no
    /// Java callable wrapper is produced for it, so the Java class must already exist at run time.
    /// </summary>
    [Register("com/ingenico/pclservice/TransactionIn", DoNotGenerateAcw = true)]
    public sealed class TransactionIn : Java.Lang.Object, IParcelable {
        /// <summary>
        /// Cached JNI ID of the static CREATOR field. Zero means the field has not been looked up
        /// yet.
        /// </summary>
        private static IntPtr CREATOR_jfieldId;
        /// <summary>
        /// Global reference to the Java class. JNIEnv.FindClass fills it on the first read of
        /// class_ref, and later reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// This field and the id_ fields below cache JNI method IDs for the constructor and each
        /// wrapped Java method. Each starts at zero and is set the first time its member runs, so
        /// later calls skip the lookup.
        /// </summary>
        private static IntPtr id_ctor;
        private static IntPtr id_getAmount;
        private static IntPtr id_getCtrlCheque;
        private static IntPtr id_getCurrencyCode;
        private static IntPtr id_getLength;
        private static IntPtr id_getOperation;
        private static IntPtr id_getTermNum;
        private static IntPtr id_getUserData1;
        private static IntPtr id_describeContents;
        private static IntPtr id_getAuthorizationType;
        private static IntPtr id_readFromParcel_Landroid_os_Parcel_;
        private static IntPtr id_setAmount_Ljava_lang_String_;
        private static IntPtr id_setAuthorizationType_Ljava_lang_String_;
        private static IntPtr id_setCtrlCheque_Ljava_lang_String_;
        private static IntPtr id_setCurrencyCode_Ljava_lang_String_;
        private static IntPtr id_setOperation_Ljava_lang_String_;
        private static IntPtr id_setTermNum_Ljava_lang_String_;
        private static IntPtr id_setUserData1_Ljava_lang_String_;
        private static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

        /// <summary>
        /// Exposes the static CREATOR object that Android uses to rebuild instances from a Parcel.
        /// Only the field ID is cached; the field value is read again on every access. It is
        /// wrapped with TransferLocalRef, so the wrapper takes over and releases the local
        /// reference JNI returned.
        /// </summary>
        [Register("CREATOR")]
        public static IParcelableCreator Creator {
            get {
                if (CREATOR_jfieldId == IntPtr.Zero) {
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                }
                IntPtr value = JNIEnv.GetStaticObjectField(class_ref, CREATOR_jfieldId);
                return Java.Lang.Object.GetObject<IParcelableCreator>(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Passing java_class_handle by reference lets FindClass do the lookup once and return the
        /// stored handle on later reads. Every field and method ID lookup in this class starts from
        /// this handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/ingenico/pclservice/TransactionIn", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        protected override Type ThresholdType {
            get {
                return typeof(TransactionIn);
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer argument
        /// says whether this wrapper takes over the given reference.
        /// </summary>
        internal TransactionIn(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Creates a new Java object with the no-argument constructor and attaches it to this
        /// wrapper. The base call starts with no handle. If a handle is already present afterwards,
        /// the object already has its Java peer and no second one is made. When the runtime type is
        /// not exactly TransactionIn, the instance is created from that type. Otherwise the cached
        /// constructor ID is used.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public TransactionIn() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            if (Handle != IntPtr.Zero) {
                return;
            }
            if (GetType() != typeof(TransactionIn)) {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }
            if (id_ctor == IntPtr.Zero) {
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            }
            // StartCreateInstance allocates the Java object and FinishCreateInstance runs its
            // constructor. SetHandle must come between them, because the second call uses Handle.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Read-only from managed code; a new value goes through SetAmount instead. The Java string
        /// comes back as a local reference, and GetString converts it and releases it because
        /// TransferLocalRef is passed.
        /// </summary>
        public string Amount {
            [Register("getAmount", "()Ljava/lang/String;", "GetGetAmountHandler")]
            get {
                if (id_getAmount == IntPtr.Zero) {
                    id_getAmount = JNIEnv.GetMethodID(class_ref, "getAmount", "()Ljava/lang/String;");
                }
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAmount), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as Amount: the method ID is looked up on first use, and the string result
        /// is converted while its local reference is released. SetCtrlCheque writes this value.
        /// </summary>
        public string CtrlCheque {
            [Register("getCtrlCheque", "()Ljava/lang/String;", "GetGetCtrlChequeHandler")]
            get {
                if (id_getCtrlCheque == IntPtr.Zero) {
                    id_getCtrlCheque = JNIEnv.GetMethodID(class_ref, "getCtrlCheque", "()Ljava/lang/String;");
                }
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCtrlCheque), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads the currency code held by the Java object; SetCurrencyCode is the matching writer.
        /// </summary>
        public string CurrencyCode {
            [Register("getCurrencyCode", "()Ljava/lang/String;", "GetGetCurrencyCodeHandler")]
            get {
                if (id_getCurrencyCode == IntPtr.Zero) {
                    id_getCurrencyCode = JNIEnv.GetMethodID(class_ref, "getCurrencyCode", "()Ljava/lang/String;");
                }
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCurrencyCode), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the Java int directly, so no reference needs to be released. What it counts is
        /// defined by the Java class.
        /// </summary>
        public int Length {
            [Register("getLength", "()I", "GetGetLengthHandler")]
            get {
                if (id_getLength == IntPtr.Zero) {
                    id_getLength = JNIEnv.GetMethodID(class_ref, "getLength", "()I");
                }
                return JNIEnv.CallIntMethod(Handle, id_getLength);
            }
        }

        /// <summary>
        /// Reads the operation value as a string. SetOperation writes it, and the nested
        /// OperationType wrapper exposes the related Java enum constants.
        /// </summary>
        public string Operation {
            [Register("getOperation", "()Ljava/lang/String;", "GetGetOperationHandler")]
            get {
                if (id_getOperation == IntPtr.Zero) {
                    id_getOperation = JNIEnv.GetMethodID(class_ref, "getOperation", "()Ljava/lang/String;");
                }
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getOperation), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads the terminal number field through the same cached-ID call pattern; SetTermNum is
        /// the matching writer.
        /// </summary>
        public string TermNum {
            [Register("getTermNum", "()Ljava/lang/String;", "GetGetTermNumHandler")]
            get {
                if (id_getTermNum == IntPtr.Zero) {
                    id_getTermNum = JNIEnv.GetMethodID(class_ref, "getTermNum", "()Ljava/lang/String;");
                }
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTermNum), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads the free user data field; SetUserData1 is its writer.
        /// </summary>
        public string UserData1 {
            [Register("getUserData1", "()Ljava/lang/String;", "GetGetUserData1Handler")]
            get {
                if (id_getUserData1 == IntPtr.Zero) {
                    id_getUserData1 = JNIEnv.GetMethodID(class_ref, "getUserData1", "()Ljava/lang/String;");
                }
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getUserData1), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Part of the IParcelable contract. It forwards to the Java describeContents and returns
        /// its int unchanged.
        /// </summary>
        [Register("describeContents", "()I", "")]
        public int DescribeContents() {
            if (id_describeContents == IntPtr.Zero) {
                id_describeContents = JNIEnv.GetMethodID(class_ref, "describeContents", "()I");
            }
            return JNIEnv.CallIntMethod(Handle, id_describeContents);
        }

        /// <summary>
        /// Unlike the other readers, this one is a method rather than a property.
        /// SetAuthorizationType writes the value.
        /// </summary>
        [Register("getAuthorizationType", "()Ljava/lang/String;", "")]
        public string GetAuthorizationType() {
            if (id_getAuthorizationType == IntPtr.Zero) {
                id_getAuthorizationType = JNIEnv.GetMethodID(class_ref, "getAuthorizationType", "()Ljava/lang/String;");
            }
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAuthorizationType), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Fills this object from a Parcel by calling the Java readFromParcel. JValue wraps the
        /// Parcel's own handle, so the Java side reads from the same parcel the caller passed in.
        /// </summary>
        [Register("readFromParcel", "(Landroid/os/Parcel;)V", "")]
        public void ReadFromParcel(Parcel @in) {
            if (id_readFromParcel_Landroid_os_Parcel_ == IntPtr.Zero) {
                id_readFromParcel_Landroid_os_Parcel_ = JNIEnv.GetMethodID(class_ref, "readFromParcel", "(Landroid/os/Parcel;)V");
            }
            JValue[] args = new JValue[1];
            args[0] = new JValue(@in);
            JNIEnv.CallVoidMethod(Handle, id_readFromParcel_Landroid_os_Parcel_, args);
        }

        /// <summary>
        /// Returns the boolean the Java setter returns, so a false result comes from the Java side
        /// and not from this wrapper. The string becomes a Java local reference first. The finally
        /// block deletes that reference even when the call throws, so repeated calls do not pile up
        /// local references.
        /// </summary>
        [Register("setAmount", "(Ljava/lang/String;)Z", "")]
        public bool SetAmount(string amount) {
            if (id_setAmount_Ljava_lang_String_ == IntPtr.Zero) {
                id_setAmount_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setAmount", "(Ljava/lang/String;)Z");
            }
            IntPtr native = JNIEnv.NewString(amount);
            try {
                JValue[] args = new JValue[1];
                args[0] = new JValue(native);
                return JNIEnv.CallBooleanMethod(Handle, id_setAmount_Ljava_lang_String_, args);
            } finally {
                JNIEnv.DeleteLocalRef(native);
            }
        }

        /// <summary>
        /// Same conversion, call and cleanup as SetAmount. The result again reports whatever the
        /// Java setter returns.
        /// </summary>
        [Register("setAuthorizationType", "(Ljava/lang/String;)Z", "")]
        public bool SetAuthorizationType(string type) {
            if (id_setAuthorizationType_Ljava_lang_String_ == IntPtr.Zero) {
                id_setAuthorizationType_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setAuthorizationType", "(Ljava/lang/String;)Z");
            }
            IntPtr native = JNIEnv.NewString(type);
            try {
                JValue[] args = new JValue[1];
                args[0] = new JValue(native);
                return JNIEnv.CallBooleanMethod(Handle, id_setAuthorizationType_Ljava_lang_String_, args);
            } finally {
                JNIEnv.DeleteLocalRef(native);
            }
        }

        /// <summary>
        /// Writes the value that CtrlCheque reads. The local string reference is freed in finally
        /// whether or not the call succeeds.
        /// </summary>
        [Register("setCtrlCheque", "(Ljava/lang/String;)Z", "")]
        public bool SetCtrlCheque(string ctrlCheque) {
            if (id_setCtrlCheque_Ljava_lang_String_ == IntPtr.Zero) {
                id_setCtrlCheque_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setCtrlCheque", "(Ljava/lang/String;)Z");
            }
            IntPtr native = JNIEnv.NewString(ctrlCheque);
            try {
                JValue[] args = new JValue[1];
                args[0] = new JValue(native);
                return JNIEnv.CallBooleanMethod(Handle, id_setCtrlCheque_Ljava_lang_String_, args);
            } finally {
                JNIEnv.DeleteLocalRef(native);
            }
        }

        /// <summary>
        /// Writes the value that CurrencyCode reads, using the SetAmount pattern of creating a
        /// string reference, calling, and deleting the reference.
        /// </summary>
        [Register("setCurrencyCode", "(Ljava/lang/String;)Z", "")]
        public bool SetCurrencyCode(string currency) {
            if (id_setCurrencyCode_Ljava_lang_String_ == IntPtr.Zero) {
                id_setCurrencyCode_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setCurrencyCode", "(Ljava/lang/String;)Z");
            }
            IntPtr native = JNIEnv.NewString(currency);
            try {
                JValue[] args = new JValue[1];
                args[0] = new JValue(native);
                return JNIEnv.CallBooleanMethod(Handle, id_setCurrencyCode_Ljava_lang_String_, args);
            } finally {
                JNIEnv.DeleteLocalRef(native);
            }
        }

        /// <summary>
        /// Writes the value that Operation reads. Success or failure is the Java method's boolean.
        /// </summary>
        [Register("setOperation", "(Ljava/lang/String;)Z", "")]
        public bool SetOperation(string operation) {
            if (id_setOperation_Ljava_lang_String_ == IntPtr.Zero) {
                id_setOperation_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setOperation", "(Ljava/lang/String;)Z");
            }
            IntPtr native = JNIEnv.NewString(operation);
            try {
                JValue[] args = new JValue[1];
                args[0] = new JValue(native);
                return JNIEnv.CallBooleanMethod(Handle, id_setOperation_Ljava_lang_String_, args);
            } finally {
                JNIEnv.DeleteLocalRef(native);
            }
        }

        /// <summary>
        /// Writes the value that TermNum reads, with the same local-reference cleanup in finally.
        /// </summary>
        [Register("setTermNum", "(Ljava/lang/String;)Z", "")]
        public bool SetTermNum(string termNum) {
            if (id_setTermNum_Ljava_lang_String_ == IntPtr.Zero) {
                id_setTermNum_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setTermNum", "(Ljava/lang/String;)Z");
            }
            IntPtr native = JNIEnv.NewString(termNum);
            try {
                JValue[] args = new JValue[1];
                args[0] = new JValue(native);
                return JNIEnv.CallBooleanMethod(Handle, id_setTermNum_Ljava_lang_String_, args);
            } finally {
                JNIEnv.DeleteLocalRef(native);
            }
        }

        /// <summary>
        /// Writes the value that UserData1 reads, following the same pattern as the other setters.
        /// </summary>
        [Register("setUserData1", "(Ljava/lang/String;)Z", "")]
        public bool SetUserData1(string data) {
            if (id_setUserData1_Ljava_lang_String_ == IntPtr.Zero) {
                id_setUserData1_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setUserData1", "(Ljava/lang/String;)Z");
            }
            IntPtr native = JNIEnv.NewString(data);
            try {
                JValue[] args = new JValue[1];
                args[0] = new JValue(native);
                return JNIEnv.CallBooleanMethod(Handle, id_setUserData1_Ljava_lang_String_, args);
            } finally {
                JNIEnv.DeleteLocalRef(native);
            }
        }

        /// <summary>
        /// Writes this object into the given Parcel through the Java writeToParcel, which is the
        /// other half of ReadFromParcel and CREATOR.
        /// </summary>
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public void WriteToParcel(Parcel @out, [GeneratedEnum] ParcelableWriteFlags flags) {
            if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero) {
                id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
            }
            JValue[] args = new JValue[2];
            args[0] = new JValue(@out);
            // The flags enum is cast to int because the Java signature takes a plain int. For
            // example, ParcelableWriteFlags.ReturnValue is sent as 1, and None is sent as 0.
            args[1] = new JValue((int)flags);
            JNIEnv.CallVoidMethod(Handle, id_writeToParcel_Landroid_os_Parcel_I, args);
        }

        /// <summary>
        /// Wraps the Java enum nested in TransactionIn that is used for authorization type,
        /// exposing its forced and not-forced constants. It keeps its own class handle and ID
        /// cache, separate from the outer class.
        /// </summary>
        [Register("com/ingenico/pclservice/TransactionIn$AuthorizationType", DoNotGenerateAcw = true)]
        public sealed class AuthorizationType : Java.Lang.Enum {
            /// <summary>
            /// Cached JNI IDs for the two exposed constants, and below them the class handle and
            /// the valueOf and values method IDs. Each is zero until first use.
            /// </summary>
            private static IntPtr AUTHORIZATION_FORCED_jfieldId;
            private static IntPtr AUTHORIZATION_NOT_FORCED_jfieldId;
            internal static IntPtr java_class_handle;
            private static IntPtr id_valueOf_Ljava_lang_String_;
            private static IntPtr id_values;

            /// <summary>
            /// Each constant is read from its static Java field on every access; only the field ID
            /// is cached. The result is wrapped with ownership of the returned local reference.
            /// </summary>
            [Register("AUTHORIZATION_FORCED")]
            public static TransactionIn.AuthorizationType AuthorizationForced {
                get {
                    if (AUTHORIZATION_FORCED_jfieldId == IntPtr.Zero) {
                        AUTHORIZATION_FORCED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "AUTHORIZATION_FORCED", "Lcom/ingenico/pclservice/TransactionIn$AuthorizationType;");
                    }
                    IntPtr value = JNIEnv.GetStaticObjectField(class_ref, AUTHORIZATION_FORCED_jfieldId);
                    return Java.Lang.Object.GetObject<TransactionIn.AuthorizationType>(value, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("AUTHORIZATION_NOT_FORCED")]
            public static TransactionIn.AuthorizationType AuthorizationNotForced {
                get {
                    if (AUTHORIZATION_NOT_FORCED_jfieldId == IntPtr.Zero) {
                        AUTHORIZATION_NOT_FORCED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "AUTHORIZATION_NOT_FORCED", "Lcom/ingenico/pclservice/TransactionIn$AuthorizationType;");
                    }
                    IntPtr value = JNIEnv.GetStaticObjectField(class_ref, AUTHORIZATION_NOT_FORCED_jfieldId);
                    return Java.Lang.Object.GetObject<TransactionIn.AuthorizationType>(value, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The nested enum is its own Java class, so it resolves and caches its own handle in
            /// java_class_handle rather than using the outer class_ref.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass("com/ingenico/pclservice/TransactionIn$AuthorizationType", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return class_ref;
                }
            }

            protected override Type ThresholdType {
                get {
                    return typeof(TransactionIn.AuthorizationType);
                }
            }

            /// <summary>
            /// Wraps an existing Java enum constant. No public constructor exists, because
            /// instances only come from the Java constants.
            /// </summary>
            internal AuthorizationType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            /// <summary>
            /// Looks up a constant by its Java name through the static valueOf. The argument string
            /// is freed in finally, and the result is wrapped with ownership of its local
            /// reference. A name that matches no constant makes the Java Enum.valueOf throw, and
            /// that exception reaches the caller.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/ingenico/pclservice/TransactionIn$AuthorizationType;", "")]
            public static TransactionIn.AuthorizationType ValueOf(string p0) {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero) {
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ingenico/pclservice/TransactionIn$AuthorizationType;");
                }
                IntPtr native = JNIEnv.NewString(p0);
                try {
                    JValue[] args = new JValue[1];
                    args[0] = new JValue(native);
                    return Java.Lang.Object.GetObject<TransactionIn.AuthorizationType>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native);
                }
            }

            /// <summary>
            /// Calls the static values method and converts the Java array it returns into a managed
            /// array. GetArray takes over the array's local reference, and the element type
            /// argument sets what each entry is wrapped as.
            /// </summary>
            [Register("values", "()[Lcom/ingenico/pclservice/TransactionIn$AuthorizationType;", "")]
            public static TransactionIn.AuthorizationType[] Values() {
                if (id_values == IntPtr.Zero) {
                    id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/ingenico/pclservice/TransactionIn$AuthorizationType;");
                }
                return (TransactionIn.AuthorizationType[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(TransactionIn.AuthorizationType));
            }
        }

        /// <summary>
        /// Same shape as AuthorizationType, for the Java cheque-control enum. It exposes the FNCI
        /// and guarantee constants.
        /// </summary>
        [Register("com/ingenico/pclservice/TransactionIn$CheckControl", DoNotGenerateAcw = true)]
        public sealed class CheckControl : Java.Lang.Enum {
            private static IntPtr CHECK_CONTROL_FNCI_jfieldId;
            private static IntPtr CHECK_CONTROL_GUARANTEE_jfieldId;
            internal static IntPtr java_class_handle;
            private static IntPtr id_valueOf_Ljava_lang_String_;
            private static IntPtr id_values;

            /// <summary>
            /// Reads the constant from its static field each time, caching only the field ID.
            /// </summary>
            [Register("CHECK_CONTROL_FNCI")]
            public static TransactionIn.CheckControl CheckControlFnci {
                get {
                    if (CHECK_CONTROL_FNCI_jfieldId == IntPtr.Zero) {
                        CHECK_CONTROL_FNCI_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CHECK_CONTROL_FNCI", "Lcom/ingenico/pclservice/TransactionIn$CheckControl;");
                    }
                    IntPtr value = JNIEnv.GetStaticObjectField(class_ref, CHECK_CONTROL_FNCI_jfieldId);
                    return Java.Lang.Object.GetObject<TransactionIn.CheckControl>(value, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same lookup as CheckControlFnci, for the guarantee constant.
            /// </summary>
            [Register("CHECK_CONTROL_GUARANTEE")]
            public static TransactionIn.CheckControl CheckControlGuarantee {
                get {
                    if (CHECK_CONTROL_GUARANTEE_jfieldId == IntPtr.Zero) {
                        CHECK_CONTROL_GUARANTEE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CHECK_CONTROL_GUARANTEE", "Lcom/ingenico/pclservice/TransactionIn$CheckControl;");
                    }
                    IntPtr value = JNIEnv.GetStaticObjectField(class_ref, CHECK_CONTROL_GUARANTEE_jfieldId);
                    return Java.Lang.Object.GetObject<TransactionIn.CheckControl>(value, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Class handle for the cheque-control enum. It is cached separately from the outer
            /// class and from the other nested enums.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass("com/ingenico/pclservice/TransactionIn$CheckControl", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return class_ref;
                }
            }

            protected override Type ThresholdType {
                get {
                    return typeof(TransactionIn.CheckControl);
                }
            }

            /// <summary>
            /// Wraps an existing Java constant. Instances only come from the static properties,
            /// ValueOf or Values.
            /// </summary>
            internal CheckControl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            /// <summary>
            /// Resolves a constant by name through Java valueOf. The temporary string reference is
            /// released in finally even when the lookup throws.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/ingenico/pclservice/TransactionIn$CheckControl;", "")]
            public static TransactionIn.CheckControl ValueOf(string p0) {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero) {
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ingenico/pclservice/TransactionIn$CheckControl;");
                }
                IntPtr native = JNIEnv.NewString(p0);
                try {
                    JValue[] args = new JValue[1];
                    args[0] = new JValue(native);
                    return Java.Lang.Object.GetObject<TransactionIn.CheckControl>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native);
                }
            }

            /// <summary>
            /// Returns all constants as a managed array, converted by GetArray from the Java array
            /// that values returns.
            /// </summary>
            [Register("values", "()[Lcom/ingenico/pclservice/TransactionIn$CheckControl;", "")]
            public static TransactionIn.CheckControl[] Values() {
                if (id_values == IntPtr.Zero) {
                    id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/ingenico/pclservice/TransactionIn$CheckControl;");
                }
                return (TransactionIn.CheckControl[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(TransactionIn.CheckControl));
            }
        }

        /// <summary>
        /// Wraps the Java operation-type enum, exposing cancel, credit, debit and duplicate
        /// constants. It uses the same per-class handle and ID caching as the other nested enums.
        /// </summary>
        [Register("com/ingenico/pclservice/TransactionIn$OperationType", DoNotGenerateAcw = true)]
        public sealed class OperationType : Java.Lang.Enum {
            /// <summary>
            /// Cached field IDs for the four exposed constants, then the class handle and method
            /// IDs. All stay zero until their first use.
            /// </summary>
            private static IntPtr OPERATION_CANCEL_jfieldId;
            private static IntPtr OPERATION_CREDIT_jfieldId;
            private static IntPtr OPERATION_DEBIT_jfieldId;
            private static IntPtr OPERATION_DUPLICATE_jfieldId;
            internal static IntPtr java_class_handle;
            private static IntPtr id_valueOf_Ljava_lang_String_;
            private static IntPtr id_values;

            /// <summary>
            /// Each of these four properties looks up its field ID once and then reads the static
            /// field on every access, wrapping it with ownership of the local reference.
            /// </summary>
            [Register("OPERATION_CANCEL")]
            public static TransactionIn.OperationType OperationCancel {
                get {
                    if (OPERATION_CANCEL_jfieldId == IntPtr.Zero) {
                        OPERATION_CANCEL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "OPERATION_CANCEL", "Lcom/ingenico/pclservice/TransactionIn$OperationType;");
                    }
                    IntPtr value = JNIEnv.GetStaticObjectField(class_ref, OPERATION_CANCEL_jfieldId);
                    return Java.Lang.Object.GetObject<TransactionIn.OperationType>(value, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("OPERATION_CREDIT")]
            public static TransactionIn.OperationType OperationCredit {
                get {
                    if (OPERATION_CREDIT_jfieldId == IntPtr.Zero) {
                        OPERATION_CREDIT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "OPERATION_CREDIT", "Lcom/ingenico/pclservice/TransactionIn$OperationType;");
                    }
                    IntPtr value = JNIEnv.GetStaticObjectField(class_ref, OPERATION_CREDIT_jfieldId);
                    return Java.Lang.Object.GetObject<TransactionIn.OperationType>(value, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("OPERATION_DEBIT")]
            public static TransactionIn.OperationType OperationDebit {
                get {
                    if (OPERATION_DEBIT_jfieldId == IntPtr.Zero) {
                        OPERATION_DEBIT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "OPERATION_DEBIT", "Lcom/ingenico/pclservice/TransactionIn$OperationType;");
                    }
                    IntPtr value = JNIEnv.GetStaticObjectField(class_ref, OPERATION_DEBIT_jfieldId);
                    return Java.Lang.Object.GetObject<TransactionIn.OperationType>(value, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("OPERATION_DUPLICATE")]
            public static TransactionIn.OperationType OperationDuplicate {
                get {
                    if (OPERATION_DUPLICATE_jfieldId == IntPtr.Zero) {
                        OPERATION_DUPLICATE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "OPERATION_DUPLICATE", "Lcom/ingenico/pclservice/TransactionIn$OperationType;");
                    }
                    IntPtr value = JNIEnv.GetStaticObjectField(class_ref, OPERATION_DUPLICATE_jfieldId);
                    return Java.Lang.Object.GetObject<TransactionIn.OperationType>(value, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Class handle for the operation-type enum, resolved once through FindClass.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass("com/ingenico/pclservice/TransactionIn$OperationType", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return class_ref;
                }
            }

            protected override Type ThresholdType {
                get {
                    return typeof(TransactionIn.OperationType);
                }
            }

            /// <summary>
            /// Wraps an existing Java constant of this enum. There is no public way to create new
            /// values.
            /// </summary>
            internal OperationType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            /// <summary>
            /// Resolves a constant by its Java name. Ownership of the result moves to the wrapper,
            /// and the argument string is deleted in finally.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/ingenico/pclservice/TransactionIn$OperationType;", "")]
            public static TransactionIn.OperationType ValueOf(string p0) {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero) {
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ingenico/pclservice/TransactionIn$OperationType;");
                }
                IntPtr native = JNIEnv.NewString(p0);
                try {
                    JValue[] args = new JValue[1];
                    args[0] = new JValue(native);
                    return Java.Lang.Object.GetObject<TransactionIn.OperationType>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native);
                }
            }

            /// <summary>
            /// Returns every constant of the Java enum as a managed array, built by GetArray from
            /// the values result.
            /// </summary>
            [Register("values", "()[Lcom/ingenico/pclservice/TransactionIn$OperationType;", "")]
            public static TransactionIn.OperationType[] Values() {
                if (id_values == IntPtr.Zero) {
                    id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/ingenico/pclservice/TransactionIn$OperationType;");
                }
                return (TransactionIn.OperationType[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(TransactionIn.OperationType));
            }
        }
    }
}
