/*
 * Sealed binding for a Java SerialPort that exposes its mFd field and three methods. The Java
 * methods "a" and "b" are surfaced as GetInputStream and GetOutputStream, which return .NET Stream
 * wrappers. There is no public constructor, so instances come only from the runtime wrapping an
 * existing Java object through the internal constructor. Because the class is sealed, every call
 * goes straight to the cached Java method ID with no virtual/nonvirtual split.
 */
using System;
using Android.Runtime;

namespace Com.Bbpos.Bbdevice001
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bbpos.bbdevice001']/class[@name='SerialPort']"
    [global::Android.Runtime.Register ("com/bbpos/bbdevice001/SerialPort", DoNotGenerateAcw=true)]
    public sealed class SerialPort : global::Java.Lang.Object
    {
        static IntPtr mFd_jfieldId;

        [Register ("mFd")]
        public global::Java.IO.FileDescriptor MFd {
            get {
                if (mFd_jfieldId == IntPtr.Zero)
                    mFd_jfieldId = JNIEnv.GetFieldID (class_ref, "mFd", "Ljava/io/FileDescriptor;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, mFd_jfieldId);
                // GetObject wraps the returned reference in a managed FileDescriptor and takes
                // over the local reference through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mFd_jfieldId == IntPtr.Zero)
                    mFd_jfieldId = JNIEnv.GetFieldID (class_ref, "mFd", "Ljava/io/FileDescriptor;");
                // ToLocalJniHandle yields a local reference to value. The finally block releases
                // it once SetField has stored it in the Java field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, mFd_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/bbpos/bbdevice001/SerialPort", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SerialPort); }
        }

        internal SerialPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_getInputStream;
        /// <summary>
        /// "a" and "()Ljava/io/InputStream;" must match the Java method exactly; only the C# name
        /// is free to differ.
        /// </summary>
        [Register ("a", "()Ljava/io/InputStream;", "")]
        protected global::System.IO.Stream GetInputStream ()
        {
            if (id_getInputStream == IntPtr.Zero)
                id_getInputStream = JNIEnv.GetMethodID (class_ref, "a", "()Ljava/io/InputStream;");
            // InputStreamInvoker adapts the Java InputStream to System.IO.Stream and owns the
            // local reference returned by CallObjectMethod.
            return InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInputStream), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_getOutputStream;
        [Register ("b", "()Ljava/io/OutputStream;", "")]
        protected global::System.IO.Stream GetOutputStream ()
        {
            if (id_getOutputStream == IntPtr.Zero)
                id_getOutputStream = JNIEnv.GetMethodID (class_ref, "b", "()Ljava/io/OutputStream;");
            // Same pattern as GetInputStream, with Java method "b" adapted to a writable .NET
            // Stream.
            return OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOutputStream), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_close;
        [Register ("close", "()V", "")]
        public void Close ()
        {
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
            // Calls the Java close method directly; this wrapper keeps no state that needs
            // resetting afterwards.
            JNIEnv.CallVoidMethod (Handle, id_close);
        }
    }
}
