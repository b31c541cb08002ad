/*
 * Exposes a group of static Java methods that each return a string, so .NET code can call them
 * through JNI. Every wrapper takes the same path. It resolves the Java class through class_ref and
 * looks up its own static method ID on first use, caching it. It then packs any arguments into a
 * stack-allocated JValue array, calls the Java method, and turns the returned Java string into a
 * .NET string while releasing the local reference. The cached class handle is the only state the
 * methods share. No public member touches instance state, so callers never construct this type.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Printer
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLMessageBuilder']"
    [global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/companion/printer/CLMessageBuilder", DoNotGenerateAcw=true)]
    public class CLMessageBuilder : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI class reference once it has been found. It starts as IntPtr.Zero and is
        /// filled by the first read of class_ref; later reads reuse it. The new modifier hides the
        /// base member of the same name, so this type resolves its own Java class rather than the
        /// base one.
        /// </summary>
        internal static new System.IntPtr java_class_handle;
        internal static new System.IntPtr class_ref {
            get {
                // FindClass receives the field by ref, so the lookup by slash-separated Java name
                // only runs while the field is still zero. If the Java class cannot be found, this
                // getter throws, and every wrapper below fails on its first call, because each one
                // reads class_ref first.
                return global::Android.Runtime.JNIEnv.FindClass ("com/jalrania/android/sdk/companion/printer/CLMessageBuilder", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base which Java class counts as this type's own. Paired with
        /// ThresholdType, it lets the base tell an exact instance of this wrapper apart from a
        /// managed subclass.
        /// </summary>
        protected override System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed half of that pair. It must name this exact type, because a subclass reports
        /// its own type here instead.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CLMessageBuilder); }
        }

        /// <summary>
        /// Lets the runtime wrap a Java object it already holds; transfer says whether the wrapper
        /// takes over, copies or leaves the incoming reference. It is protected and no other
        /// constructor is declared, so outside code can only use the static methods.
        /// </summary>
        protected CLMessageBuilder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached JNI method ID; zero means not yet resolved. The suffix of the field name spells
        /// out the parameter list, so each overload keeps its own slot and never reuses another
        /// method's ID.
        /// </summary>
        static IntPtr id_buildCashMessageDP250_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        /// <summary>
        /// Binds this wrapper to the Java method by name and JNI signature: one object parameter of
        /// the payment response class, returning java/lang/String. The signature text must match
        /// the string passed to GetStaticMethodID below, or registration and lookup describe
        /// different methods.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("buildCashMessageDP250", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;", "")]
        public unsafe static string BuildCashMessageDP250 (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
        {
            // Resolves the ID only on the first call. If no static method with exactly this name
            // and signature exists, GetStaticMethodID throws and nothing is stored, so the next
            // call tries the lookup again.
            if (id_buildCashMessageDP250_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_buildCashMessageDP250_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetStaticMethodID (class_ref, "buildCashMessageDP250", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;");
            // One JValue slot per Java parameter. stackalloc places the array on the stack for the
            // length of this call, so nothing needs freeing, and the pointer must not escape this
            // method.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the managed response by its Java handle. A null transaction becomes a Java
            // null argument, and how that is handled is up to the Java method.
            __args [0] = new JValue (transaction);
            // The call yields a local reference to a Java string. GetString copies it into a .NET
            // string, and TransferLocalRef then deletes that reference, so repeated calls do not
            // pile up local references. A null Java result comes back as a null string.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildCashMessageDP250_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// A separate cache for the second one-argument builder. It shares class_ref with every
        /// wrapper but never the method ID, because an ID belongs to exactly one name and
        /// signature.
        /// </summary>
        static IntPtr id_buildCashMessageDP350_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        [global::Android.Runtime.RegisterAttribute ("buildCashMessageDP350", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;", "")]
        public unsafe static string BuildCashMessageDP350 (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
        {
            // The signature string matches the one above exactly; only the Java method name
            // differs. A misspelled name alone is therefore enough to make the first call throw.
            if (id_buildCashMessageDP350_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_buildCashMessageDP350_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetStaticMethodID (class_ref, "buildCashMessageDP350", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Same single-slot packing. The order of slots must follow the order of parameters in
            // the JNI signature.
            __args [0] = new JValue (transaction);
            // Converts and releases the result the same way as the first builder, so the caller
            // receives a plain .NET string, or null.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildCashMessageDP350_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Cache for a two-parameter method. The trailing Z in the field name mirrors the boolean
        /// at the end of the JNI signature.
        /// </summary>
        static IntPtr id_buildMessage8583DP250BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
        /// <summary>
        /// Read the signature as: an object argument, then a Java boolean, returning a string.
        /// Reordering the managed parameters would not change this text, so the slots below must
        /// keep this order.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP250BNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;", "")]
        public unsafe static string BuildMessage8583DP250BNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoided)
        {
            if (id_buildMessage8583DP250BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
                id_buildMessage8583DP250BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP250BNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;");
            // Two slots to match the two signature entries. For example, a response plus isVoided
            // = true fills slot 0 with the response handle and slot 1 with a JNI true.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (transaction);
            // isVoided becomes a JNI boolean; managed true and false map straight to Java true and
            // false.
            __args [1] = new JValue (isVoided);
            // The argument array is read during this call only. Once CallStaticObjectMethod
            // returns, the stack space may be reused without affecting the result.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP250BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Cache for a one-argument footer builder. Unlike the method above, this one takes no
        /// boolean, so its signature and array have a single entry.
        /// </summary>
        static IntPtr id_buildMessage8583DP250FooterBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP250FooterBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;", "")]
        public unsafe static string BuildMessage8583DP250FooterBNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
        {
            // The lookup string is the name plus the one-object signature. Passing the
            // two-parameter signature here would find nothing and throw.
            if (id_buildMessage8583DP250FooterBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_buildMessage8583DP250FooterBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP250FooterBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (transaction);
            // Returns the Java result as a .NET string, with the local reference already freed.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP250FooterBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// A separate slot for another one-argument footer builder. Its signature is the same as
        /// the previous method's; only the Java name tells them apart.
        /// </summary>
        static IntPtr id_buildMessage8583DP250FooterMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP250FooterMandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;", "")]
        public unsafe static string BuildMessage8583DP250FooterMandiri (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
        {
            // Lazy lookup as before. The first caller pays for the JNI search, and later calls go
            // straight to the invoke.
            if (id_buildMessage8583DP250FooterMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_buildMessage8583DP250FooterMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP250FooterMandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (transaction);
            // Converts the returned string and drops the local reference in one step.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP250FooterMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Cache for the third footer builder with the same single-object signature.
        /// </summary>
        static IntPtr id_buildMessage8583DP250FooterMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP250FooterMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;", "")]
        public unsafe static string BuildMessage8583DP250FooterMaybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
        {
            // A zero check against IntPtr.Zero is what marks "not yet resolved". A valid method ID
            // is never zero.
            if (id_buildMessage8583DP250FooterMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_buildMessage8583DP250FooterMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP250FooterMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (transaction);
            // Same conversion; a null Java string stays null on the managed side.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP250FooterMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Two-parameter builder: the response plus a boolean, matching the Z suffix on this field.
        /// </summary>
        static IntPtr id_buildMessage8583DP250Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP250Mandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;", "")]
        public unsafe static string BuildMessage8583DP250Mandiri (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoided)
        {
            // The signature ends with Z before the closing parenthesis. Dropping it would make the
            // lookup search for a one-argument method, and it would throw if none exists.
            if (id_buildMessage8583DP250Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
                id_buildMessage8583DP250Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP250Mandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;");
            // Two slots, filled in signature order below.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (transaction);
            // The boolean goes into slot 1. Swapping it with slot 0 would hand Java a boolean
            // where it expects an object reference.
            __args [1] = new JValue (isVoided);
            // Invokes with both arguments and returns the copied string.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP250Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Cache for another response-plus-boolean builder. It follows the same pattern as the two
        /// above it, with its own ID.
        /// </summary>
        static IntPtr id_buildMessage8583DP250Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP250Maybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;", "")]
        public unsafe static string BuildMessage8583DP250Maybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoided)
        {
            // Resolved once per process run, because the ID is stored in this static field after
            // the first success.
            if (id_buildMessage8583DP250Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
                id_buildMessage8583DP250Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP250Maybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;");
            // Two JValue slots for the response handle and the boolean.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (transaction);
            __args [1] = new JValue (isVoided);
            // Returns the Java result as a .NET string; any local reference is released before
            // returning.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP250Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Cache for a method with no parameters, which is why the field name has no suffix after
        /// the Java name.
        /// </summary>
        static IntPtr id_buildMessage8583DP250PinBNI;
        /// <summary>
        /// The signature "()Ljava/lang/String;" has no arguments, so the wrapper below builds no
        /// JValue array and needs no unsafe modifier.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP250PinBNI", "()Ljava/lang/String;", "")]
        public static string BuildMessage8583DP250PinBNI ()
        {
            // Lazy lookup with the empty parameter list. If the Java side only offers an overload
            // with parameters, this lookup throws.
            if (id_buildMessage8583DP250PinBNI == IntPtr.Zero)
                id_buildMessage8583DP250PinBNI = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP250PinBNI", "()Ljava/lang/String;");
            // Calls without an argument array; the returned string is copied and its local
            // reference deleted.
            return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP250PinBNI), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Another parameterless builder with its own cached ID.
        /// </summary>
        static IntPtr id_buildMessage8583DP250SignBNI;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP250SignBNI", "()Ljava/lang/String;", "")]
        public static string BuildMessage8583DP250SignBNI ()
        {
            // Resolved on first use only; the ID stays valid as long as the class reference in
            // class_ref does.
            if (id_buildMessage8583DP250SignBNI == IntPtr.Zero)
                id_buildMessage8583DP250SignBNI = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP250SignBNI", "()Ljava/lang/String;");
            // Same call-and-convert step as the other parameterless wrappers.
            return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP250SignBNI), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Parameterless builder; a separate slot keeps it from sharing an ID with the similarly
        /// named method above.
        /// </summary>
        static IntPtr id_buildMessage8583DP250SignMandiri;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP250SignMandiri", "()Ljava/lang/String;", "")]
        public static string BuildMessage8583DP250SignMandiri ()
        {
            // Lookup by exact name; names that differ only slightly still need separate IDs.
            if (id_buildMessage8583DP250SignMandiri == IntPtr.Zero)
                id_buildMessage8583DP250SignMandiri = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP250SignMandiri", "()Ljava/lang/String;");
            // Returns the Java string as a .NET string, or null if the Java method returned null.
            return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP250SignMandiri), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// One-argument builder taking only the response. Unlike the two-parameter builders above,
        /// it has no boolean slot.
        /// </summary>
        static IntPtr id_buildMessage8583DP350BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP350BNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;", "")]
        public unsafe static string BuildMessage8583DP350BNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
        {
            // The signature is the single-object form. A change on the Java side to add a
            // parameter would make this lookup throw on first call.
            if (id_buildMessage8583DP350BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_buildMessage8583DP350BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP350BNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;");
            // One slot, for the response handle only.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (transaction);
            // Calls and converts, releasing the local reference.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP350BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Cache for a one-argument footer builder with the single-object signature.
        /// </summary>
        static IntPtr id_buildMessage8583DP350FooterBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP350FooterBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;", "")]
        public unsafe static string BuildMessage8583DP350FooterBNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
        {
            // Resolved lazily; the field stays zero until one lookup succeeds.
            if (id_buildMessage8583DP350FooterBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_buildMessage8583DP350FooterBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP350FooterBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (transaction);
            // Same return path: copy the Java string, then free its local reference.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP350FooterBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Cache for another single-object footer builder.
        /// </summary>
        static IntPtr id_buildMessage8583DP350FooterMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP350FooterMandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;", "")]
        public unsafe static string BuildMessage8583DP350FooterMandiri (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
        {
            // Lookup keyed on name and the one-object signature.
            if (id_buildMessage8583DP350FooterMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_buildMessage8583DP350FooterMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP350FooterMandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (transaction);
            // Returns the converted string.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP350FooterMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Cache for the third single-object footer builder in this group.
        /// </summary>
        static IntPtr id_buildMessage8583DP350FooterMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP350FooterMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;", "")]
        public unsafe static string BuildMessage8583DP350FooterMaybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
        {
            // The first call resolves the ID; after that, the check fails fast and skips the
            // lookup.
            if (id_buildMessage8583DP350FooterMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_buildMessage8583DP350FooterMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP350FooterMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (transaction);
            // Converts the result and frees the local reference.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP350FooterMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Two-parameter builder: the response followed by a boolean.
        /// </summary>
        static IntPtr id_buildMessage8583DP350Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP350Mandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;", "")]
        public unsafe static string BuildMessage8583DP350Mandiri (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoided)
        {
            // The Z in the lookup signature must stay, because the Java method takes a boolean as
            // its second argument.
            if (id_buildMessage8583DP350Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
                id_buildMessage8583DP350Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP350Mandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;");
            // Two slots, in the order the signature lists them.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (transaction);
            __args [1] = new JValue (isVoided);
            // Invokes with both slots and returns the copied string.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP350Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Another response-plus-boolean builder with its own ID slot.
        /// </summary>
        static IntPtr id_buildMessage8583DP350Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP350Maybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;", "")]
        public unsafe static string BuildMessage8583DP350Maybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoided)
        {
            // Lazy lookup using the two-argument signature.
            if (id_buildMessage8583DP350Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
                id_buildMessage8583DP350Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP350Maybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;");
            // Slot 0 gets the object handle and slot 1 gets the boolean, matching the signature.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (transaction);
            __args [1] = new JValue (isVoided);
            // Returns the converted Java string.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP350Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Parameterless builder; no argument array is needed.
        /// </summary>
        static IntPtr id_buildMessage8583DP350SignBNI;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP350SignBNI", "()Ljava/lang/String;", "")]
        public static string BuildMessage8583DP350SignBNI ()
        {
            // The lookup uses the empty-parameter signature.
            if (id_buildMessage8583DP350SignBNI == IntPtr.Zero)
                id_buildMessage8583DP350SignBNI = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP350SignBNI", "()Ljava/lang/String;");
            // Calls and converts in one expression; the local reference is released by
            // TransferLocalRef.
            return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP350SignBNI), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Another parameterless builder with a separate cached ID.
        /// </summary>
        static IntPtr id_buildMessage8583DP350SignMandiri;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP350SignMandiri", "()Ljava/lang/String;", "")]
        public static string BuildMessage8583DP350SignMandiri ()
        {
            // Resolved on first call and reused afterwards.
            if (id_buildMessage8583DP350SignMandiri == IntPtr.Zero)
                id_buildMessage8583DP350SignMandiri = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP350SignMandiri", "()Ljava/lang/String;");
            // Returns the Java string copied into .NET.
            return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP350SignMandiri), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Parameterless builder; its cache field carries no parameter suffix.
        /// </summary>
        static IntPtr id_buildMessage8583DP50PinBNI;
        [global::Android.Runtime.RegisterAttribute ("buildMessage8583DP50PinBNI", "()Ljava/lang/String;", "")]
        public static string BuildMessage8583DP50PinBNI ()
        {
            // Exact-name lookup. A name that is close but different still needs its own lookup and
            // ID.
            if (id_buildMessage8583DP50PinBNI == IntPtr.Zero)
                id_buildMessage8583DP50PinBNI = JNIEnv.GetStaticMethodID (class_ref, "buildMessage8583DP50PinBNI", "()Ljava/lang/String;");
            // Call-and-convert with no arguments.
            return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessage8583DP50PinBNI), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Parameterless method with its own cache slot.
        /// </summary>
        static IntPtr id_buildMessageNoSignature;
        [global::Android.Runtime.RegisterAttribute ("buildMessageNoSignature", "()Ljava/lang/String;", "")]
        public static string BuildMessageNoSignature ()
        {
            // Looked up once, then reused.
            if (id_buildMessageNoSignature == IntPtr.Zero)
                id_buildMessageNoSignature = JNIEnv.GetStaticMethodID (class_ref, "buildMessageNoSignature", "()Ljava/lang/String;");
            // Returns the string, or null if Java returned null.
            return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessageNoSignature), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Another parameterless method; it is resolved separately from the one above even though
        /// the names share a prefix.
        /// </summary>
        static IntPtr id_buildMessageNoSignatureMaybank;
        [global::Android.Runtime.RegisterAttribute ("buildMessageNoSignatureMaybank", "()Ljava/lang/String;", "")]
        public static string BuildMessageNoSignatureMaybank ()
        {
            // The lookup uses the full Java name; a shared prefix does not make the IDs
            // interchangeable.
            if (id_buildMessageNoSignatureMaybank == IntPtr.Zero)
                id_buildMessageNoSignatureMaybank = JNIEnv.GetStaticMethodID (class_ref, "buildMessageNoSignatureMaybank", "()Ljava/lang/String;");
            // Converts the result and frees the local reference.
            return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildMessageNoSignatureMaybank), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Two-parameter method taking the response and a boolean, as the Z suffix on the field
        /// shows.
        /// </summary>
        static IntPtr id_buildVoidMessage8583DP250BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
        [global::Android.Runtime.RegisterAttribute ("buildVoidMessage8583DP250BNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;", "")]
        public unsafe static string BuildVoidMessage8583DP250BNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoided)
        {
            // The signature includes the trailing boolean, so a one-argument Java overload would
            // not be matched here.
            if (id_buildVoidMessage8583DP250BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
                id_buildVoidMessage8583DP250BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "buildVoidMessage8583DP250BNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;");
            // Two slots, for the response and the boolean.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (transaction);
            __args [1] = new JValue (isVoided);
            // Invokes and returns the copied string.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildVoidMessage8583DP250BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Response-plus-boolean method with its own cached ID.
        /// </summary>
        static IntPtr id_buildVoidMessage8583DP250Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
        [global::Android.Runtime.RegisterAttribute ("buildVoidMessage8583DP250Mandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;", "")]
        public unsafe static string BuildVoidMessage8583DP250Mandiri (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoided)
        {
            // Resolved lazily using the two-argument signature.
            if (id_buildVoidMessage8583DP250Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
                id_buildVoidMessage8583DP250Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "buildVoidMessage8583DP250Mandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;");
            // Slots filled in signature order: object first, then boolean.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (transaction);
            __args [1] = new JValue (isVoided);
            // Returns the converted result.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildVoidMessage8583DP250Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Another response-plus-boolean method; its signature is identical to the two above.
        /// </summary>
        static IntPtr id_buildVoidMessage8583DP250Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
        [global::Android.Runtime.RegisterAttribute ("buildVoidMessage8583DP250Maybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;", "")]
        public unsafe static string BuildVoidMessage8583DP250Maybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoided)
        {
            // The lookup differs from its neighbours only by name.
            if (id_buildVoidMessage8583DP250Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
                id_buildVoidMessage8583DP250Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "buildVoidMessage8583DP250Maybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;");
            // Two slots for the two Java parameters.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (transaction);
            __args [1] = new JValue (isVoided);
            // Converts the Java string and releases the local reference.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildVoidMessage8583DP250Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Takes only the response, with no boolean, unlike the three methods just above it.
        /// Callers cannot pass isVoided here, and the field name has no Z suffix.
        /// </summary>
        static IntPtr id_buildVoidMessage8583DP350BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        [global::Android.Runtime.RegisterAttribute ("buildVoidMessage8583DP350BNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;", "")]
        public unsafe static string BuildVoidMessage8583DP350BNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
        {
            // The single-object signature must match the Java method. Adding a boolean here would
            // make the lookup throw.
            if (id_buildVoidMessage8583DP350BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_buildVoidMessage8583DP350BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetStaticMethodID (class_ref, "buildVoidMessage8583DP350BNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;");
            // A single slot, since there is only one parameter.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (transaction);
            // Returns the converted string.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildVoidMessage8583DP350BNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Takes the response and a boolean, unlike the single-argument method before it. The field
        /// and signature both end in Z.
        /// </summary>
        static IntPtr id_buildVoidMessage8583DP350Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
        [global::Android.Runtime.RegisterAttribute ("buildVoidMessage8583DP350Mandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;", "")]
        public unsafe static string BuildVoidMessage8583DP350Mandiri (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction, bool isVoided)
        {
            // Lazy lookup using the two-argument signature.
            if (id_buildVoidMessage8583DP350Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
                id_buildVoidMessage8583DP350Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetStaticMethodID (class_ref, "buildVoidMessage8583DP350Mandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)Ljava/lang/String;");
            // Two slots: the response handle, then the boolean.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (transaction);
            __args [1] = new JValue (isVoided);
            // Invokes with both arguments and returns the copied string.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildVoidMessage8583DP350Mandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Takes only the response, unlike the two-parameter method just before it. Its cache field
        /// therefore has no Z suffix.
        /// </summary>
        static IntPtr id_buildVoidMessage8583DP350Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        [global::Android.Runtime.RegisterAttribute ("buildVoidMessage8583DP350Maybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;", "")]
        public unsafe static string BuildVoidMessage8583DP350Maybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
        {
            // Single-object lookup, resolved on first use.
            if (id_buildVoidMessage8583DP350Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_buildVoidMessage8583DP350Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetStaticMethodID (class_ref, "buildVoidMessage8583DP350Maybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)Ljava/lang/String;");
            // One slot, for the response handle.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (transaction);
            // The last wrapper, with the same return path: the Java string is copied into .NET and
            // its local reference released.
            var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildVoidMessage8583DP350Maybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }
    }
}
