/*
 * Binds a Java listener interface so its callbacks run in managed code, and managed calls reach
 * the Java side. Each callback is built from three parts. A static Get…Handler lazily builds and
 * caches a delegate. A static n_… entry point is what Java calls; it finds the managed listener
 * behind the Java handle, converts the arguments and calls the public virtual method. The public
 * virtual method, when invoked from managed code, calls the Java method of the same name through
 * JNI. The method IDs, delegate caches, class_ref, ThresholdType and ThresholdClass are shared
 * static state defined elsewhere in the partial class.
 */
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Companion.Reader;

namespace Com.Jalrania.Android.Sdk.Companion.Hybrid
{
    public partial class CLBBReaderHandler
    {
        public partial class CLBBDeviceListener
        {
            /// <summary>
            /// The attribute ties this method to the Java method name and its JNI signature ("()V"
            /// means no arguments and a void return). The third value names the static getter that
            /// the runtime calls to obtain the native callback delegate when it registers the
            /// method.
            /// </summary>
            [Register("onBTDisconnected", "()V", "GetOnBTDisconnectedHandler")]
            public virtual void OnBTDisconnected()
            {
                // The Java method ID is looked up once against class_ref and kept in a static
                // field, so later calls skip the reflective JNI lookup; a zero IntPtr means it has
                // not been resolved yet.
                if (id_onBTDisconnected == IntPtr.Zero)
                    id_onBTDisconnected = JNIEnv.GetMethodID(class_ref, "onBTDisconnected", "()V");

                // When the object is exactly the bound type, a normal virtual JNI call is used. A
                // managed subclass takes the other branch so that a base call reaches the Java
                // implementation instead of dispatching back into the managed override and
                // recursing.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onBTDisconnected);
                    return;
                }
                // Nonvirtual call on ThresholdClass runs that class's own implementation; the
                // method ID is resolved against ThresholdClass on each call here rather than taken
                // from the cached field.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBTDisconnected", "()V"));
            }

            /// <summary>
            /// Builds the native-callable delegate on first use and caches it in a static field, so
            /// the delegate stays referenced and is not collected while Java may still call it.
            /// </summary>
            static Delegate GetOnBTReturnScanResults_Ljava_util_List_Handler()
            {
                if (cb_onBTReturnScanResults_Ljava_util_List_ == null)
                    cb_onBTReturnScanResults_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnBTReturnScanResults_Ljava_util_List_);
                return cb_onBTReturnScanResults_Ljava_util_List_;
            }

            /// <summary>
            /// Entry point invoked from Java: jnienv is the calling thread's JNI environment,
            /// native__this is the Java object and native_list is the java.util.List argument.
            /// </summary>
            static void n_OnBTReturnScanResults_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_list)
            {
                // DoNotTransfer leaves the Java reference owned by the caller, so the wrapper
                // neither frees nor takes over the handle that Java passed in.
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Java list is wrapped as an IList of BluetoothDevice, again without taking
                // ownership of the incoming reference.
                IList<BluetoothDevice> list = JavaList<BluetoothDevice>.FromJniHandle(native_list, JniHandleOwnership.DoNotTransfer);
                listener.OnBTReturnScanResults(list);
            }

            /// <summary>
            /// "(Ljava/util/List;)V" is the signature of a void method that takes one
            /// java.util.List.
            /// </summary>
            [Register("onBTReturnScanResults", "(Ljava/util/List;)V", "GetOnBTReturnScanResults_Ljava_util_List_Handler")]
            public virtual unsafe void OnBTReturnScanResults(IList<BluetoothDevice> list)
            {
                if (id_onBTReturnScanResults_Ljava_util_List_ == IntPtr.Zero)
                    id_onBTReturnScanResults_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "onBTReturnScanResults", "(Ljava/util/List;)V");

                // Converts the managed list into a new local JNI reference; this method owns that
                // reference and must release it, which the finally block does.
                IntPtr native_list = JavaList<BluetoothDevice>.ToLocalJniHandle(list);
                try
                {
                    // JNI receives arguments as an array of jvalue; one slot is allocated on the
                    // stack and is gone when the method returns, so nothing needs freeing.
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_list);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_onBTReturnScanResults_Ljava_util_List_, args);
                        // Returning from inside try still runs the finally block, so the local
                        // reference is released on both call paths and if the call throws.
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBTReturnScanResults", "(Ljava/util/List;)V"), args);
                }
                finally
                {
                    // Deleting the local reference stops references piling up in the JNI local
                    // reference table when this is called many times from managed code on one
                    // thread.
                    JNIEnv.DeleteLocalRef(native_list);
                }
            }

            /// <summary>
            /// Same lazy cache pattern for the scan-stopped callback, with a delegate shape of
            /// environment plus object handle because the Java method takes no arguments.
            /// </summary>
            static Delegate GetOnBTScanStoppedHandler()
            {
                if (cb_onBTScanStopped == null)
                    cb_onBTScanStopped = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnBTScanStopped);
                return cb_onBTScanStopped;
            }

            /// <summary>
            /// Resolves the managed listener for the Java object and forwards the event; no
            /// arguments need converting.
            /// </summary>
            static void n_OnBTScanStopped(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnBTScanStopped();
            }

            [Register("onBTScanStopped", "()V", "GetOnBTScanStoppedHandler")]
            public virtual void OnBTScanStopped()
            {
                // Method ID cached once, as with the other callbacks in this class.
                if (id_onBTScanStopped == IntPtr.Zero)
                    id_onBTScanStopped = JNIEnv.GetMethodID(class_ref, "onBTScanStopped", "()V");

                // Exact-type check picks the virtual call; subclasses take the nonvirtual path on
                // ThresholdClass below.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onBTScanStopped);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBTScanStopped", "()V"));
            }

            /// <summary>
            /// Delegate for the scan-timeout callback, created once and reused on each later
            /// registration request.
            /// </summary>
            static Delegate GetOnBTScanTimeoutHandler()
            {
                if (cb_onBTScanTimeout == null)
                    cb_onBTScanTimeout = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnBTScanTimeout);
                return cb_onBTScanTimeout;
            }

            /// <summary>
            /// Native entry for the scan timeout; it only forwards the event to the managed
            /// listener.
            /// </summary>
            static void n_OnBTScanTimeout(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnBTScanTimeout();
            }

            [Register("onBTScanTimeout", "()V", "GetOnBTScanTimeoutHandler")]
            public virtual void OnBTScanTimeout()
            {
                // First call resolves and stores the method ID, and later calls reuse it.
                if (id_onBTScanTimeout == IntPtr.Zero)
                    id_onBTScanTimeout = JNIEnv.GetMethodID(class_ref, "onBTScanTimeout", "()V");

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onBTScanTimeout);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBTScanTimeout", "()V"));
            }

            /// <summary>
            /// Delegate for the reader-connected callback, built on first request.
            /// </summary>
            static Delegate GetOnBarcodeReaderConnectedHandler()
            {
                if (cb_onBarcodeReaderConnected == null)
                    cb_onBarcodeReaderConnected = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnBarcodeReaderConnected);
                return cb_onBarcodeReaderConnected;
            }

            /// <summary>
            /// Java calls in here when the reader-connected event fires; the managed override, if
            /// any, runs through the virtual call.
            /// </summary>
            static void n_OnBarcodeReaderConnected(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnBarcodeReaderConnected();
            }

            [Register("onBarcodeReaderConnected", "()V", "GetOnBarcodeReaderConnectedHandler")]
            public virtual void OnBarcodeReaderConnected()
            {
                if (id_onBarcodeReaderConnected == IntPtr.Zero)
                    id_onBarcodeReaderConnected = JNIEnv.GetMethodID(class_ref, "onBarcodeReaderConnected", "()V");

                // Virtual dispatch only for the exact bound type; otherwise the Java
                // implementation is called directly.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onBarcodeReaderConnected);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBarcodeReaderConnected", "()V"));
            }

            /// <summary>
            /// Cached delegate for the reader-disconnected callback.
            /// </summary>
            static Delegate GetOnBarcodeReaderDisconnectedHandler()
            {
                if (cb_onBarcodeReaderDisconnected == null)
                    cb_onBarcodeReaderDisconnected = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnBarcodeReaderDisconnected);
                return cb_onBarcodeReaderDisconnected;
            }

            /// <summary>
            /// Forwards the reader-disconnected event from Java to the managed listener instance.
            /// </summary>
            static void n_OnBarcodeReaderDisconnected(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnBarcodeReaderDisconnected();
            }

            [Register("onBarcodeReaderDisconnected", "()V", "GetOnBarcodeReaderDisconnectedHandler")]
            public virtual void OnBarcodeReaderDisconnected()
            {
                if (id_onBarcodeReaderDisconnected == IntPtr.Zero)
                    id_onBarcodeReaderDisconnected = JNIEnv.GetMethodID(class_ref, "onBarcodeReaderDisconnected", "()V");

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onBarcodeReaderDisconnected);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBarcodeReaderDisconnected", "()V"));
            }

            /// <summary>
            /// The delegate shape adds a bool because the Java method takes a boolean ("Z" in the
            /// signature).
            /// </summary>
            static Delegate GetOnDeviceHere_ZHandler()
            {
                if (cb_onDeviceHere_Z == null)
                    cb_onDeviceHere_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_OnDeviceHere_Z);
                return cb_onDeviceHere_Z;
            }

            /// <summary>
            /// The Java boolean arrives already marshalled as a managed bool and is passed on
            /// unchanged.
            /// </summary>
            static void n_OnDeviceHere_Z(IntPtr jnienv, IntPtr native__this, bool isPresent)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnDeviceHere(isPresent);
            }

            /// <summary>
            /// "(Z)V" is the signature of a void method that takes one boolean.
            /// </summary>
            [Register("onDeviceHere", "(Z)V", "GetOnDeviceHere_ZHandler")]
            public virtual unsafe void OnDeviceHere(bool isPresent)
            {
                if (id_onDeviceHere_Z == IntPtr.Zero)
                    id_onDeviceHere_Z = JNIEnv.GetMethodID(class_ref, "onDeviceHere", "(Z)V");

                // One stack slot carries the boolean; no JNI reference is created, so unlike the
                // list and string methods there is nothing to delete afterwards.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(isPresent);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onDeviceHere_Z, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDeviceHere", "(Z)V"), args);
            }

            /// <summary>
            /// Cached delegate for the device-reset callback.
            /// </summary>
            static Delegate GetOnDeviceResetHandler()
            {
                if (cb_onDeviceReset == null)
                    cb_onDeviceReset = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnDeviceReset);
                return cb_onDeviceReset;
            }

            /// <summary>
            /// Native entry for the reset event; it looks up the listener and forwards the call.
            /// </summary>
            static void n_OnDeviceReset(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnDeviceReset();
            }

            [Register("onDeviceReset", "()V", "GetOnDeviceResetHandler")]
            public virtual void OnDeviceReset()
            {
                if (id_onDeviceReset == IntPtr.Zero)
                    id_onDeviceReset = JNIEnv.GetMethodID(class_ref, "onDeviceReset", "()V");

                // Same dispatch rule as the other no-argument methods: exact type uses the virtual
                // call, and subclasses use the nonvirtual one.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onDeviceReset);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDeviceReset", "()V"));
            }

            /// <summary>
            /// Cached delegate for the standby-mode callback.
            /// </summary>
            static Delegate GetOnEnterStandbyModeHandler()
            {
                if (cb_onEnterStandbyMode == null)
                    cb_onEnterStandbyMode = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnEnterStandbyMode);
                return cb_onEnterStandbyMode;
            }

            /// <summary>
            /// Forwards the standby notification from Java to the managed listener.
            /// </summary>
            static void n_OnEnterStandbyMode(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnEnterStandbyMode();
            }

            [Register("onEnterStandbyMode", "()V", "GetOnEnterStandbyModeHandler")]
            public virtual void OnEnterStandbyMode()
            {
                if (id_onEnterStandbyMode == IntPtr.Zero)
                    id_onEnterStandbyMode = JNIEnv.GetMethodID(class_ref, "onEnterStandbyMode", "()V");

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onEnterStandbyMode);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onEnterStandbyMode", "()V"));
            }

            /// <summary>
            /// Cached delegate for the callback that reports no audio device.
            /// </summary>
            static Delegate GetOnNoAudioDeviceDetectedHandler()
            {
                if (cb_onNoAudioDeviceDetected == null)
                    cb_onNoAudioDeviceDetected = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnNoAudioDeviceDetected);
                return cb_onNoAudioDeviceDetected;
            }

            /// <summary>
            /// Native entry for the no-audio-device event; it only forwards to the managed method.
            /// </summary>
            static void n_OnNoAudioDeviceDetected(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnNoAudioDeviceDetected();
            }

            [Register("onNoAudioDeviceDetected", "()V", "GetOnNoAudioDeviceDetectedHandler")]
            public virtual void OnNoAudioDeviceDetected()
            {
                if (id_onNoAudioDeviceDetected == IntPtr.Zero)
                    id_onNoAudioDeviceDetected = JNIEnv.GetMethodID(class_ref, "onNoAudioDeviceDetected", "()V");

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onNoAudioDeviceDetected);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onNoAudioDeviceDetected", "()V"));
            }

            /// <summary>
            /// Cached delegate for the power-button callback.
            /// </summary>
            static Delegate GetOnPowerButtonPressedHandler()
            {
                if (cb_onPowerButtonPressed == null)
                    cb_onPowerButtonPressed = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPowerButtonPressed);
                return cb_onPowerButtonPressed;
            }

            /// <summary>
            /// Forwards the power-button event from Java to the managed listener.
            /// </summary>
            static void n_OnPowerButtonPressed(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnPowerButtonPressed();
            }

            [Register("onPowerButtonPressed", "()V", "GetOnPowerButtonPressedHandler")]
            public virtual void OnPowerButtonPressed()
            {
                if (id_onPowerButtonPressed == IntPtr.Zero)
                    id_onPowerButtonPressed = JNIEnv.GetMethodID(class_ref, "onPowerButtonPressed", "()V");

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onPowerButtonPressed);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPowerButtonPressed", "()V"));
            }

            /// <summary>
            /// Cached delegate for the power-down callback.
            /// </summary>
            static Delegate GetOnPowerDownHandler()
            {
                if (cb_onPowerDown == null)
                    cb_onPowerDown = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPowerDown);
                return cb_onPowerDown;
            }

            /// <summary>
            /// Native entry for the power-down event.
            /// </summary>
            static void n_OnPowerDown(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnPowerDown();
            }

            [Register("onPowerDown", "()V", "GetOnPowerDownHandler")]
            public virtual void OnPowerDown()
            {
                if (id_onPowerDown == IntPtr.Zero)
                    id_onPowerDown = JNIEnv.GetMethodID(class_ref, "onPowerDown", "()V");

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onPowerDown);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPowerDown", "()V"));
            }

            /// <summary>
            /// Cached delegate for the print-cancelled callback.
            /// </summary>
            static Delegate GetOnPrintDataCancelledHandler()
            {
                if (cb_onPrintDataCancelled == null)
                    cb_onPrintDataCancelled = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPrintDataCancelled);
                return cb_onPrintDataCancelled;
            }

            /// <summary>
            /// Forwards the print-cancelled event to the managed listener.
            /// </summary>
            static void n_OnPrintDataCancelled(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnPrintDataCancelled();
            }

            [Register("onPrintDataCancelled", "()V", "GetOnPrintDataCancelledHandler")]
            public virtual void OnPrintDataCancelled()
            {
                if (id_onPrintDataCancelled == IntPtr.Zero)
                    id_onPrintDataCancelled = JNIEnv.GetMethodID(class_ref, "onPrintDataCancelled", "()V");

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onPrintDataCancelled);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPrintDataCancelled", "()V"));
            }

            /// <summary>
            /// Cached delegate for the print-end callback.
            /// </summary>
            static Delegate GetOnPrintDataEndHandler()
            {
                if (cb_onPrintDataEnd == null)
                    cb_onPrintDataEnd = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPrintDataEnd);
                return cb_onPrintDataEnd;
            }

            /// <summary>
            /// Native entry for the print-end event; no arguments are converted.
            /// </summary>
            static void n_OnPrintDataEnd(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnPrintDataEnd();
            }

            [Register("onPrintDataEnd", "()V", "GetOnPrintDataEndHandler")]
            public virtual void OnPrintDataEnd()
            {
                if (id_onPrintDataEnd == IntPtr.Zero)
                    id_onPrintDataEnd = JNIEnv.GetMethodID(class_ref, "onPrintDataEnd", "()V");

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onPrintDataEnd);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPrintDataEnd", "()V"));
            }

            /// <summary>
            /// Cached delegate for the clear-display callback.
            /// </summary>
            static Delegate GetOnRequestClearDisplayHandler()
            {
                if (cb_onRequestClearDisplay == null)
                    cb_onRequestClearDisplay = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnRequestClearDisplay);
                return cb_onRequestClearDisplay;
            }

            /// <summary>
            /// Forwards the clear-display request from Java to the managed listener.
            /// </summary>
            static void n_OnRequestClearDisplay(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnRequestClearDisplay();
            }

            [Register("onRequestClearDisplay", "()V", "GetOnRequestClearDisplayHandler")]
            public virtual void OnRequestClearDisplay()
            {
                if (id_onRequestClearDisplay == IntPtr.Zero)
                    id_onRequestClearDisplay = JNIEnv.GetMethodID(class_ref, "onRequestClearDisplay", "()V");

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onRequestClearDisplay);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onRequestClearDisplay", "()V"));
            }

            /// <summary>
            /// The delegate shape includes an int because the Java method takes one int ("I" in the
            /// signature).
            /// </summary>
            static Delegate GetOnRequestDisplayAsterisk_IHandler()
            {
                if (cb_onRequestDisplayAsterisk_I == null)
                    cb_onRequestDisplayAsterisk_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_OnRequestDisplayAsterisk_I);
                return cb_onRequestDisplayAsterisk_I;
            }

            /// <summary>
            /// The Java int arrives as a managed int and is forwarded without any range check or
            /// conversion.
            /// </summary>
            static void n_OnRequestDisplayAsterisk_I(IntPtr jnienv, IntPtr native__this, int count)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnRequestDisplayAsterisk(count);
            }

            /// <summary>
            /// "(I)V" is the signature of a void method that takes one int.
            /// </summary>
            [Register("onRequestDisplayAsterisk", "(I)V", "GetOnRequestDisplayAsterisk_IHandler")]
            public virtual unsafe void OnRequestDisplayAsterisk(int count)
            {
                if (id_onRequestDisplayAsterisk_I == IntPtr.Zero)
                    id_onRequestDisplayAsterisk_I = JNIEnv.GetMethodID(class_ref, "onRequestDisplayAsterisk", "(I)V");

                JValue* args = stackalloc JValue[1];
                // The int is placed in the single jvalue slot; primitive values need no reference
                // cleanup.
                args[0] = new JValue(count);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onRequestDisplayAsterisk_I, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onRequestDisplayAsterisk", "(I)V"), args);
            }

            /// <summary>
            /// Cached delegate for the final-confirm callback.
            /// </summary>
            static Delegate GetOnRequestFinalConfirmHandler()
            {
                if (cb_onRequestFinalConfirm == null)
                    cb_onRequestFinalConfirm = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnRequestFinalConfirm);
                return cb_onRequestFinalConfirm;
            }

            /// <summary>
            /// Native entry for the final-confirm request; it forwards to the managed method.
            /// </summary>
            static void n_OnRequestFinalConfirm(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnRequestFinalConfirm();
            }

            [Register("onRequestFinalConfirm", "()V", "GetOnRequestFinalConfirmHandler")]
            public virtual void OnRequestFinalConfirm()
            {
                if (id_onRequestFinalConfirm == IntPtr.Zero)
                    id_onRequestFinalConfirm = JNIEnv.GetMethodID(class_ref, "onRequestFinalConfirm", "()V");

                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onRequestFinalConfirm);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onRequestFinalConfirm", "()V"));
            }

            /// <summary>
            /// The delegate takes three IntPtr values, the last being the Java String handle rather
            /// than a managed string.
            /// </summary>
            static Delegate GetOnRequestOnlineProcess_Ljava_lang_String_Handler()
            {
                if (cb_onRequestOnlineProcess_Ljava_lang_String_ == null)
                    cb_onRequestOnlineProcess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnRequestOnlineProcess_Ljava_lang_String_);
                return cb_onRequestOnlineProcess_Ljava_lang_String_;
            }

            /// <summary>
            /// Entry point for the online-process request; native_tlv is a reference to a Java
            /// String that the caller owns.
            /// </summary>
            static void n_OnRequestOnlineProcess_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_tlv)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Copies the Java string into a managed string without taking ownership of the
                // incoming reference, so this method does not delete it.
                string tlv = JNIEnv.GetString(native_tlv, JniHandleOwnership.DoNotTransfer);
                listener.OnRequestOnlineProcess(tlv);
            }

            /// <summary>
            /// "(Ljava/lang/String;)V" is the signature of a void method that takes one
            /// java.lang.String.
            /// </summary>
            [Register("onRequestOnlineProcess", "(Ljava/lang/String;)V", "GetOnRequestOnlineProcess_Ljava_lang_String_Handler")]
            public virtual unsafe void OnRequestOnlineProcess(string tlv)
            {
                if (id_onRequestOnlineProcess_Ljava_lang_String_ == IntPtr.Zero)
                    id_onRequestOnlineProcess_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onRequestOnlineProcess", "(Ljava/lang/String;)V");

                // Creates a new Java String from the managed text as a local reference owned by
                // this method, which the finally block releases.
                IntPtr native_tlv = JNIEnv.NewString(tlv);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_tlv);
                    // Exact-type check chooses between virtual dispatch and the direct call on
                    // ThresholdClass, as in the other methods.
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_onRequestOnlineProcess_Ljava_lang_String_, args);
                        // The early return still passes through finally, so the string reference
                        // is freed on this path too.
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onRequestOnlineProcess", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    // Releases the local String reference whichever call path ran and even if the
                    // JNI call throws.
                    JNIEnv.DeleteLocalRef(native_tlv);
                }
            }

            /// <summary>
            /// The delegate shape adds an int and a bool, matching the Java signature "(IZ)" of
            /// this callback.
            /// </summary>
            static Delegate GetOnRequestPrintData_IZHandler()
            {
                if (cb_onRequestPrintData_IZ == null)
                    cb_onRequestPrintData_IZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, bool>)n_OnRequestPrintData_IZ);
                return cb_onRequestPrintData_IZ;
            }

            /// <summary>
            /// Native entry for the print-data request: the int and the boolean from Java are
            /// forwarded unchanged to the managed OnRequestPrintData.
            /// </summary>
            static void n_OnRequestPrintData_IZ(IntPtr jnienv, IntPtr native__this, int index, bool flag)
            {
                CLBBDeviceListener listener = Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnRequestPrintData(index, flag);
            }
        }
    }
}
