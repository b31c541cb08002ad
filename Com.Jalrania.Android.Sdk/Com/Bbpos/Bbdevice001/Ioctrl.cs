/*
 * Binds the Java class Ioctrl, whose four methods each return an int: two status checks with no
 * arguments, a two-int write, and a write that takes a string and an int. Each public virtual
 * method caches its Java method ID, packs its arguments into a JValue array on the stack, and
 * calls into Java. Each method is paired with a static Get…Handler and an n_… function, which the
 * Register attribute names as its third argument. When Java invokes a method overridden in a
 * managed subclass, the call enters through that n_ function, which finds the managed object and
 * calls the virtual method. The GetType() == ThresholdType check then decides whether a call goes
 * out virtually or nonvirtually.
 */
using System;
using Android.Runtime;

namespace Com.Bbpos.Bbdevice001
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bbpos.bbdevice001']/class[@name='Ioctrl']"
    [global::Android.Runtime.Register("com/bbpos/bbdevice001/Ioctrl", DoNotGenerateAcw=true)]
    public class Ioctrl : global::Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/bbpos/bbdevice001/Ioctrl", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Ioctrl); }
        }

        protected Ioctrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID of the Java no-argument constructor, used only when the object being built is
        /// exactly Ioctrl and not a subclass.
        /// </summary>
        static IntPtr id_ctor;
        [Register (".ctor", "()V", "")]
        public Ioctrl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Subclasses are created from their own Java type so that their Java-side overrides
            // are in place; a plain Ioctrl uses the cached constructor ID below.
            if (GetType () != typeof (Ioctrl)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Kept in a static field so the delegate is built only once, on the first request, and
        /// stays referenced for as long as Java may call it.
        /// </summary>
        static Delegate cb_IsAW9523Valid;
        static Delegate GetIsAW9523ValidHandler ()
        {
            // The Func signature (env, this) -> int must match the JNI descriptor "()I" registered
            // on IsAW9523Valid.
            if (cb_IsAW9523Valid == null)
                cb_IsAW9523Valid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_IsAW9523Valid);
            return cb_IsAW9523Valid;
        }

        /// <summary>
        /// Entry point for calls coming from Java. DoNotTransfer is used because native__this
        /// belongs to the calling Java frame and must not be released here.
        /// </summary>
        static int n_IsAW9523Valid (IntPtr jnienv, IntPtr native__this)
        {
            Ioctrl __this = global::Java.Lang.Object.GetObject<Ioctrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAW9523Valid ();
        }

        static IntPtr id_IsAW9523Valid;
        [Register ("IsAW9523Valid", "()I", "GetIsAW9523ValidHandler")]
        public virtual int IsAW9523Valid ()
        {
            if (id_IsAW9523Valid == IntPtr.Zero)
                id_IsAW9523Valid = JNIEnv.GetMethodID (class_ref, "IsAW9523Valid", "()I");

            // If the object is exactly Ioctrl, a normal virtual call runs the Java method.
            // Otherwise a managed subclass is involved, and the call must be nonvirtual against
            // Ioctrl's Java class. A virtual call there would reach the subclass's Java override,
            // which calls back into the managed override, so an override that calls base would
            // recurse forever.
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod (Handle, id_IsAW9523Valid);
            // On this path the method ID is looked up again on every call instead of using the
            // cached id_IsAW9523Valid.
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "IsAW9523Valid", "()I"));
        }

        static Delegate cb_IsSTM8Valid;
        static Delegate GetIsSTM8ValidHandler ()
        {
            if (cb_IsSTM8Valid == null)
                cb_IsSTM8Valid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_IsSTM8Valid);
            return cb_IsSTM8Valid;
        }

        static int n_IsSTM8Valid (IntPtr jnienv, IntPtr native__this)
        {
            Ioctrl __this = global::Java.Lang.Object.GetObject<Ioctrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSTM8Valid ();
        }

        static IntPtr id_IsSTM8Valid;
        [Register ("IsSTM8Valid", "()I", "GetIsSTM8ValidHandler")]
        public virtual int IsSTM8Valid ()
        {
            if (id_IsSTM8Valid == IntPtr.Zero)
                id_IsSTM8Valid = JNIEnv.GetMethodID (class_ref, "IsSTM8Valid", "()I");

            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod (Handle, id_IsSTM8Valid);
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "IsSTM8Valid", "()I"));
        }

        static Delegate cb_MTgpioWrite_II;
        static Delegate GetMTgpioWrite_IIHandler ()
        {
            if (cb_MTgpioWrite_II == null)
                cb_MTgpioWrite_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_MTgpioWrite_II);
            return cb_MTgpioWrite_II;
        }

        /// <summary>
        /// The two ints come straight from Java as JNI ints and go unchanged to the managed
        /// MTgpioWrite.
        /// </summary>
        static int n_MTgpioWrite_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            Ioctrl __this = global::Java.Lang.Object.GetObject<Ioctrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MTgpioWrite (p0, p1);
        }

        static IntPtr id_MTgpioWrite_II;
        [Register ("MTgpioWrite", "(II)I", "GetMTgpioWrite_IIHandler")]
        public virtual unsafe int MTgpioWrite (int p0, int p1)
        {
            if (id_MTgpioWrite_II == IntPtr.Zero)
                id_MTgpioWrite_II = JNIEnv.GetMethodID (class_ref, "MTgpioWrite", "(II)I");

            // The array lives only on this call's stack. Its order must follow the "(II)I"
            // descriptor: p0 in slot 0, p1 in slot 1.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);

            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod (Handle, id_MTgpioWrite_II, __args);
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MTgpioWrite", "(II)I"), __args);
        }

        static Delegate cb_SysfsWrite_Ljava_lang_String_I;
        static Delegate GetSysfsWrite_Ljava_lang_String_IHandler ()
        {
            if (cb_SysfsWrite_Ljava_lang_String_I == null)
                cb_SysfsWrite_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_SysfsWrite_Ljava_lang_String_I);
            return cb_SysfsWrite_Ljava_lang_String_I;
        }

        static int n_SysfsWrite_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            Ioctrl __this = global::Java.Lang.Object.GetObject<Ioctrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string argument is copied into a managed string. DoNotTransfer leaves its
            // reference with the Java caller.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.SysfsWrite (p0, p1);
            return __ret;
        }

        static IntPtr id_SysfsWrite_Ljava_lang_String_I;
        [Register ("SysfsWrite", "(Ljava/lang/String;I)I", "GetSysfsWrite_Ljava_lang_String_IHandler")]
        public virtual unsafe int SysfsWrite (string p0, int p1)
        {
            if (id_SysfsWrite_Ljava_lang_String_I == IntPtr.Zero)
                id_SysfsWrite_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "SysfsWrite", "(Ljava/lang/String;I)I");

            // The Java copy of p0 is a local reference. The finally block deletes it after the
            // call returns or throws, so repeated writes do not exhaust the local reference table.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);

                int __ret;
                // The same virtual-or-nonvirtual choice as the other methods, with the string
                // reference passed in slot 0 and the int in slot 1.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod (Handle, id_SysfsWrite_Ljava_lang_String_I, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SysfsWrite", "(Ljava/lang/String;I)I"), __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
