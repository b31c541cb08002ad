/*
 * Links a Java listener interface and .NET in both directions. The invoker wraps an existing Java
 * object: its constructor checks the handle, keeps a global reference to the object's class, and
 * its OnReceiveLinkDeviceAllowed turns the dictionary into a Java map and calls the Java method
 * through a cached method ID. Calls arriving from Java enter through the static n_ method, which
 * rebuilds the managed listener and dictionary from raw handles. The implementor goes the other
 * way, raising a .NET event with the dictionary wrapped in LinkDeviceAllowedInterfaceEventArgs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
    [Register("com/albenix/sdk/LinkDeviceAllowedInterfaceListener", DoNotGenerateAcw = true)]
    internal class ILinkDeviceAllowedInterfaceListenerInvoker : Java.Lang.Object, ILinkDeviceAllowedInterfaceListener
    {
        /// <summary>
        /// Looked up once for the type, and Validate tests every incoming handle against it.
        /// </summary>
        private static IntPtr java_class_ref = JNIEnv.FindClass("com/albenix/sdk/LinkDeviceAllowedInterfaceListener");

        private IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(ILinkDeviceAllowedInterfaceListenerInvoker); }
        }

        public static ILinkDeviceAllowedInterfaceListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<ILinkDeviceAllowedInterfaceListener>(handle, transfer);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            // A handle of any other Java type throws InvalidCastException naming both types, and
            // this happens before the base constructor takes the handle.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.albenix.sdk.LinkDeviceAllowedInterfaceListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the global class reference the constructor created; setting it back to zero
            // keeps a second Dispose from deleting it again.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ILinkDeviceAllowedInterfaceListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only for the current JNI
            // call, so a global copy is kept and the local one is freed straight away.
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        private static Delegate cb_onReceiveLinkDeviceAllowed_Ljava_util_HashMap_;

        private static Delegate GetOnReceiveLinkDeviceAllowed_Ljava_util_HashMap_Handler()
        {
            // The delegate is built on first use and kept in a static field, so later calls reuse
            // the same one.
            if (cb_onReceiveLinkDeviceAllowed_Ljava_util_HashMap_ == null)
                cb_onReceiveLinkDeviceAllowed_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnReceiveLinkDeviceAllowed_Ljava_util_HashMap_);
            return cb_onReceiveLinkDeviceAllowed_Ljava_util_HashMap_;
        }

        private static void n_OnReceiveLinkDeviceAllowed_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ILinkDeviceAllowedInterfaceListener __this = GetObject<ILinkDeviceAllowedInterfaceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer is used because the handles belong to the Java caller, so the wrappers
            // must not free them.
            IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnReceiveLinkDeviceAllowed(p0);
        }

        private IntPtr id_onReceiveLinkDeviceAllowed_Ljava_util_HashMap_;

        public unsafe void OnReceiveLinkDeviceAllowed(IDictionary<string, string> p0)
        {
            // Looked up on the first call and reused by later calls on the same invoker.
            if (id_onReceiveLinkDeviceAllowed_Ljava_util_HashMap_ == IntPtr.Zero)
                id_onReceiveLinkDeviceAllowed_Ljava_util_HashMap_ = JNIEnv.GetMethodID(class_ref, "onReceiveLinkDeviceAllowed", "(Ljava/util/HashMap;)V");
            IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onReceiveLinkDeviceAllowed_Ljava_util_HashMap_, __args);
            // The Java map was made from p0 as a local reference for this call only, so it is
            // deleted once the Java method returns.
            JNIEnv.DeleteLocalRef(native_p0);
        }
    }

    public class LinkDeviceAllowedInterfaceEventArgs : EventArgs
    {
        private IDictionary<string, string> p0;

        public LinkDeviceAllowedInterfaceEventArgs(IDictionary<string, string> p0)
        {
            this.p0 = p0;
        }

        public IDictionary<string, string> P0
        {
            get { return p0; }
        }
    }

    [Register("mono/com/albenix/sdk/LinkDeviceAllowedInterfaceListenerImplementor")]
    internal sealed class ILinkDeviceAllowedInterfaceListenerImplementor : Java.Lang.Object, ILinkDeviceAllowedInterfaceListener
    {
        private object sender;

        public EventHandler<LinkDeviceAllowedInterfaceEventArgs> Handler;

        public ILinkDeviceAllowedInterfaceListenerImplementor(object sender)
            : base(JNIEnv.StartCreateInstance("mono/com/albenix/sdk/LinkDeviceAllowedInterfaceListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        public void OnReceiveLinkDeviceAllowed(IDictionary<string, string> p0)
        {
            // Reading the field into a local first avoids a race with a handler being removed
            // between the null check and the call.
            var handler = Handler;
            if (handler != null)
                handler(sender, new LinkDeviceAllowedInterfaceEventArgs(p0));
        }

        internal static bool __IsEmpty(ILinkDeviceAllowedInterfaceListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
