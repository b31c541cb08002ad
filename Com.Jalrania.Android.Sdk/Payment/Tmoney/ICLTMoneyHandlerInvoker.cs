/*
 * Wraps a Java object that implements the Java handler interface so that .NET code can call it
 * through ICLTMoneyHandler, and lets Java call back into a managed implementation. Each public
 * method finds its Java method ID on the wrapped object's own class (class_ref, taken once in the
 * constructor) the first time it runs, then invokes that method through JNI. In the other
 * direction, each static Get...Handler method builds and caches a delegate around an n_ method.
 * When Java calls in, that n_ method turns the raw handles into managed objects and forwards the
 * call to the managed ICLTMoneyHandler. The constructor must finish before any method call,
 * because every method ID lookup uses class_ref, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Payment.Tmoney;
using Android.Graphics;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk.Payment.Tmoney
{
    /// <summary>
    /// Register maps this type to the Java interface name. DoNotGenerateAcw = true stops a Java
    /// callable wrapper class from being emitted for this type, since it only wraps Java objects
    /// that already exist.
    /// </summary>
    [Register("com/jalrania/android/sdk/payment/tmoney/ICLTMoneyHandler", DoNotGenerateAcw = true)]
    internal class ICLTMoneyHandlerInvoker : Java.Lang.Object, ICLTMoneyHandler
    {
        /// <summary>
        /// Resolved once, when the type is first initialized. Only Validate uses it, for the
        /// instance-of check, and it is not released anywhere in this class.
        /// </summary>
        private static IntPtr java_class_ref = JNIEnv.FindClass("com/jalrania/android/sdk/payment/tmoney/ICLTMoneyHandler");

        /// <summary>
        /// Global reference to the concrete runtime class of the wrapped object, not the interface,
        /// so method IDs resolve against the real implementation. It is zero after Dispose.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// The cb_ delegate caches are static and shared by every instance. The id_ method ID
        /// fields are per instance, because each instance may wrap a different concrete Java class.
        /// </summary>
        private static Delegate cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        private IntPtr id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        private static Delegate cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        private IntPtr id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        private static Delegate cb_doPrintQR_Landroid_graphics_Bitmap_;
        private IntPtr id_doPrintQR_Landroid_graphics_Bitmap_;
        private static Delegate cb_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        private IntPtr id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        private static Delegate cb_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_;
        private IntPtr id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_;
        private static Delegate cb_doResumeTMoneyHandler;
        private IntPtr id_doResumeTMoneyHandler;
        private static Delegate cb_doStartTMoneyHandler;
        private IntPtr id_doStartTMoneyHandler;
        private static Delegate cb_doStopTMoneyHandler;
        private IntPtr id_doStopTMoneyHandler;

        /// <summary>
        /// The base Java.Lang.Object uses this class reference, instead of the interface, when it
        /// needs the type the wrapper was created for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(ICLTMoneyHandlerInvoker); }
        }

        /// <summary>
        /// Returns the managed peer already registered for the handle, or creates one. transfer
        /// says whether ownership of the JNI reference passes to the returned object.
        /// </summary>
        public static ICLTMoneyHandler GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICLTMoneyHandler>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base call, so a handle that does not implement the
        /// interface is rejected before the base class takes ownership of it. For example, passing
        /// a Bitmap handle throws InvalidCastException with 'android.graphics.Bitmap' as the source
        /// type.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.jalrania.android.sdk.payment.tmoney.ICLTMoneyHandler"));
            }
            return handle;
        }

        /// <summary>
        /// The global class reference is deleted before base.Dispose releases the object handle.
        /// Resetting it to zero means a second Dispose call skips the delete instead of freeing the
        /// same reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ICLTMoneyHandlerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is only valid in the current JNI
            // frame. It is promoted to a global reference so it can be used by later calls, then
            // the local reference is freed so it does not take up a local reference table slot.
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        /// <summary>
        /// Creates the native-callable delegate on the first request and returns the same instance
        /// afterwards. JNINativeWrapper.CreateDelegate wraps n_DoCancelTMoney... for use across the
        /// native boundary; the static field also keeps the delegate from being garbage collected
        /// while Java may still call it.
        /// </summary>
        private static Delegate GetDoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler()
        {
            if (cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
            {
                cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate(
                    new Action<IntPtr, IntPtr, IntPtr>(n_DoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_));
            }
            return cb_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        }

        /// <summary>
        /// Entry point for calls from Java. Both handles are wrapped with DoNotTransfer because the
        /// JNI caller still owns those references for the duration of the call.
        /// </summary>
        private static void n_DoCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ICLTMoneyHandler handler = Java.Lang.Object.GetObject<ICLTMoneyHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CLTMoneyResponse response = Java.Lang.Object.GetObject<CLTMoneyResponse>(native_p0, JniHandleOwnership.DoNotTransfer);
            handler.DoCancelTMoney(response);
        }

        /// <summary>
        /// The method ID is looked up on the first call and cached in the instance field. The
        /// signature takes one object argument of the response type and returns void.
        /// </summary>
        public void DoCancelTMoney(CLTMoneyResponse p0)
        {
            if (id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
            {
                id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID(class_ref,
                    "doCancelTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
            }
            // The argument is packed into a JValue array, which passes the Java handle of p0 to
            // CallVoidMethod.
            JValue[] args = new JValue[] { new JValue(p0) };
            JNIEnv.CallVoidMethod(Handle, id_doCancelTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, args);
        }

        /// <summary>
        /// Same lazy-cache pattern as the cancel handler, bound to n_DoCheckTMoneyStatus....
        /// </summary>
        private static Delegate GetDoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler()
        {
            if (cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
            {
                cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate(
                    new Action<IntPtr, IntPtr, IntPtr>(n_DoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_));
            }
            return cb_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        }

        /// <summary>
        /// Converts the receiver and the response handle to managed objects, then forwards to
        /// DoCheckTMoneyStatus on the managed implementation.
        /// </summary>
        private static void n_DoCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ICLTMoneyHandler handler = Java.Lang.Object.GetObject<ICLTMoneyHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CLTMoneyResponse response = Java.Lang.Object.GetObject<CLTMoneyResponse>(native_p0, JniHandleOwnership.DoNotTransfer);
            handler.DoCheckTMoneyStatus(response);
        }

        /// <summary>
        /// The ID is resolved against class_ref, so the concrete class must declare or inherit
        /// doCheckTMoneyStatus with the same signature.
        /// </summary>
        public void DoCheckTMoneyStatus(CLTMoneyResponse p0)
        {
            if (id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
            {
                id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID(class_ref,
                    "doCheckTMoneyStatus", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
            }
            JValue[] args = new JValue[] { new JValue(p0) };
            JNIEnv.CallVoidMethod(Handle, id_doCheckTMoneyStatus_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, args);
        }

        /// <summary>
        /// Unlike the other one-argument callbacks, this one carries an Android Bitmap rather than
        /// a response object; the delegate shape, Action&lt;IntPtr, IntPtr, IntPtr&gt;, is the
        /// same.
        /// </summary>
        private static Delegate GetDoPrintQR_Landroid_graphics_Bitmap_Handler()
        {
            if (cb_doPrintQR_Landroid_graphics_Bitmap_ == null)
            {
                cb_doPrintQR_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate(
                    new Action<IntPtr, IntPtr, IntPtr>(n_DoPrintQR_Landroid_graphics_Bitmap_));
            }
            return cb_doPrintQR_Landroid_graphics_Bitmap_;
        }

        /// <summary>
        /// The Bitmap handle is wrapped through the same GetObject path, so an existing managed
        /// Bitmap peer for that handle is reused if one is registered.
        /// </summary>
        private static void n_DoPrintQR_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ICLTMoneyHandler handler = Java.Lang.Object.GetObject<ICLTMoneyHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Bitmap bitmap = Java.Lang.Object.GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
            handler.DoPrintQR(bitmap);
        }

        /// <summary>
        /// The JNI signature names android/graphics/Bitmap. It must match the Java declaration
        /// exactly, or GetMethodID will not find the method.
        /// </summary>
        public void DoPrintQR(Bitmap p0)
        {
            if (id_doPrintQR_Landroid_graphics_Bitmap_ == IntPtr.Zero)
            {
                id_doPrintQR_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID(class_ref, "doPrintQR", "(Landroid/graphics/Bitmap;)V");
            }
            JValue[] args = new JValue[] { new JValue(p0) };
            JNIEnv.CallVoidMethod(Handle, id_doPrintQR_Landroid_graphics_Bitmap_, args);
        }

        /// <summary>
        /// Caches the delegate for the print callback that takes a response.
        /// </summary>
        private static Delegate GetDoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler()
        {
            if (cb_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
            {
                cb_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate(
                    new Action<IntPtr, IntPtr, IntPtr>(n_DoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_));
            }
            return cb_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
        }

        /// <summary>
        /// Wraps the handles without taking ownership and forwards to DoPrintTMoney.
        /// </summary>
        private static void n_DoPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ICLTMoneyHandler handler = Java.Lang.Object.GetObject<ICLTMoneyHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CLTMoneyResponse response = Java.Lang.Object.GetObject<CLTMoneyResponse>(native_p0, JniHandleOwnership.DoNotTransfer);
            handler.DoPrintTMoney(response);
        }

        /// <summary>
        /// Calls the Java doPrintTMoney on the wrapped object, looking up and caching its method ID
        /// the first time.
        /// </summary>
        public void DoPrintTMoney(CLTMoneyResponse p0)
        {
            if (id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
            {
                id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID(class_ref,
                    "doPrintTMoney", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
            }
            JValue[] args = new JValue[] { new JValue(p0) };
            JNIEnv.CallVoidMethod(Handle, id_doPrintTMoney_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, args);
        }

        /// <summary>
        /// The payment callback takes a CLPayment from the sdk package, not the payment subpackage,
        /// and its signature string below reflects that.
        /// </summary>
        private static Delegate GetDoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_Handler()
        {
            if (cb_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
            {
                cb_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate(
                    new Action<IntPtr, IntPtr, IntPtr>(n_DoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_));
            }
            return cb_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_;
        }

        /// <summary>
        /// Wraps the payment handle as CLPayment and forwards it to the managed handler.
        /// </summary>
        private static void n_DoProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ICLTMoneyHandler handler = Java.Lang.Object.GetObject<ICLTMoneyHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CLPayment payment = Java.Lang.Object.GetObject<CLPayment>(native_p0, JniHandleOwnership.DoNotTransfer);
            handler.DoProceedTMoneyPayment(payment);
        }

        /// <summary>
        /// The signature's class path must point at com/jalrania/android/sdk/CLPayment, matching
        /// where the Java method's parameter type is declared.
        /// </summary>
        public void DoProceedTMoneyPayment(CLPayment p0)
        {
            if (id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
            {
                id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID(class_ref,
                    "doProceedTMoneyPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
            }
            JValue[] args = new JValue[] { new JValue(p0) };
            JNIEnv.CallVoidMethod(Handle, id_doProceedTMoneyPayment_Lcom_jalrania_android_sdk_CLPayment_, args);
        }

        /// <summary>
        /// The no-argument callbacks use Action&lt;IntPtr, IntPtr&gt;, which carries only the JNI
        /// environment and the receiver.
        /// </summary>
        private static Delegate GetDoResumeTMoneyHandlerHandler()
        {
            if (cb_doResumeTMoneyHandler == null)
            {
                cb_doResumeTMoneyHandler = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_DoResumeTMoneyHandler));
            }
            return cb_doResumeTMoneyHandler;
        }

        /// <summary>
        /// Only the receiver needs wrapping, because this call carries no arguments.
        /// </summary>
        private static void n_DoResumeTMoneyHandler(IntPtr jnienv, IntPtr native__this)
        {
            ICLTMoneyHandler handler = Java.Lang.Object.GetObject<ICLTMoneyHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            handler.DoResumeTMoneyHandler();
        }

        /// <summary>
        /// The signature "()V" means no parameters and a void return, so CallVoidMethod is called
        /// without a JValue array.
        /// </summary>
        public void DoResumeTMoneyHandler()
        {
            if (id_doResumeTMoneyHandler == IntPtr.Zero)
            {
                id_doResumeTMoneyHandler = JNIEnv.GetMethodID(class_ref, "doResumeTMoneyHandler", "()V");
            }
            JNIEnv.CallVoidMethod(Handle, id_doResumeTMoneyHandler);
        }

        /// <summary>
        /// Caches the delegate for the start callback the same way as the other handlers.
        /// </summary>
        private static Delegate GetDoStartTMoneyHandlerHandler()
        {
            if (cb_doStartTMoneyHandler == null)
            {
                cb_doStartTMoneyHandler = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_DoStartTMoneyHandler));
            }
            return cb_doStartTMoneyHandler;
        }

        /// <summary>
        /// Forwards the Java call to DoStartTMoneyHandler on the managed implementation.
        /// </summary>
        private static void n_DoStartTMoneyHandler(IntPtr jnienv, IntPtr native__this)
        {
            ICLTMoneyHandler handler = Java.Lang.Object.GetObject<ICLTMoneyHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            handler.DoStartTMoneyHandler();
        }

        /// <summary>
        /// The method ID is resolved once per instance, then reused on each later call.
        /// </summary>
        public void DoStartTMoneyHandler()
        {
            if (id_doStartTMoneyHandler == IntPtr.Zero)
            {
                id_doStartTMoneyHandler = JNIEnv.GetMethodID(class_ref, "doStartTMoneyHandler", "()V");
            }
            JNIEnv.CallVoidMethod(Handle, id_doStartTMoneyHandler);
        }

        /// <summary>
        /// Caches the delegate for the stop callback.
        /// </summary>
        private static Delegate GetDoStopTMoneyHandlerHandler()
        {
            if (cb_doStopTMoneyHandler == null)
            {
                cb_doStopTMoneyHandler = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_DoStopTMoneyHandler));
            }
            return cb_doStopTMoneyHandler;
        }

        /// <summary>
        /// Wraps the receiver without taking ownership, then calls DoStopTMoneyHandler.
        /// </summary>
        private static void n_DoStopTMoneyHandler(IntPtr jnienv, IntPtr native__this)
        {
            ICLTMoneyHandler handler = Java.Lang.Object.GetObject<ICLTMoneyHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            handler.DoStopTMoneyHandler();
        }

        /// <summary>
        /// Like every other call in this class, it relies on class_ref set by the constructor for
        /// its method lookup.
        /// </summary>
        public void DoStopTMoneyHandler()
        {
            if (id_doStopTMoneyHandler == IntPtr.Zero)
            {
                id_doStopTMoneyHandler = JNIEnv.GetMethodID(class_ref, "doStopTMoneyHandler", "()V");
            }
            JNIEnv.CallVoidMethod(Handle, id_doStopTMoneyHandler);
        }
    }
}
