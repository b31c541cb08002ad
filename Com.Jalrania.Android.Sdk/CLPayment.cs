/*
 * Wraps a Java payment object so managed code can read and set its fields, clone it, and pass it
 * through an Android Parcel. Every property accessor and method follows the same steps. On first
 * use it resolves a JNI method ID and caches it in a static field. It then calls the Java method
 * on this instance's Handle, converting strings and object wrappers across the boundary. When the
 * running type is a managed subclass, calls go non-virtually to this Java class's own
 * implementation. Java reaches managed overrides through the static n_ callbacks, whose delegates
 * the Get...Handler methods named in each Register attribute build once and share across all
 * instances.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk;
using Android.Content;
using Android.OS;
using Com.Jalrania.Android.Sdk.Bean;
using Com.Jalrania.Android.Sdk.Model;
using Com.Jalrania.Android.Sdk.Companion.Reader;
using Com.Jalrania.Android.Sdk.Payment;
using Com.Jalrania.Android.Sdk.Payment.Location;

namespace Com.Jalrania.Android.Sdk
{
    /// <summary>
    /// Binds this managed type to the existing Java class com.jalrania.android.sdk.CLPayment.
    /// DoNotGenerateAcw stops the build from generating a Java callable wrapper for this type,
    /// because the Java class already exists. Managed subclasses are still expected to have a Java
    /// type of their own, which the constructors below create.
    /// </summary>
    [Register("com/jalrania/android/sdk/CLPayment", DoNotGenerateAcw = true)]
    public class CLPayment : Java.Lang.Object, IParcelable, IJavaObject, IDisposable, Java.Lang.ICloneable
    {
        /// <summary>
        /// JNI class name in slash form, used by class_ref for the class lookup; it has to match
        /// the path given in the Register attribute on the class.
        /// </summary>
        const string JavaClassName = "com/jalrania/android/sdk/CLPayment";

        /// <summary>
        /// Field ID of the Java static CREATOR field; zero until the Creator getter first runs, and
        /// shared by every caller after that.
        /// </summary>
        static IntPtr CREATOR_jfieldId;
        /// <summary>
        /// Class handle that JNIEnv.FindClass fills on the first class_ref read and reuses
        /// afterwards; internal, so other types in this assembly can reach the same handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the Java no-argument constructor, looked up only when an exact CLPayment is
        /// created and kept for later instances.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// Method ID of the Java constructor taking a Parcel, cached the same way by the protected
        /// Parcel constructor.
        /// </summary>
        static IntPtr id_ctor_Landroid_os_Parcel_;

        /// <summary>
        /// Exposes the Java static CREATOR of this class as a managed IParcelableCreator, the
        /// object Android's Parcelable contract uses to recreate instances from a Parcel.
        /// </summary>
        [Register("CREATOR")]
        public static IParcelableCreator Creator
        {
            get
            {
                // JNI field IDs stay valid while the class is loaded, so one lookup is enough; two
                // threads racing here would only store the same ID twice.
                if (CREATOR_jfieldId == IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                // Only the field ID is cached: every Creator read fetches the static field again
                // and gets a new local reference.
                IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, CREATOR_jfieldId);
                // TransferLocalRef hands that local reference to GetObject, so the wrapper side,
                // not this getter, is responsible for releasing it.
                return Java.Lang.Object.GetObject<IParcelableCreator>(handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Class reference used by every ID lookup in this type; FindClass searches only while
        /// java_class_handle is still zero and otherwise returns the stored handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            // Passing java_class_handle by ref lets FindClass write the found handle back into the
            // static field, which is what makes the caching work.
            get { return JNIEnv.FindClass(JavaClassName, ref java_class_handle); }
        }

        /// <summary>
        /// The member checks below compare against this pair to tell an exact CLPayment from a
        /// managed subclass; here ThresholdClass is the CLPayment Java class itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            // Every accessor tests GetType() == ThresholdType. For an exact CLPayment the test is
            // true. For a subclass such as MyPayment it is false, and the non-virtual branch runs
            // instead.
            get { return typeof(CLPayment); }
        }

        /// <summary>
        /// Wraps an existing Java object rather than creating one; transfer tells the base class
        /// whether the wrapper takes over javaReference or only borrows it.
        /// </summary>
        protected CLPayment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object together with this managed peer; base gets a zero handle so
        /// the instance starts unbound and the body attaches the real handle.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public CLPayment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set at this point means a Java object for this instance exists
            // before the body runs, so returning avoids creating a second Java object for one
            // managed instance.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass the Java object must be of the subclass's own Java type, so
            // it is created by type and signature instead of through CLPayment's cached
            // constructor ID.
            if (GetType() != typeof(CLPayment))
            {
                // StartCreateInstance allocates the Java object and SetHandle binds it before
                // FinishCreateInstance runs the Java constructor, so calls the constructor makes
                // into overridden members can already find this managed peer.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                // An empty JValue array matches the ()V signature; the argument count must agree
                // with the signature string or the constructor call fails.
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            // Exact CLPayment path: the no-argument constructor ID is looked up once, against
            // class_ref, and reused by every later instance.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // Same two-step order as the subclass branch: bind the handle with ownership of the
            // new local reference, then run the Java constructor on it.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe CLPayment(Parcel @in) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // As in the no-argument constructor, an existing handle means the Java object is
            // already there and nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            // One JValue on the stack carries the Parcel; it holds the parcel wrapper's existing
            // handle, so no new local reference is made and none has to be deleted afterwards.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(@in);

            // Subclass path: the Java object is created as the subclass's Java type, matched by
            // the (Landroid/os/Parcel;)V signature string.
            if (GetType() != typeof(CLPayment))
            {
                // args is a raw pointer into stack memory, which stays valid for both the start
                // and finish calls because it lives until this constructor returns.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/os/Parcel;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/os/Parcel;)V", args);
                return;
            }

            // Exact CLPayment path: the Parcel constructor ID is fetched on the first such
            // construction and shared afterwards.
            if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
                id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/os/Parcel;)V");
            // Same order as elsewhere: SetHandle binds the new object before FinishCreateInstance
            // runs the Java constructor body with the Parcel argument.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_os_Parcel_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_os_Parcel_, args);
        }

        // Amount
        static Delegate cb_getAmount;
        /// <summary>
        /// Builds, once, the delegate named as the connector in the getAmount Register attribute;
        /// keeping it in a static field keeps it reachable for as long as Java may call it.
        /// </summary>
        static Delegate GetGetAmountHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps n_GetAmount in a delegate suited to being
            // called from native code, with the signature (env, this) returning a reference.
            if (cb_getAmount == null)
                cb_getAmount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAmount);
            // Later requests return the same delegate, so every registration sees one instance.
            return cb_getAmount;
        }

        /// <summary>
        /// Entry point Java uses when a managed subclass overrides Amount: it finds the managed
        /// peer for the borrowed this reference and reads the managed property.
        /// </summary>
        static IntPtr n_GetAmount(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the calling JNI frame; taking
            // ownership would delete a reference the caller still uses.
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a local reference that becomes the Java method's return value, so
            // it is not deleted here.
            return JNIEnv.NewString(self.Amount);
        }

        static Delegate cb_setAmount_Ljava_lang_String_;
        /// <summary>
        /// Connector for setAmount, created on first request and cached like the getter's.
        /// </summary>
        static Delegate GetSetAmount_Ljava_lang_String_Handler()
        {
            if (cb_setAmount_Ljava_lang_String_ == null)
                cb_setAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAmount_Ljava_lang_String_);
            return cb_setAmount_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setAmount. The incoming string reference is borrowed, so it is
        /// read with DoNotTransfer and left for the JNI frame to release.
        /// </summary>
        static void n_SetAmount_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_amount)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning through the property, not a field, means a managed override of the Amount
            // setter is the code that runs.
            self.Amount = JNIEnv.GetString(native_amount, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for getAmount and setAmount, each zero until its accessor first runs.
        /// </summary>
        static IntPtr id_getAmount;
        static IntPtr id_setAmount_Ljava_lang_String_;
        /// <summary>
        /// Amount travels as a Java String, and no parsing happens here. Setting "10.50" passes
        /// exactly that text to setAmount, and the getter returns whatever text Java holds.
        /// </summary>
        public virtual unsafe string Amount
        {
            // Ties this getter to the Java name and signature, and names GetGetAmountHandler as
            // the connector used when a subclass overrides the property.
            [Register("getAmount", "()Ljava/lang/String;", "GetGetAmountHandler")]
            get
            {
                // Lazily caches the ID against class_ref; later reads skip the lookup.
                if (id_getAmount == IntPtr.Zero)
                    id_getAmount = JNIEnv.GetMethodID(class_ref, "getAmount", "()Ljava/lang/String;");
                // For an exact CLPayment this is a normal virtual call. A subclass MyPayment takes
                // the next line instead, which calls CLPayment's Java getAmount directly. A
                // virtual call there would reach MyPayment's Java override, which calls back into
                // managed code and could loop if that override calls base.Amount.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAmount), JniHandleOwnership.TransferLocalRef);
                // GetString takes over the returned local reference and converts it. This branch
                // looks up the method ID on every call rather than using id_getAmount.
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAmount", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Registers the setter with GetSetAmount_Ljava_lang_String_Handler as its connector.
            [Register("setAmount", "(Ljava/lang/String;)V", "GetSetAmount_Ljava_lang_String_Handler")]
            set
            {
                if (id_setAmount_Ljava_lang_String_ == IntPtr.Zero)
                    id_setAmount_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setAmount", "(Ljava/lang/String;)V");
                // NewString makes a local reference owned by this setter; the finally below
                // releases it.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    // One stack slot is enough for the single String argument of setAmount.
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    // Same dispatch rule as the getter: virtual for an exact CLPayment, direct to
                    // this Java class for subclasses.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setAmount_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAmount", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    // Runs even when the Java call throws. Without it, each set would leave one
                    // local reference in the current JNI frame, and a long run of sets on one
                    // thread could fill the local reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // BankSetting
        static Delegate cb_getBankSetting;
        /// <summary>
        /// Connector delegate for getBankSetting, created on first request and then reused.
        /// </summary>
        static Delegate GetGetBankSettingHandler()
        {
            if (cb_getBankSetting == null)
                cb_getBankSetting = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBankSetting);
            return cb_getBankSetting;
        }

        /// <summary>
        /// Java-to-managed getter for an object value: the managed CLBankSetting wrapper is turned
        /// back into a JNI reference for the Java caller.
        /// </summary>
        static IntPtr n_GetBankSetting(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference from the wrapper's handle; the wrapper
            // keeps its own reference, and Java receives the new one as the return value.
            return JNIEnv.ToLocalJniHandle(self.BankSetting);
        }

        static Delegate cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
        /// <summary>
        /// Connector delegate for setBankSetting.
        /// </summary>
        static Delegate GetSetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_Handler()
        {
            if (cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ == null)
                cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_);
            return cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
        }

        /// <summary>
        /// Wraps the borrowed CLBankSetting argument without taking ownership, then stores it
        /// through the managed property so an override runs.
        /// </summary>
        static void n_SetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_(IntPtr jnienv, IntPtr native__this, IntPtr native_bankSetting)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.BankSetting = Java.Lang.Object.GetObject<Model.CLBankSetting>(native_bankSetting, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Cached method IDs for the BankSetting accessors.
        /// </summary>
        static IntPtr id_getBankSetting;
        static IntPtr id_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
        /// <summary>
        /// Object-typed property: values cross the boundary as managed wrappers around Java object
        /// references.
        /// </summary>
        public virtual unsafe Model.CLBankSetting BankSetting
        {
            [Register("getBankSetting", "()Lcom/jalrania/android/sdk/model/CLBankSetting;", "GetGetBankSettingHandler")]
            get
            {
                // The ID is resolved on the first read and cached.
                if (id_getBankSetting == IntPtr.Zero)
                    id_getBankSetting = JNIEnv.GetMethodID(class_ref, "getBankSetting", "()Lcom/jalrania/android/sdk/model/CLBankSetting;");
                // TransferLocalRef gives the returned local reference to GetObject, which either
                // reuses a wrapper already registered for that Java object or builds a new
                // CLBankSetting wrapper.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Model.CLBankSetting>(JNIEnv.CallObjectMethod(Handle, id_getBankSetting), JniHandleOwnership.TransferLocalRef);
                // Subclass path, calling CLPayment's getBankSetting directly through
                // ThresholdClass.
                return Java.Lang.Object.GetObject<Model.CLBankSetting>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBankSetting", "()Lcom/jalrania/android/sdk/model/CLBankSetting;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setBankSetting", "(Lcom/jalrania/android/sdk/model/CLBankSetting;)V", "GetSetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_Handler")]
            set
            {
                // Setter method ID cached on first assignment.
                if (id_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ == IntPtr.Zero)
                    id_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ = JNIEnv.GetMethodID(class_ref, "setBankSetting", "(Lcom/jalrania/android/sdk/model/CLBankSetting;)V");
                // Unlike the string setters, the JValue holds the wrapper's existing handle, so
                // there is no new local reference to create and no finally block to release one.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                // Virtual call for an exact CLPayment; a subclass goes straight to this Java
                // class's setBankSetting.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBankSetting", "(Lcom/jalrania/android/sdk/model/CLBankSetting;)V"), args);
            }
        }

        // BillID
        static Delegate cb_getBillID;
        /// <summary>
        /// Connector delegate for getBillID, built once.
        /// </summary>
        static Delegate GetGetBillIDHandler()
        {
            if (cb_getBillID == null)
                cb_getBillID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBillID);
            return cb_getBillID;
        }

        /// <summary>
        /// Returns the managed BillID to a Java caller as a new Java string reference.
        /// </summary>
        static IntPtr n_GetBillID(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.BillID);
        }

        static Delegate cb_setBillID_Ljava_lang_String_;
        /// <summary>
        /// Connector delegate for setBillID.
        /// </summary>
        static Delegate GetSetBillID_Ljava_lang_String_Handler()
        {
            if (cb_setBillID_Ljava_lang_String_ == null)
                cb_setBillID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetBillID_Ljava_lang_String_);
            return cb_setBillID_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the borrowed Java string into a managed string and stores it through the managed
        /// BillID, which may be overridden.
        /// </summary>
        static void n_SetBillID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_billID)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.BillID = JNIEnv.GetString(native_billID, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the BillID accessors; zero means not yet looked up.
        /// </summary>
        static IntPtr id_getBillID;
        static IntPtr id_setBillID_Ljava_lang_String_;
        /// <summary>
        /// String property handled exactly like Amount; only the Java method names differ.
        /// </summary>
        public virtual unsafe string BillID
        {
            [Register("getBillID", "()Ljava/lang/String;", "GetGetBillIDHandler")]
            get
            {
                // First read caches getBillID's ID against class_ref.
                if (id_getBillID == IntPtr.Zero)
                    id_getBillID = JNIEnv.GetMethodID(class_ref, "getBillID", "()Ljava/lang/String;");
                // For a subclass, the non-virtual call below runs CLPayment's getBillID in Java
                // even when the subclass's Java type overrides it.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getBillID), JniHandleOwnership.TransferLocalRef);
                // The method ID here is looked up on every call.
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBillID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setBillID", "(Ljava/lang/String;)V", "GetSetBillID_Ljava_lang_String_Handler")]
            set
            {
                // First assignment caches setBillID's ID.
                if (id_setBillID_Ljava_lang_String_ == IntPtr.Zero)
                    id_setBillID_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setBillID", "(Ljava/lang/String;)V");
                // Local reference created for the call; released in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    // Exact-type check decides between virtual and non-virtual dispatch.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setBillID_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBillID", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    // Deleting in finally covers the exception path too, so a failing Java setter
                    // still frees the string reference.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // ClientTimeZone
        static Delegate cb_getClientTimeZone;
        /// <summary>
        /// Connector delegate for getClientTimeZone.
        /// </summary>
        static Delegate GetGetClientTimeZoneHandler()
        {
            if (cb_getClientTimeZone == null)
                cb_getClientTimeZone = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetClientTimeZone);
            return cb_getClientTimeZone;
        }

        /// <summary>
        /// Java-to-managed getter: returns the managed ClientTimeZone as a Java string.
        /// </summary>
        static IntPtr n_GetClientTimeZone(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.ClientTimeZone);
        }

        static Delegate cb_setClientTimeZone_Ljava_lang_String_;
        /// <summary>
        /// Connector delegate for setClientTimeZone.
        /// </summary>
        static Delegate GetSetClientTimeZone_Ljava_lang_String_Handler()
        {
            if (cb_setClientTimeZone_Ljava_lang_String_ == null)
                cb_setClientTimeZone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetClientTimeZone_Ljava_lang_String_);
            return cb_setClientTimeZone_Ljava_lang_String_;
        }

        /// <summary>
        /// Borrowed argument, read with DoNotTransfer and assigned through the managed property.
        /// </summary>
        static void n_SetClientTimeZone_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_clientTimeZone)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.ClientTimeZone = JNIEnv.GetString(native_clientTimeZone, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the ClientTimeZone accessors.
        /// </summary>
        static IntPtr id_getClientTimeZone;
        static IntPtr id_setClientTimeZone_Ljava_lang_String_;
        /// <summary>
        /// Time zone carried as plain text; nothing here checks its format, so any string, an empty
        /// one included, reaches setClientTimeZone as given.
        /// </summary>
        public virtual unsafe string ClientTimeZone
        {
            [Register("getClientTimeZone", "()Ljava/lang/String;", "GetGetClientTimeZoneHandler")]
            get
            {
                // ID cached on first read.
                if (id_getClientTimeZone == IntPtr.Zero)
                    id_getClientTimeZone = JNIEnv.GetMethodID(class_ref, "getClientTimeZone", "()Ljava/lang/String;");
                // Exact CLPayment: virtual call; otherwise the next line calls CLPayment's Java
                // implementation directly.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getClientTimeZone), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getClientTimeZone", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setClientTimeZone", "(Ljava/lang/String;)V", "GetSetClientTimeZone_Ljava_lang_String_Handler")]
            set
            {
                // Setter ID cached on first assignment.
                if (id_setClientTimeZone_Ljava_lang_String_ == IntPtr.Zero)
                    id_setClientTimeZone_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setClientTimeZone", "(Ljava/lang/String;)V");
                // New local string reference, owned here until the finally block runs.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    // Same dispatch rule as the other setters.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setClientTimeZone_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setClientTimeZone", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    // Releases the string reference created for this call.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Description
        static Delegate cb_getDescription;
        /// <summary>
        /// Connector delegate for getDescription.
        /// </summary>
        static Delegate GetGetDescriptionHandler()
        {
            if (cb_getDescription == null)
                cb_getDescription = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDescription);
            return cb_getDescription;
        }

        /// <summary>
        /// Returns the managed Description to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetDescription(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Description);
        }

        static Delegate cb_setDescription_Ljava_lang_String_;
        /// <summary>
        /// Connector delegate for setDescription.
        /// </summary>
        static Delegate GetSetDescription_Ljava_lang_String_Handler()
        {
            if (cb_setDescription_Ljava_lang_String_ == null)
                cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDescription_Ljava_lang_String_);
            return cb_setDescription_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the borrowed Java string and stores it through the managed property.
        /// </summary>
        static void n_SetDescription_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_description)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Description = JNIEnv.GetString(native_description, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the Description accessors.
        /// </summary>
        static IntPtr id_getDescription;
        static IntPtr id_setDescription_Ljava_lang_String_;
        /// <summary>
        /// Free-text property following the same string pattern as Amount.
        /// </summary>
        public virtual unsafe string Description
        {
            [Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get
            {
                // Cached on the first read.
                if (id_getDescription == IntPtr.Zero)
                    id_getDescription = JNIEnv.GetMethodID(class_ref, "getDescription", "()Ljava/lang/String;");
                // Virtual for an exact CLPayment; non-virtual to the CLPayment Java class for
                // subclasses.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
            set
            {
                // Cached on the first assignment.
                if (id_setDescription_Ljava_lang_String_ == IntPtr.Zero)
                    id_setDescription_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setDescription", "(Ljava/lang/String;)V");
                // The local reference made here lives only for this call.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setDescription_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDescription", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    // Released whether or not setDescription threw.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Email
        static Delegate cb_getEmail;
        /// <summary>
        /// Connector delegate for getEmail.
        /// </summary>
        static Delegate GetGetEmailHandler()
        {
            if (cb_getEmail == null)
                cb_getEmail = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetEmail);
            return cb_getEmail;
        }

        /// <summary>
        /// Returns the managed Email to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetEmail(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Email);
        }

        static Delegate cb_setEmail_Ljava_lang_String_;
        /// <summary>
        /// Connector delegate for setEmail.
        /// </summary>
        static Delegate GetSetEmail_Ljava_lang_String_Handler()
        {
            if (cb_setEmail_Ljava_lang_String_ == null)
                cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetEmail_Ljava_lang_String_);
            return cb_setEmail_Ljava_lang_String_;
        }

        /// <summary>
        /// Borrowed string argument, converted and stored through the managed property.
        /// </summary>
        static void n_SetEmail_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_email)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Email = JNIEnv.GetString(native_email, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the Email accessors.
        /// </summary>
        static IntPtr id_getEmail;
        static IntPtr id_setEmail_Ljava_lang_String_;
        /// <summary>
        /// Stored as plain text; no address validation happens in this wrapper.
        /// </summary>
        public virtual unsafe string Email
        {
            [Register("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
            get
            {
                // Cached on the first read.
                if (id_getEmail == IntPtr.Zero)
                    id_getEmail = JNIEnv.GetMethodID(class_ref, "getEmail", "()Ljava/lang/String;");
                // The exact-type check keeps subclass calls from re-entering a managed override.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEmail", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
            set
            {
                // Cached on the first assignment.
                if (id_setEmail_Ljava_lang_String_ == IntPtr.Zero)
                    id_setEmail_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setEmail", "(Ljava/lang/String;)V");
                // One local reference per set, freed below.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setEmail_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setEmail", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    // Frees the string reference even on the exception path.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Image
        static Delegate cb_getImage;
        /// <summary>
        /// Connector delegate for getImage.
        /// </summary>
        static Delegate GetGetImageHandler()
        {
            if (cb_getImage == null)
                cb_getImage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetImage);
            return cb_getImage;
        }

        /// <summary>
        /// Returns the managed Image string to Java.
        /// </summary>
        static IntPtr n_GetImage(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Image);
        }

        static Delegate cb_setImage_Ljava_lang_String_;
        /// <summary>
        /// Connector delegate for setImage.
        /// </summary>
        static Delegate GetSetImage_Ljava_lang_String_Handler()
        {
            if (cb_setImage_Ljava_lang_String_ == null)
                cb_setImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetImage_Ljava_lang_String_);
            return cb_setImage_Ljava_lang_String_;
        }

        /// <summary>
        /// Stores the borrowed Java string through the managed Image property.
        /// </summary>
        static void n_SetImage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_image)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Image = JNIEnv.GetString(native_image, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the Image accessors.
        /// </summary>
        static IntPtr id_getImage;
        static IntPtr id_setImage_Ljava_lang_String_;
        /// <summary>
        /// Typed as a string, so it crosses JNI as text; no image data is decoded here.
        /// </summary>
        public virtual unsafe string Image
        {
            [Register("getImage", "()Ljava/lang/String;", "GetGetImageHandler")]
            get
            {
                // Cached on the first read.
                if (id_getImage == IntPtr.Zero)
                    id_getImage = JNIEnv.GetMethodID(class_ref, "getImage", "()Ljava/lang/String;");
                // Virtual or non-virtual call, chosen by the exact-type check.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getImage), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getImage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setImage", "(Ljava/lang/String;)V", "GetSetImage_Ljava_lang_String_Handler")]
            set
            {
                // Cached on the first assignment.
                if (id_setImage_Ljava_lang_String_ == IntPtr.Zero)
                    id_setImage_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setImage", "(Ljava/lang/String;)V");
                // Local reference owned by this setter until the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setImage_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setImage", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    // Released after the call, including when it throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // ItemImage
        static Delegate cb_getItemImage;
        /// <summary>
        /// Connector delegate for getItemImage.
        /// </summary>
        static Delegate GetGetItemImageHandler()
        {
            if (cb_getItemImage == null)
                cb_getItemImage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetItemImage);
            return cb_getItemImage;
        }

        /// <summary>
        /// Returns the managed ItemImage to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetItemImage(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.ItemImage);
        }

        static Delegate cb_setItemImage_Ljava_lang_String_;
        /// <summary>
        /// Connector delegate for setItemImage.
        /// </summary>
        static Delegate GetSetItemImage_Ljava_lang_String_Handler()
        {
            if (cb_setItemImage_Ljava_lang_String_ == null)
                cb_setItemImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetItemImage_Ljava_lang_String_);
            return cb_setItemImage_Ljava_lang_String_;
        }

        /// <summary>
        /// The parameter is named native_image but carries the setItemImage argument; it is
        /// borrowed and read with DoNotTransfer.
        /// </summary>
        static void n_SetItemImage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_image)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.ItemImage = JNIEnv.GetString(native_image, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the ItemImage accessors, separate from the Image ones.
        /// </summary>
        static IntPtr id_getItemImage;
        static IntPtr id_setItemImage_Ljava_lang_String_;
        /// <summary>
        /// A second string property alongside Image, bound to its own getItemImage and setItemImage
        /// Java methods.
        /// </summary>
        public virtual unsafe string ItemImage
        {
            [Register("getItemImage", "()Ljava/lang/String;", "GetGetItemImageHandler")]
            get
            {
                // Cached on the first read.
                if (id_getItemImage == IntPtr.Zero)
                    id_getItemImage = JNIEnv.GetMethodID(class_ref, "getItemImage", "()Ljava/lang/String;");
                // Exact CLPayment takes the virtual call.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getItemImage), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getItemImage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setItemImage", "(Ljava/lang/String;)V", "GetSetItemImage_Ljava_lang_String_Handler")]
            set
            {
                // Cached on the first assignment.
                if (id_setItemImage_Ljava_lang_String_ == IntPtr.Zero)
                    id_setItemImage_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setItemImage", "(Ljava/lang/String;)V");
                // New local string reference for this call.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setItemImage_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setItemImage", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    // Released in finally so each set leaves no reference behind.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // LocationModel
        static Delegate cb_getLocationModel;
        /// <summary>
        /// Connector delegate for getLocationModel.
        /// </summary>
        static Delegate GetGetLocationModelHandler()
        {
            if (cb_getLocationModel == null)
                cb_getLocationModel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLocationModel);
            return cb_getLocationModel;
        }

        /// <summary>
        /// Java-to-managed getter: converts the managed LocationModel wrapper into a new local
        /// reference for Java.
        /// </summary>
        static IntPtr n_GetLocationModel(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.LocationModel);
        }

        static Delegate cb_setLocationModel_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
        /// <summary>
        /// Connector delegate for setLocationModel.
        /// </summary>
        static Delegate GetSetLocationModel_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler()
        {
            if (cb_setLocationModel_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == null)
                cb_setLocationModel_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLocationModel_Lcom_jalrania_android_sdk_payment_location_LocationModel_);
            return cb_setLocationModel_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
        }

        /// <summary>
        /// Wraps the borrowed LocationModel reference without owning it and assigns it through the
        /// managed property.
        /// </summary>
        static void n_SetLocationModel_Lcom_jalrania_android_sdk_payment_location_LocationModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_locationModel)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.LocationModel = Java.Lang.Object.GetObject<Payment.Location.LocationModel>(native_locationModel, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the LocationModel accessors.
        /// </summary>
        static IntPtr id_getLocationModel;
        static IntPtr id_setLocationModel_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
        /// <summary>
        /// Object property whose type lives in the Payment.Location namespace and maps to the
        /// payment/location Java package in the signatures.
        /// </summary>
        public virtual unsafe Payment.Location.LocationModel LocationModel
        {
            [Register("getLocationModel", "()Lcom/jalrania/android/sdk/payment/location/LocationModel;", "GetGetLocationModelHandler")]
            get
            {
                // Cached on the first read.
                if (id_getLocationModel == IntPtr.Zero)
                    id_getLocationModel = JNIEnv.GetMethodID(class_ref, "getLocationModel", "()Lcom/jalrania/android/sdk/payment/location/LocationModel;");
                // The returned local reference is handed to GetObject, which produces the
                // LocationModel wrapper.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Payment.Location.LocationModel>(JNIEnv.CallObjectMethod(Handle, id_getLocationModel), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<Payment.Location.LocationModel>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLocationModel", "()Lcom/jalrania/android/sdk/payment/location/LocationModel;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setLocationModel", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", "GetSetLocationModel_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler")]
            set
            {
                // Cached on the first assignment.
                if (id_setLocationModel_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == IntPtr.Zero)
                    id_setLocationModel_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNIEnv.GetMethodID(class_ref, "setLocationModel", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V");
                // The wrapper's handle is passed as is; no reference is created, so there is
                // nothing to delete.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                // Subclasses go straight to this Java class's setLocationModel.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setLocationModel_Lcom_jalrania_android_sdk_payment_location_LocationModel_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setLocationModel", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V"), args);
            }
        }

        // MerchantTransactionID
        static Delegate cb_getMerchantTransactionID;
        /// <summary>
        /// Connector delegate for getMerchantTransactionID.
        /// </summary>
        static Delegate GetGetMerchantTransactionIDHandler()
        {
            if (cb_getMerchantTransactionID == null)
                cb_getMerchantTransactionID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMerchantTransactionID);
            return cb_getMerchantTransactionID;
        }

        /// <summary>
        /// Returns the managed MerchantTransactionID to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetMerchantTransactionID(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.MerchantTransactionID);
        }

        static Delegate cb_setMerchantTransactionID_Ljava_lang_String_;
        /// <summary>
        /// Connector delegate for setMerchantTransactionID.
        /// </summary>
        static Delegate GetSetMerchantTransactionID_Ljava_lang_String_Handler()
        {
            if (cb_setMerchantTransactionID_Ljava_lang_String_ == null)
                cb_setMerchantTransactionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMerchantTransactionID_Ljava_lang_String_);
            return cb_setMerchantTransactionID_Ljava_lang_String_;
        }

        /// <summary>
        /// Borrowed string argument, converted and stored through the managed property.
        /// </summary>
        static void n_SetMerchantTransactionID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_merchantTransactionID)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.MerchantTransactionID = JNIEnv.GetString(native_merchantTransactionID, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the MerchantTransactionID accessors.
        /// </summary>
        static IntPtr id_getMerchantTransactionID;
        static IntPtr id_setMerchantTransactionID_Ljava_lang_String_;
        /// <summary>
        /// String identifier passed through unchanged; no uniqueness or format check happens here.
        /// </summary>
        public virtual unsafe string MerchantTransactionID
        {
            [Register("getMerchantTransactionID", "()Ljava/lang/String;", "GetGetMerchantTransactionIDHandler")]
            get
            {
                // Cached on the first read.
                if (id_getMerchantTransactionID == IntPtr.Zero)
                    id_getMerchantTransactionID = JNIEnv.GetMethodID(class_ref, "getMerchantTransactionID", "()Ljava/lang/String;");
                // Exact-type check selects virtual dispatch.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getMerchantTransactionID), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMerchantTransactionID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setMerchantTransactionID", "(Ljava/lang/String;)V", "GetSetMerchantTransactionID_Ljava_lang_String_Handler")]
            set
            {
                // Cached on the first assignment.
                if (id_setMerchantTransactionID_Ljava_lang_String_ == IntPtr.Zero)
                    id_setMerchantTransactionID_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setMerchantTransactionID", "(Ljava/lang/String;)V");
                // Local reference created for the argument, owned by this setter.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setMerchantTransactionID_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setMerchantTransactionID", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    // Released in finally so the reference never outlives the call.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // PhoneNo
        static Delegate cb_getPhoneNo;
        /// <summary>
        /// Connector delegate for getPhoneNo.
        /// </summary>
        static Delegate GetGetPhoneNoHandler()
        {
            if (cb_getPhoneNo == null)
                cb_getPhoneNo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPhoneNo);
            return cb_getPhoneNo;
        }

        /// <summary>
        /// Returns the managed PhoneNo to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetPhoneNo(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.PhoneNo);
        }

        static Delegate cb_setPhoneNo_Ljava_lang_String_;
        /// <summary>
        /// Connector delegate for setPhoneNo.
        /// </summary>
        static Delegate GetSetPhoneNo_Ljava_lang_String_Handler()
        {
            if (cb_setPhoneNo_Ljava_lang_String_ == null)
                cb_setPhoneNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPhoneNo_Ljava_lang_String_);
            return cb_setPhoneNo_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the borrowed Java string and stores it through the managed property.
        /// </summary>
        static void n_SetPhoneNo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_phoneNo)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.PhoneNo = JNIEnv.GetString(native_phoneNo, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the PhoneNo accessors.
        /// </summary>
        static IntPtr id_getPhoneNo;
        static IntPtr id_setPhoneNo_Ljava_lang_String_;
        /// <summary>
        /// Kept as text, so leading zeros and signs such as "+" survive unchanged; nothing here
        /// normalises the number.
        /// </summary>
        public virtual unsafe string PhoneNo
        {
            [Register("getPhoneNo", "()Ljava/lang/String;", "GetGetPhoneNoHandler")]
            get
            {
                // Cached on the first read.
                if (id_getPhoneNo == IntPtr.Zero)
                    id_getPhoneNo = JNIEnv.GetMethodID(class_ref, "getPhoneNo", "()Ljava/lang/String;");
                // Virtual for an exact CLPayment, non-virtual otherwise.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getPhoneNo), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPhoneNo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPhoneNo", "(Ljava/lang/String;)V", "GetSetPhoneNo_Ljava_lang_String_Handler")]
            set
            {
                // Cached on the first assignment.
                if (id_setPhoneNo_Ljava_lang_String_ == IntPtr.Zero)
                    id_setPhoneNo_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setPhoneNo", "(Ljava/lang/String;)V");
                // One local reference for the argument.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setPhoneNo_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPhoneNo", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    // Deleted in finally, as in every string setter here.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // ReaderCompanion
        static Delegate cb_getReaderCompanion;
        /// <summary>
        /// Connector delegate for getReaderCompanion.
        /// </summary>
        static Delegate GetGetReaderCompanionHandler()
        {
            if (cb_getReaderCompanion == null)
                cb_getReaderCompanion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetReaderCompanion);
            return cb_getReaderCompanion;
        }

        /// <summary>
        /// Java-to-managed getter: the managed CLReaderCompanion wrapper goes back to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_GetReaderCompanion(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.ReaderCompanion);
        }

        static Delegate cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
        /// <summary>
        /// Connector delegate for setReaderCompanion.
        /// </summary>
        static Delegate GetSetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler()
        {
            if (cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
                cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
            return cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
        }

        /// <summary>
        /// Borrowed reference wrapped as CLReaderCompanion with DoNotTransfer, then assigned
        /// through the managed property.
        /// </summary>
        static void n_SetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_(IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.ReaderCompanion = Java.Lang.Object.GetObject<Companion.Reader.CLReaderCompanion>(native_readerCompanion, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the ReaderCompanion accessors.
        /// </summary>
        static IntPtr id_getReaderCompanion;
        static IntPtr id_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
        /// <summary>
        /// Object property typed from the Companion.Reader namespace, matching the companion/reader
        /// Java package in its signatures.
        /// </summary>
        public virtual unsafe Companion.Reader.CLReaderCompanion ReaderCompanion
        {
            [Register("getReaderCompanion", "()Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;", "GetGetReaderCompanionHandler")]
            get
            {
                // Cached on the first read.
                if (id_getReaderCompanion == IntPtr.Zero)
                    id_getReaderCompanion = JNIEnv.GetMethodID(class_ref, "getReaderCompanion", "()Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;");
                // GetObject takes over the returned local reference and yields the wrapper.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Companion.Reader.CLReaderCompanion>(JNIEnv.CallObjectMethod(Handle, id_getReaderCompanion), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<Companion.Reader.CLReaderCompanion>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getReaderCompanion", "()Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setReaderCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetSetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
            set
            {
                // Cached on the first assignment.
                if (id_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
                    id_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID(class_ref, "setReaderCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
                // Passes the wrapper's existing handle; no reference cleanup is needed.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                // Exact-type check chooses the call form.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setReaderCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V"), args);
            }
        }

        // SecurityType
        static Delegate cb_getSecurityType;
        /// <summary>
        /// Connector delegate for getSecurityType.
        /// </summary>
        static Delegate GetGetSecurityTypeHandler()
        {
            if (cb_getSecurityType == null)
                cb_getSecurityType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSecurityType);
            return cb_getSecurityType;
        }

        /// <summary>
        /// Returns the managed SecurityType wrapper to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetSecurityType(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SecurityType);
        }

        static Delegate cb_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_;
        /// <summary>
        /// Connector delegate for setSecurityType.
        /// </summary>
        static Delegate GetSetSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_Handler()
        {
            if (cb_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_ == null)
                cb_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_);
            return cb_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_;
        }

        /// <summary>
        /// Wraps the borrowed argument as a SECURITY_TYPE wrapper and stores it through the managed
        /// property.
        /// </summary>
        static void n_SetSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_(IntPtr jnienv, IntPtr native__this, IntPtr native_securityType)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.SecurityType = Java.Lang.Object.GetObject<Bean.JSONServiceDTO.SECURITY_TYPE>(native_securityType, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the SecurityType accessors.
        /// </summary>
        static IntPtr id_getSecurityType;
        static IntPtr id_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_;
        /// <summary>
        /// The $ in the JNI signatures marks SECURITY_TYPE as a nested class of JSONServiceDTO,
        /// which C# names Bean.JSONServiceDTO.SECURITY_TYPE. The value is a wrapped Java object
        /// reference, not a C# enum.
        /// </summary>
        public virtual unsafe Bean.JSONServiceDTO.SECURITY_TYPE SecurityType
        {
            [Register("getSecurityType", "()Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;", "GetGetSecurityTypeHandler")]
            get
            {
                // Cached on the first read; the nested-class signature must keep the $ form for
                // GetMethodID to find the method.
                if (id_getSecurityType == IntPtr.Zero)
                    id_getSecurityType = JNIEnv.GetMethodID(class_ref, "getSecurityType", "()Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;");
                // The returned reference is wrapped as SECURITY_TYPE through GetObject.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Bean.JSONServiceDTO.SECURITY_TYPE>(JNIEnv.CallObjectMethod(Handle, id_getSecurityType), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<Bean.JSONServiceDTO.SECURITY_TYPE>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSecurityType", "()Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSecurityType", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;)V", "GetSetSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_Handler")]
            set
            {
                // Cached on the first assignment.
                if (id_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_ == IntPtr.Zero)
                    id_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_ = JNIEnv.GetMethodID(class_ref, "setSecurityType", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;)V");
                // The wrapper's handle is used directly as the argument.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                // Virtual for an exact CLPayment, non-virtual for subclasses.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSecurityType", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE;)V"), args);
            }
        }

        // TransactionNameEnum
        static Delegate cb_getTransactionNameEnum;
        /// <summary>
        /// Connector delegate for getTransactionNameEnum.
        /// </summary>
        static Delegate GetGetTransactionNameEnumHandler()
        {
            if (cb_getTransactionNameEnum == null)
                cb_getTransactionNameEnum = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTransactionNameEnum);
            return cb_getTransactionNameEnum;
        }

        /// <summary>
        /// Returns the managed TransactionNameEnum wrapper to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetTransactionNameEnum(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.TransactionNameEnum);
        }

        static Delegate cb_setTransactionNameEnum_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_;
        /// <summary>
        /// Connector delegate for setTransactionNameEnum.
        /// </summary>
        static Delegate GetSetTransactionNameEnum_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_Handler()
        {
            if (cb_setTransactionNameEnum_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ == null)
                cb_setTransactionNameEnum_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetTransactionNameEnum_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_);
            return cb_setTransactionNameEnum_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_;
        }

        /// <summary>
        /// Borrowed argument wrapped with DoNotTransfer and assigned through the managed property.
        /// </summary>
        static void n_SetTransactionNameEnum_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_(IntPtr jnienv, IntPtr native__this, IntPtr native_transactionNameEnum)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.TransactionNameEnum = Java.Lang.Object.GetObject<Model.CLTransactionNameEnum>(native_transactionNameEnum, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the TransactionNameEnum accessors.
        /// </summary>
        static IntPtr id_getTransactionNameEnum;
        static IntPtr id_setTransactionNameEnum_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_;
        /// <summary>
        /// Despite its name, the value is handled like the other object properties: a wrapper
        /// around a Java object reference.
        /// </summary>
        public virtual unsafe Model.CLTransactionNameEnum TransactionNameEnum
        {
            [Register("getTransactionNameEnum", "()Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;", "GetGetTransactionNameEnumHandler")]
            get
            {
                // Cached on the first read.
                if (id_getTransactionNameEnum == IntPtr.Zero)
                    id_getTransactionNameEnum = JNIEnv.GetMethodID(class_ref, "getTransactionNameEnum", "()Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;");
                // GetObject receives ownership of the returned local reference.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Model.CLTransactionNameEnum>(JNIEnv.CallObjectMethod(Handle, id_getTransactionNameEnum), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<Model.CLTransactionNameEnum>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTransactionNameEnum", "()Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTransactionNameEnum", "(Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;)V", "GetSetTransactionNameEnum_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_Handler")]
            set
            {
                // Cached on the first assignment.
                if (id_setTransactionNameEnum_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ == IntPtr.Zero)
                    id_setTransactionNameEnum_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ = JNIEnv.GetMethodID(class_ref, "setTransactionNameEnum", "(Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;)V");
                // No new reference is made for the argument, so no cleanup follows.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                // Exact-type check picks virtual or direct dispatch.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setTransactionNameEnum_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setTransactionNameEnum", "(Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;)V"), args);
            }
        }

        // TransactionType
        static Delegate cb_getTransactionType;
        /// <summary>
        /// Connector delegate for getTransactionType.
        /// </summary>
        static Delegate GetGetTransactionTypeHandler()
        {
            if (cb_getTransactionType == null)
                cb_getTransactionType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTransactionType);
            return cb_getTransactionType;
        }

        /// <summary>
        /// Returns the managed TransactionType wrapper to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetTransactionType(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.TransactionType);
        }

        static Delegate cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
        /// <summary>
        /// Connector delegate for setTransactionType.
        /// </summary>
        static Delegate GetSetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_Handler()
        {
            if (cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ == null)
                cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_);
            return cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
        }

        /// <summary>
        /// Borrowed argument wrapped and stored through the managed TransactionType.
        /// </summary>
        static void n_SetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_(IntPtr jnienv, IntPtr native__this, IntPtr native_transactionType)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.TransactionType = Java.Lang.Object.GetObject<Bean.TransactionType>(native_transactionType, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the TransactionType accessors.
        /// </summary>
        static IntPtr id_getTransactionType;
        static IntPtr id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
        /// <summary>
        /// Object property bound to the bean package's TransactionType Java type, which is separate
        /// from TransactionNameEnum above.
        /// </summary>
        public virtual unsafe Bean.TransactionType TransactionType
        {
            [Register("getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;", "GetGetTransactionTypeHandler")]
            get
            {
                // Cached on the first read.
                if (id_getTransactionType == IntPtr.Zero)
                    id_getTransactionType = JNIEnv.GetMethodID(class_ref, "getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;");
                // The wrapper is built from the returned local reference, which GetObject now
                // owns.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Bean.TransactionType>(JNIEnv.CallObjectMethod(Handle, id_getTransactionType), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<Bean.TransactionType>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V", "GetSetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_Handler")]
            set
            {
                // Cached on the first assignment.
                if (id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ == IntPtr.Zero)
                    id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ = JNIEnv.GetMethodID(class_ref, "setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V");
                // Handle passed straight through with no reference to release.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                // Virtual for an exact CLPayment; subclasses call this Java class's method
                // directly.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V"), args);
            }
        }

        // VerificationMode
        static Delegate cb_getVerificationMode;
        /// <summary>
        /// Connector delegate for getVerificationMode.
        /// </summary>
        static Delegate GetGetVerificationModeHandler()
        {
            if (cb_getVerificationMode == null)
                cb_getVerificationMode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetVerificationMode);
            return cb_getVerificationMode;
        }

        /// <summary>
        /// Returns the managed VerificationMode wrapper to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetVerificationMode(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.VerificationMode);
        }

        static Delegate cb_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_;
        /// <summary>
        /// Connector delegate for setVerificationMode.
        /// </summary>
        static Delegate GetSetVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_Handler()
        {
            if (cb_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_ == null)
                cb_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_);
            return cb_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_;
        }

        /// <summary>
        /// Wraps the borrowed argument and assigns it through the managed property.
        /// </summary>
        static void n_SetVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_(IntPtr jnienv, IntPtr native__this, IntPtr native_verificationMode)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.VerificationMode = Java.Lang.Object.GetObject<Payment.CLVerificationMode>(native_verificationMode, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Method IDs for the VerificationMode accessors.
        /// </summary>
        static IntPtr id_getVerificationMode;
        static IntPtr id_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_;
        /// <summary>
        /// Bound to com.jalrania.android.sdk.payment.CLVerificationMode, written
        /// Payment.CLVerificationMode in C#.
        /// </summary>
        public virtual unsafe Payment.CLVerificationMode VerificationMode
        {
            [Register("getVerificationMode", "()Lcom/jalrania/android/sdk/payment/CLVerificationMode;", "GetGetVerificationModeHandler")]
            get
            {
                // Cached on the first read.
                if (id_getVerificationMode == IntPtr.Zero)
                    id_getVerificationMode = JNIEnv.GetMethodID(class_ref, "getVerificationMode", "()Lcom/jalrania/android/sdk/payment/CLVerificationMode;");
                // GetObject takes over the returned reference and yields the wrapper.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Payment.CLVerificationMode>(JNIEnv.CallObjectMethod(Handle, id_getVerificationMode), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<Payment.CLVerificationMode>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getVerificationMode", "()Lcom/jalrania/android/sdk/payment/CLVerificationMode;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setVerificationMode", "(Lcom/jalrania/android/sdk/payment/CLVerificationMode;)V", "GetSetVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_Handler")]
            set
            {
                // Cached on the first assignment.
                if (id_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_ == IntPtr.Zero)
                    id_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_ = JNIEnv.GetMethodID(class_ref, "setVerificationMode", "(Lcom/jalrania/android/sdk/payment/CLVerificationMode;)V");
                // The wrapper's handle is the sole argument; nothing needs deleting afterwards.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                // Same exact-type dispatch rule as every other setter.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setVerificationMode", "(Lcom/jalrania/android/sdk/payment/CLVerificationMode;)V"), args);
            }
        }

        // Clone
        static Delegate cb_clone;
        /// <summary>
        /// Connector delegate for clone, used when a managed subclass overrides Clone.
        /// </summary>
        static Delegate GetCloneHandler()
        {
            if (cb_clone == null)
                cb_clone = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Clone);
            return cb_clone;
        }

        /// <summary>
        /// Java-to-managed clone: calls the managed Clone and returns its result to Java.
        /// </summary>
        static IntPtr n_Clone(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a fresh local reference to the cloned object's wrapper
            // handle.
            return JNIEnv.ToLocalJniHandle(self.Clone());
        }

        static IntPtr id_clone;
        /// <summary>
        /// Calls the Java clone(). The result is typed as Java.Lang.Object, so a caller wanting a
        /// CLPayment has to convert it, for example with JavaCast&lt;CLPayment&gt;().
        /// </summary>
        [Register("clone", "()Ljava/lang/Object;", "GetCloneHandler")]
        public virtual Java.Lang.Object Clone()
        {
            // ID for clone cached on the first call.
            if (id_clone == IntPtr.Zero)
                id_clone = JNIEnv.GetMethodID(class_ref, "clone", "()Ljava/lang/Object;");
            // Virtual for an exact CLPayment; a subclass gets the CLPayment Java clone through the
            // non-virtual branch.
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_clone), JniHandleOwnership.TransferLocalRef);
            // The returned local reference is handed to GetObject as a plain Java.Lang.Object
            // wrapper.
            return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clone", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
        }

        // DescribeContents
        static Delegate cb_describeContents;
        /// <summary>
        /// Connector delegate for describeContents; its delegate type returns int, not a reference.
        /// </summary>
        static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// A primitive int goes back to Java as is, so no reference handling is needed.
        /// </summary>
        static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.DescribeContents();
        }

        static IntPtr id_describeContents;
        /// <summary>
        /// Returns the Parcelable content flags from Java. Under Android's Parcelable contract, bit
        /// 1 (CONTENTS_FILE_DESCRIPTOR) signals file descriptors in the parcel and 0 means none.
        /// </summary>
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual int DescribeContents()
        {
            // Cached on the first call.
            if (id_describeContents == IntPtr.Zero)
                id_describeContents = JNIEnv.GetMethodID(class_ref, "describeContents", "()I");
            // Exact CLPayment: virtual int call.
            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_describeContents);
            // Subclass: calls CLPayment's Java describeContents directly, looking up the ID each
            // time.
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "describeContents", "()I"));
        }

        // WriteToParcel
        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
        /// <summary>
        /// Connector delegate for writeToParcel; its delegate type carries the extra int flags
        /// argument.
        /// </summary>
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Java-to-managed path: wraps the borrowed Parcel and turns the int flags back into
        /// ParcelableWriteFlags before calling the possibly overridden managed method.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            var self = Java.Lang.Object.GetObject<CLPayment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // dest belongs to the Java caller, so it is wrapped with DoNotTransfer.
            var dest = Java.Lang.Object.GetObject<Parcel>(native_dest, JniHandleOwnership.DoNotTransfer);
            // Java passing 1 casts to ParcelableWriteFlags.ReturnValue, and 0 casts to None; any
            // other bits are kept as they are by the cast.
            self.WriteToParcel(dest, (ParcelableWriteFlags)native_flags);
        }

        static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
        /// <summary>
        /// Writes this object into dest entirely through the Java writeToParcel; no fields are
        /// written in managed code. [GeneratedEnum] marks flags as a bound form of a Java int.
        /// </summary>
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            // Cached on the first call.
            if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
                id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
            // Two stack slots: the Parcel's existing handle, borrowed, and the flags as a JNI int.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(dest);
            args[1] = new JValue((int)flags);
            // Virtual for an exact CLPayment; a subclass calls CLPayment's Java writeToParcel
            // directly, so an override on the subclass's Java type is not re-entered.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_writeToParcel_Landroid_os_Parcel_I, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), args);
        }
    }
}
