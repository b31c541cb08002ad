/*
 * Lets managed code call and extend a Java database-open helper class through JNI. Each Java
 * method has a managed wrapper that looks up the Java method ID once, caches it in a static field,
 * and calls into Java. Each also has a static n_ callback, built by the Get...Handler delegate
 * factory named in its Register attribute, through which Java reaches managed overrides. Wrappers
 * call Java virtually when the runtime type equals ThresholdType, and nonvirtually against
 * ThresholdClass otherwise. OnCreate and OnUpgrade are abstract here, and the invoker subclass
 * forwards them to the wrapped Java object with plain virtual calls.
 */
using System;

namespace Net.Sqlcipher.Database
{
    [Android.Runtime.Register("net/sqlcipher/database/SQLiteOpenHelper", DoNotGenerateAcw = true)]
    public abstract class SQLiteOpenHelper : Java.Lang.Object
    {
        /// <summary>
        /// Class reference filled in by FindClass the first time class_ref is read, then shared by
        /// every instance and by the invoker subclass.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Cached callback delegate for close, created lazily by GetCloseHandler so later
        /// registrations reuse the same delegate.
        /// </summary>
        static System.Delegate cb_close;

        /// <summary>
        /// JNI method ID for close(), zero until the first Close call looks it up.
        /// </summary>
        static IntPtr id_close;

        static System.Delegate cb_getReadableDatabase_Ljava_lang_String_;

        static IntPtr id_getReadableDatabase_Ljava_lang_String_;

        static System.Delegate cb_getWritableDatabase_Ljava_lang_String_;

        static IntPtr id_getWritableDatabase_Ljava_lang_String_;

        /// <summary>
        /// There is no matching method ID field here because OnCreate is abstract in this class;
        /// the invoker keeps its own ID for the Java call.
        /// </summary>
        static System.Delegate cb_onCreate_Lnet_sqlcipher_database_SQLiteDatabase_;

        static System.Delegate cb_onOpen_Lnet_sqlcipher_database_SQLiteDatabase_;

        static IntPtr id_onOpen_Lnet_sqlcipher_database_SQLiteDatabase_;

        static System.Delegate cb_onUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_II;

        /// <summary>
        /// Subclasses must implement this; Java reaches the override through
        /// n_OnCreate_Lnet_sqlcipher_database_SQLiteDatabase_, which unwraps both handles first.
        /// </summary>
        [Android.Runtime.Register("onCreate", "(Lnet/sqlcipher/database/SQLiteDatabase;)V", "GetOnCreate_Lnet_sqlcipher_database_SQLiteDatabase_Handler")]
        public abstract void OnCreate(SQLiteDatabase p0);

        [Android.Runtime.Register("onUpgrade", "(Lnet/sqlcipher/database/SQLiteDatabase;II)V", "GetOnUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_IIHandler")]
        public abstract void OnUpgrade(SQLiteDatabase p0, int p1, int p2);

        /// <summary>
        /// FindClass takes java_class_handle by ref, so the first read stores the class reference
        /// and later reads return the stored one.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return Android.Runtime.JNIEnv.FindClass("net/sqlcipher/database/SQLiteOpenHelper", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together decide, in each wrapper below, whether the
        /// Java call is virtual or pinned to this Java class.
        /// </summary>
        protected override IntPtr ThresholdClass { get { return class_ref; } }

        protected override System.Type ThresholdType { get { return typeof(SQLiteOpenHelper); } }

        /// <summary>
        /// Wraps an existing Java instance; transfer states whether this wrapper takes ownership of
        /// javaReference or only borrows it.
        /// </summary>
        protected SQLiteOpenHelper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Factory named by the Register attribute on Close; it returns the delegate that Java's
        /// close is bound to for managed subclasses.
        /// </summary>
        private static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Close);
            return cb_close;
        }

        /// <summary>
        /// Entry point from Java: the this-handle is wrapped with DoNotTransfer because Java still
        /// owns it, and Close is then dispatched virtually so a managed override runs.
        /// </summary>
        private static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            SQLiteOpenHelper __this = Java.Lang.Object.GetObject<SQLiteOpenHelper>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Close();
        }

        [Android.Runtime.Register("close", "()V", "GetCloseHandler")]
        public virtual void Close()
        {
            // The ID is cached after the first lookup; the nonvirtual branch below looks it up
            // against ThresholdClass on every call instead.
            if (id_close == IntPtr.Zero)
                id_close = Android.Runtime.JNIEnv.GetMethodID(class_ref, "close", "()V");
            // Example: a managed subclass calling base.Close() has GetType() different from
            // SQLiteOpenHelper, so a nonvirtual call runs the Java class's own close instead of
            // dispatching back through Java to the subclass override and looping.
            if (GetType() == ThresholdType)
                Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_close);
            else
                Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "close", "()V"));
        }

        /// <summary>
        /// Delegate factory for getReadableDatabase; it follows the same lazy, create-once pattern
        /// as GetCloseHandler.
        /// </summary>
        private static Delegate GetGetReadableDatabase_Ljava_lang_String_Handler()
        {
            if (cb_getReadableDatabase_Ljava_lang_String_ == null)
                cb_getReadableDatabase_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetReadableDatabase_Ljava_lang_String_);
            return cb_getReadableDatabase_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string argument to a managed string and calls the managed
        /// GetReadableDatabase. The result goes back to Java as a fresh local reference, which
        /// ToLocalJniHandle produces from the managed wrapper.
        /// </summary>
        private static IntPtr n_GetReadableDatabase_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SQLiteOpenHelper __this = Java.Lang.Object.GetObject<SQLiteOpenHelper>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = Android.Runtime.JNIEnv.GetString(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = Android.Runtime.JNIEnv.ToLocalJniHandle(__this.GetReadableDatabase(p0));
            return __ret;
        }

        [Android.Runtime.Register("getReadableDatabase", "(Ljava/lang/String;)Lnet/sqlcipher/database/SQLiteDatabase;", "GetGetReadableDatabase_Ljava_lang_String_Handler")]
        public virtual unsafe SQLiteDatabase GetReadableDatabase(string p0)
        {
            if (id_getReadableDatabase_Ljava_lang_String_ == IntPtr.Zero)
                id_getReadableDatabase_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID(class_ref, "getReadableDatabase", "(Ljava/lang/String;)Lnet/sqlcipher/database/SQLiteDatabase;");
            // NewString creates a JNI local reference; the finally block deletes it whether the
            // call returns or throws, so repeated calls don't exhaust the local reference table.
            IntPtr native_p0 = Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // One stack slot for the single String argument, matching the method signature.
                Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue[1];
                __args[0] = new Android.Runtime.JValue(native_p0);
                // TransferLocalRef lets the returned managed wrapper take ownership of the local
                // reference that the Java call returned.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<SQLiteDatabase>(Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getReadableDatabase_Ljava_lang_String_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<SQLiteDatabase>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getReadableDatabase", "(Ljava/lang/String;)Lnet/sqlcipher/database/SQLiteDatabase;"), __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        private static Delegate GetGetWritableDatabase_Ljava_lang_String_Handler()
        {
            if (cb_getWritableDatabase_Ljava_lang_String_ == null)
                cb_getWritableDatabase_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetWritableDatabase_Ljava_lang_String_);
            return cb_getWritableDatabase_Ljava_lang_String_;
        }

        /// <summary>
        /// Same conversion path as the readable callback: string in, managed call, local reference
        /// out.
        /// </summary>
        static IntPtr n_GetWritableDatabase_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SQLiteOpenHelper __this = Java.Lang.Object.GetObject<SQLiteOpenHelper>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = Android.Runtime.JNIEnv.GetString(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = Android.Runtime.JNIEnv.ToLocalJniHandle(__this.GetWritableDatabase(p0));
            return __ret;
        }

        [Android.Runtime.Register("getWritableDatabase", "(Ljava/lang/String;)Lnet/sqlcipher/database/SQLiteDatabase;", "GetGetWritableDatabase_Ljava_lang_String_Handler")]
        public virtual unsafe SQLiteDatabase GetWritableDatabase(string p0)
        {
            // Mirrors GetReadableDatabase step for step, differing only in the Java method name
            // and the cached ID field it uses.
            if (id_getWritableDatabase_Ljava_lang_String_ == IntPtr.Zero)
                id_getWritableDatabase_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID(class_ref, "getWritableDatabase", "(Ljava/lang/String;)Lnet/sqlcipher/database/SQLiteDatabase;");
            IntPtr native_p0 = Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue[1];
                __args[0] = new Android.Runtime.JValue(native_p0);
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<SQLiteDatabase>(Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getWritableDatabase_Ljava_lang_String_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<SQLiteDatabase>(Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getWritableDatabase", "(Ljava/lang/String;)Lnet/sqlcipher/database/SQLiteDatabase;"), __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the argument string's local reference even if the Java call throws.
                Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        private static Delegate GetOnCreate_Lnet_sqlcipher_database_SQLiteDatabase_Handler()
        {
            if (cb_onCreate_Lnet_sqlcipher_database_SQLiteDatabase_ == null)
                cb_onCreate_Lnet_sqlcipher_database_SQLiteDatabase_ = Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnCreate_Lnet_sqlcipher_database_SQLiteDatabase_);
            return cb_onCreate_Lnet_sqlcipher_database_SQLiteDatabase_;
        }

        /// <summary>
        /// The database handle is wrapped with DoNotTransfer, since Java keeps ownership of the
        /// reference for the duration of the callback.
        /// </summary>
        static void n_OnCreate_Lnet_sqlcipher_database_SQLiteDatabase_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SQLiteOpenHelper __this = Java.Lang.Object.GetObject<SQLiteOpenHelper>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            SQLiteDatabase p0 = Java.Lang.Object.GetObject<SQLiteDatabase>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnCreate(p0);
        }

        private static Delegate GetOnOpen_Lnet_sqlcipher_database_SQLiteDatabase_Handler()
        {
            if (cb_onOpen_Lnet_sqlcipher_database_SQLiteDatabase_ == null)
                cb_onOpen_Lnet_sqlcipher_database_SQLiteDatabase_ = Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnOpen_Lnet_sqlcipher_database_SQLiteDatabase_);
            return cb_onOpen_Lnet_sqlcipher_database_SQLiteDatabase_;
        }

        /// <summary>
        /// Dispatches to the virtual OnOpen, so a managed override runs; an override that calls
        /// base.OnOpen reaches Java through the nonvirtual branch.
        /// </summary>
        static void n_OnOpen_Lnet_sqlcipher_database_SQLiteDatabase_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SQLiteOpenHelper __this = Java.Lang.Object.GetObject<SQLiteOpenHelper>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            SQLiteDatabase p0 = Java.Lang.Object.GetObject<SQLiteDatabase>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnOpen(p0);
        }

        /// <summary>
        /// Unlike OnCreate and OnUpgrade, this has a callable Java base implementation, so
        /// overriding it is optional.
        /// </summary>
        [Android.Runtime.Register("onOpen", "(Lnet/sqlcipher/database/SQLiteDatabase;)V", "GetOnOpen_Lnet_sqlcipher_database_SQLiteDatabase_Handler")]
        public virtual unsafe void OnOpen(SQLiteDatabase p0)
        {
            if (id_onOpen_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
                id_onOpen_Lnet_sqlcipher_database_SQLiteDatabase_ = Android.Runtime.JNIEnv.GetMethodID(class_ref, "onOpen", "(Lnet/sqlcipher/database/SQLiteDatabase;)V");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue[1];
            // The JValue is built from the managed wrapper's underlying Java reference; no new
            // reference is created, so nothing needs deleting afterwards.
            __args[0] = new Android.Runtime.JValue(p0);
            if (GetType() == ThresholdType)
                Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_onOpen_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
            else
                Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "onOpen", "(Lnet/sqlcipher/database/SQLiteDatabase;)V"), __args);
        }

        private static Delegate GetOnUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_IIHandler()
        {
            if (cb_onUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_II == null)
                cb_onUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_II = Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int>)n_OnUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_II);
            return cb_onUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_II;
        }

        /// <summary>
        /// The two int arguments arrive as plain JNI ints and are passed through unchanged; only
        /// the database handle needs wrapping.
        /// </summary>
        static void n_OnUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            SQLiteOpenHelper __this = Java.Lang.Object.GetObject<SQLiteOpenHelper>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            SQLiteDatabase p0 = Java.Lang.Object.GetObject<SQLiteDatabase>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnUpgrade(p0, p1, p2);
        }
    }

    [Android.Runtime.Register("net/sqlcipher/database/SQLiteOpenHelper", DoNotGenerateAcw = true)]
    internal class SQLiteOpenHelperInvoker : SQLiteOpenHelper
    {
        static IntPtr id_onCreate_Lnet_sqlcipher_database_SQLiteDatabase_;

        static IntPtr id_onUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_II;

        /// <summary>
        /// Passes the handle and ownership mode straight to the base wrapper constructor.
        /// </summary>
        public SQLiteOpenHelperInvoker(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Makes GetType() equal ThresholdType for invoker instances, so the inherited wrappers
        /// always take the virtual-call branch and reach the Java object's own overrides.
        /// </summary>
        protected override System.Type ThresholdType { get { return typeof(SQLiteOpenHelperInvoker); } }

        [Android.Runtime.Register("onCreate", "(Lnet/sqlcipher/database/SQLiteDatabase;)V", "GetOnCreate_Lnet_sqlcipher_database_SQLiteDatabase_Handler")]
        public override unsafe void OnCreate(SQLiteDatabase p0)
        {
            // Looks the ID up on the base class reference, and virtual dispatch then resolves it
            // to the concrete Java class's implementation.
            if (id_onCreate_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
                id_onCreate_Lnet_sqlcipher_database_SQLiteDatabase_ = Android.Runtime.JNIEnv.GetMethodID(SQLiteOpenHelper.class_ref, "onCreate", "(Lnet/sqlcipher/database/SQLiteDatabase;)V");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue[1];
            __args[0] = new Android.Runtime.JValue(p0);
            // Always a virtual call: the invoker has no managed subclass that could cause the
            // callback loop the base wrappers guard against.
            Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_onCreate_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
        }

        [Android.Runtime.Register("onUpgrade", "(Lnet/sqlcipher/database/SQLiteDatabase;II)V", "GetOnUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_IIHandler")]
        public override unsafe void OnUpgrade(SQLiteDatabase p0, int p1, int p2)
        {
            if (id_onUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_II == IntPtr.Zero)
                id_onUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_II = Android.Runtime.JNIEnv.GetMethodID(SQLiteOpenHelper.class_ref, "onUpgrade", "(Lnet/sqlcipher/database/SQLiteDatabase;II)V");
            // Three argument slots, filled in signature order: the database, then the two ints p1
            // and p2.
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue[3];
            __args[0] = new Android.Runtime.JValue(p0);
            __args[1] = new Android.Runtime.JValue(p1);
            __args[2] = new Android.Runtime.JValue(p2);
            Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_onUpgrade_Lnet_sqlcipher_database_SQLiteDatabase_II, __args);
        }
    }
}
