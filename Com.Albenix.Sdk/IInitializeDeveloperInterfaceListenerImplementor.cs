/*
 * Turns calls made from Java on a Java-side listener object into .NET event handler calls. The
 * constructor creates the Java peer object and remembers a sender. Each of the four callback
 * methods reads its matching handler field and, if one is set, calls it with that sender and the
 * callback's arguments wrapped in an event-args object. __IsEmpty lets a caller see whether any
 * handler is still attached.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
    [Register("mono/com/albenix/sdk/InitializeDeveloperInterfaceListenerImplementor")]
    internal sealed class IInitializeDeveloperInterfaceListenerImplementor : Java.Lang.Object, IInitializeDeveloperInterfaceListener
    {
        /// <summary>
        /// Passed as the event source to every handler instead of this listener object, so
        /// subscribers see the object they attached to.
        /// </summary>
        private object sender;

        public EventHandler<ReceiveFGSLoginServerResponseEventArgs> OnReceiveFGSLoginServerResponseHandler;
        public EventHandler<ReceiveGetMerchantSettingsEventArgs> OnReceiveGetMerchantSettingsHandler;
        public EventHandler<ReceiveLoginServerResponseEventArgs> OnReceiveLoginServerResponseHandler;
        public EventHandler<ReceiveUpdateOSVersionResultEventArgs> OnReceiveUpdateOSVersionResultHandler;

        public IInitializeDeveloperInterfaceListenerImplementor(object sender)
            : base(JNIEnv.StartCreateInstance("mono/com/albenix/sdk/InitializeDeveloperInterfaceListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            // Java construction happens in two steps: it starts in the base constructor call and
            // finishes here on the handle that call produced, with the same no-argument signature.
            JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        public void OnReceiveFGSLoginServerResponse(Java.Lang.Boolean p0)
        {
            // Copying the field to a local first means a handler removed by another thread between
            // the null check and the call cannot cause a NullReferenceException.
            var handler = OnReceiveFGSLoginServerResponseHandler;
            if (handler != null)
                handler(sender, new ReceiveFGSLoginServerResponseEventArgs(p0));
        }

        public void OnReceiveGetMerchantSettings(string p0, string p1, MerchantSettings p2)
        {
            var handler = OnReceiveGetMerchantSettingsHandler;
            if (handler != null)
                handler(sender, new ReceiveGetMerchantSettingsEventArgs(p0, p1, p2));
        }

        public void OnReceiveLoginServerResponse(int p0)
        {
            var handler = OnReceiveLoginServerResponseHandler;
            if (handler != null)
                handler(sender, new ReceiveLoginServerResponseEventArgs(p0));
        }

        public void OnReceiveUpdateOSVersionResult(string p0, string p1)
        {
            var handler = OnReceiveUpdateOSVersionResultHandler;
            if (handler != null)
                handler(sender, new ReceiveUpdateOSVersionResultEventArgs(p0, p1));
        }

        internal static bool __IsEmpty(IInitializeDeveloperInterfaceListenerImplementor value)
        {
            // True only when all four handler fields are null, so a single attached handler makes
            // the listener count as in use.
            return value.OnReceiveFGSLoginServerResponseHandler == null
                && value.OnReceiveGetMerchantSettingsHandler == null
                && value.OnReceiveLoginServerResponseHandler == null
                && value.OnReceiveUpdateOSVersionResultHandler == null;
        }
    }
}
