/*
 * Lets managed code and Java code call each other through a two-method printer listener interface:
 * a method that returns the bytes to print and one that takes a boolean status.
 * IAlbenixPrinterListenerInvoker wraps an existing Java object and forwards each C# call to it
 * over JNI, while its static n_ methods carry calls arriving from Java to a managed
 * implementation. IAlbenixPrinterListenerImplementor goes the other way, exposing two delegate
 * fields as a Java object. The status value reaches those delegates wrapped in
 * SetPrintStatusEventArgs, together with the sender given at construction.
 */
using Android.Runtime;
using Com.Albenix.Sdk.Print;
using Java.Nio;
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Com.Albenix.Sdk.Print
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk.print']/interface[@name='AlbenixPrinterListener']"
    [Register("com/albenix/sdk/print/AlbenixPrinterListener", "", "Com.Albenix.Sdk.Print.IAlbenixPrinterListenerInvoker")]
    public partial interface IAlbenixPrinterListener : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk.print']/interface[@name='AlbenixPrinterListener']/method[@name='getPrintData' and count(parameter)=0]"
        [Register("getPrintData", "()[B", "GetGetPrintDataHandler:Com.Albenix.Sdk.Print.IAlbenixPrinterListenerInvoker, SolviBex")]
        byte[] GetPrintData();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk.print']/interface[@name='AlbenixPrinterListener']/method[@name='setPrintStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setPrintStatus", "(Z)V", "GetSetPrintStatus_ZHandler:Com.Albenix.Sdk.Print.IAlbenixPrinterListenerInvoker, SolviBex")]
        void SetPrintStatus(bool p0);

    }

    [global::Android.Runtime.Register("com/albenix/sdk/print/AlbenixPrinterListener", DoNotGenerateAcw = true)]
    internal partial class IAlbenixPrinterListenerInvoker : global::Java.Lang.Object, IAlbenixPrinterListener
    {
        /// <summary>
        /// Resolved once per process and used only by Validate for the type check; class_ref, by
        /// contrast, holds each instance's own runtime class, which may be a concrete implementing
        /// class.
        /// </summary>
        static readonly nint java_class_ref = JNIEnv.FindClass("com/albenix/sdk/print/AlbenixPrinterListener");
        global::System.IntPtr class_ref;

        protected override nint ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IAlbenixPrinterListenerInvoker); }
        }

        public static new IAlbenixPrinterListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IAlbenixPrinterListener>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, so a handle whose object does not implement the
        /// Java interface throws before the wrapper takes ownership of it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "com.albenix.sdk.print.AlbenixPrinterListener"));
            return handle;
        }

        /// <summary>
        /// Zeroing after the delete means a second Dispose finds IntPtr.Zero and does not delete
        /// the same global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

    /// <summary>
    /// GetObjectClass returns a local reference, which is valid only until the current native frame
    /// ends, so it is promoted to a global reference for class_ref and the local one is released at
    /// once.
    /// </summary>
    public IAlbenixPrinterListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate(handle), transfer)
    {
        IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
        this.class_ref = JNIEnv.NewGlobalRef(local_ref);
        JNIEnv.DeleteLocalRef(local_ref);
    }

        static Delegate cb_getPrintData;
#pragma warning disable 0169
        /// <summary>
        /// The Register string on the interface method names this method, which builds the delegate
        /// on first request and reuses the cached one afterwards.
        /// </summary>
        static Delegate GetGetPrintDataHandler ()
        {
            if (cb_getPrintData == null)
                cb_getPrintData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrintData);
            return cb_getPrintData;
        }

        /// <summary>
        /// Entry point for Java calling getPrintData on a managed implementation: the managed
        /// object is looked up without taking ownership of native__this, and the returned byte[] is
        /// copied into a new Java array whose handle goes back to Java.
        /// </summary>
        static IntPtr n_GetPrintData (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Albenix.Sdk.Print.IAlbenixPrinterListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.IAlbenixPrinterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetPrintData ());
        }
#pragma warning restore 0169

        IntPtr id_getPrintData;
        /// <summary>
        /// The method ID is found on this instance's class_ref and cached in the instance field, so
        /// only the first call per wrapper pays for the lookup.
        /// </summary>
        public unsafe byte[] GetPrintData ()
        {
            if (id_getPrintData == IntPtr.Zero)
                id_getPrintData = JNIEnv.GetMethodID (class_ref, "getPrintData", "()[B");
            // The array handle from Java is a local reference; TransferLocalRef lets GetArray copy
            // it into a managed byte[] and release it.
            return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPrintData), JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static Delegate cb_setPrintStatus_Z;
#pragma warning disable 0169
        static Delegate GetSetPrintStatus_ZHandler ()
        {
            if (cb_setPrintStatus_Z == null)
                cb_setPrintStatus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPrintStatus_Z);
            return cb_setPrintStatus_Z;
        }

        /// <summary>
        /// Same path as n_GetPrintData, but the boolean arrives already unmarshalled and nothing is
        /// returned.
        /// </summary>
        static void n_SetPrintStatus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Albenix.Sdk.Print.IAlbenixPrinterListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Print.IAlbenixPrinterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPrintStatus (p0);
        }
#pragma warning restore 0169

        IntPtr id_setPrintStatus_Z;
        public unsafe void SetPrintStatus (bool p0)
        {
            if (id_setPrintStatus_Z == IntPtr.Zero)
                id_setPrintStatus_Z = JNIEnv.GetMethodID (class_ref, "setPrintStatus", "(Z)V");
            // One JValue matches the single boolean parameter in the (Z)V signature, and stack
            // allocation avoids a heap array for each call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_setPrintStatus_Z, __args);
        }

    }

    public delegate byte[] AlbenixPrinterGetPrintDataHandler ();

    public class SetPrintStatusEventArgs : EventArgs
    {

        public SetPrintStatusEventArgs (bool p0)
        {
            this.p0 = p0;
        }

        bool p0;
        public bool P0 {
            get { return p0; }
        }
    }

    [global::Android.Runtime.Register ("mono/com/albenix/sdk/print/AlbenixPrinterListenerImplementor")]
    internal sealed partial class IAlbenixPrinterListenerImplementor : global::Java.Lang.Object, IAlbenixPrinterListener
    {
        object sender;

        /// <summary>
        /// Creates the Java peer in two steps with the no-argument constructor; the stored sender
        /// is what SetPrintStatusHandler receives as its first argument.
        /// </summary>
        public IAlbenixPrinterListenerImplementor (object sender) :
            base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/print/AlbenixPrinterListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// True only when both delegate fields are null; a null value argument throws when the
        /// fields are read.
        /// </summary>
        internal static bool __IsEmpty (IAlbenixPrinterListenerImplementor value)
        {
            return value.GetPrintDataHandler == null && value.SetPrintStatusHandler == null;
        }

        public AlbenixPrinterGetPrintDataHandler GetPrintDataHandler;
        public byte[] GetPrintData ()
        {
            // Copying to a local first means a handler cleared on another thread after the check
            // is not then invoked as null.
            var __h = GetPrintDataHandler;
            // With no handler set, Java receives a null array.
            return __h != null ? __h () : default (byte[]);
        }

        public EventHandler<SetPrintStatusEventArgs> SetPrintStatusHandler;
        /// <summary>
        /// With no handler set, the status is dropped.
        /// </summary>
        public void SetPrintStatus (bool p0)
        {
            var __h = SetPrintStatusHandler;
            if (__h != null)
                __h (sender, new SetPrintStatusEventArgs (p0));
        }
    }
}
