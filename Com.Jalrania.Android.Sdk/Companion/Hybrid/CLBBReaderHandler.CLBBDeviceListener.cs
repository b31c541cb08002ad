/*
 * Lets managed code call into, and stand in for, a Java listener that receives reader events:
 * audio auto-configuration completion and progress, audio device plug and unplug, and Bluetooth
 * connect and disconnect. Each event works in two directions. A public virtual method calls the
 * Java implementation through a cached JNI method ID. A static n_ entry point, handed to the
 * runtime by the Get...Handler connector named in the Register attribute, lets Java call back into
 * the managed override. The methods share the lazily looked-up class handle in class_ref, and each
 * compares GetType() with ThresholdType to choose virtual or non-virtual dispatch.
 */
using Android.Runtime;
using Com.Jalrania.Android.Sdk;
using Java.Lang;
using System;
using System.Text;
using Java.Util;
using Android.Bluetooth;
using Java.Interop;
using Com.Jalrania.Android.Sdk.Companion.Reader;
using Com.Bbpos.Bbdevice;

namespace Com.Jalrania.Android.Sdk.Companion.Hybrid
{
    public partial class CLBBReaderHandler
    {
        [global::Android.Runtime.Register("com/jalrania/android/sdk/companion/hybrid/CLBBReaderHandler$CLBBDeviceListener", DoNotGenerateAcw = true)]
        public partial class CLBBDeviceListener : global::Java.Lang.Object
        {
            /// <summary>
            /// Starts as IntPtr.Zero. JNIEnv.FindClass fills it through the ref argument on first
            /// use, so later reads of class_ref reuse that handle instead of searching by name
            /// again; new hides the same-named member inherited from Java.Lang.Object.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // The $ in the JNI name marks CLBBDeviceListener as a nested class of
                    // CLBBReaderHandler on the Java side, and the string must match the Java class
                    // exactly for the lookup to succeed.
                    return JNIEnv.FindClass ("com/jalrania/android/sdk/companion/hybrid/CLBBReaderHandler$CLBBDeviceListener", ref java_class_handle);
                }
            }

            /// <summary>
            /// The Java class the virtual methods fall back to when the managed object is a
            /// subclass; CallNonvirtualVoidMethod uses it so that this class's Java body runs.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Each virtual method compares this with GetType(). Equality means the object is
            /// exactly CLBBDeviceListener, so an ordinary virtual Java call is made; a managed
            /// subclass takes the non-virtual path instead.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (CLBBDeviceListener); }
            }

            /// <summary>
            /// The runtime uses this constructor to wrap an existing Java object; transfer states
            /// whether the wrapper takes over the JNI reference or leaves it with the caller.
            /// </summary>
            protected CLBBDeviceListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Caches the Java-to-managed delegate for onAudioAutoConfigCompleted; it stays null
            /// until the runtime requests the handler, and the static field keeps the delegate
            /// reachable afterwards.
            /// </summary>
            static Delegate cb_onAudioAutoConfigCompleted_ZLjava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// The runtime finds this connector by the name given as the third Register argument
            /// when it binds the Java native method, so renaming it breaks the link even though no
            /// C# code calls it.
            /// </summary>
            static Delegate GetOnAudioAutoConfigCompleted_ZLjava_lang_String_Handler ()
            {
                // Built only once. The Action type lists the JNI arguments in order (environment
                // pointer, receiver, boolean, jstring), matching the (ZLjava/lang/String;)V
                // signature.
                if (cb_onAudioAutoConfigCompleted_ZLjava_lang_String_ == null)
                    cb_onAudioAutoConfigCompleted_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnAudioAutoConfigCompleted_ZLjava_lang_String_);
                return cb_onAudioAutoConfigCompleted_ZLjava_lang_String_;
            }

            /// <summary>
            /// Java's entry point: it finds the managed peer for native__this, converts the
            /// arguments and calls the virtual OnAudioAutoConfigCompleted, so an override in a
            /// managed subclass receives the event.
            /// </summary>
            static void n_OnAudioAutoConfigCompleted_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_s)
            {
                // DoNotTransfer because the references passed in belong to the Java caller's
                // frame, and the wrapper must not release them.
                CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the jstring to a .NET string; the Java string reference itself stays
                // with the caller.
                string s = JNIEnv.GetString (native_s, JniHandleOwnership.DoNotTransfer);
                __this.OnAudioAutoConfigCompleted (b, s);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID of onAudioAutoConfigCompleted on this class; IntPtr.Zero means it has not
            /// been looked up yet.
            /// </summary>
            static IntPtr id_onAudioAutoConfigCompleted_ZLjava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onAudioAutoConfigCompleted' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
            [Register ("onAudioAutoConfigCompleted", "(ZLjava/lang/String;)V", "GetOnAudioAutoConfigCompleted_ZLjava_lang_String_Handler")]
            public virtual unsafe void OnAudioAutoConfigCompleted (bool b, string s)
            {
                // Resolved against class_ref rather than the runtime class, so the cached ID
                // always names this class's method; CallVoidMethod still lets Java dispatch to a
                // Java override.
                if (id_onAudioAutoConfigCompleted_ZLjava_lang_String_ == IntPtr.Zero)
                    id_onAudioAutoConfigCompleted_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAudioAutoConfigCompleted", "(ZLjava/lang/String;)V");
                // Creates a JNI local reference for the string. It is deleted in finally because
                // local references are limited in number and are not reclaimed by the .NET garbage
                // collector.
                IntPtr native_s = JNIEnv.NewString (s);
                try {
                    // The argument block lives on the stack and needs no cleanup; slot order must
                    // follow the signature, boolean first and then string.
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue (b);
                    __args [1] = new JValue (native_s);
                    // For an exact-type object a virtual call is correct. For a managed subclass,
                    // a virtual call would reach the subclass's Java peer, which forwards to the
                    // managed override; a base call from that override would then loop, so the
                    // non-virtual call targets ThresholdClass instead.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_onAudioAutoConfigCompleted_ZLjava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAudioAutoConfigCompleted", "(ZLjava/lang/String;)V"), __args);
                } finally {
                    // Runs even if the Java call throws, so the local reference is released on
                    // every path.
                    JNIEnv.DeleteLocalRef (native_s);
                }
            }

            /// <summary>
            /// Delegate cache for onAudioAutoConfigProgressUpdate, whose only argument is a Java
            /// double.
            /// </summary>
            static Delegate cb_onAudioAutoConfigProgressUpdate_D;
#pragma warning disable 0169
            static Delegate GetOnAudioAutoConfigProgressUpdate_DHandler ()
            {
                if (cb_onAudioAutoConfigProgressUpdate_D == null)
                    cb_onAudioAutoConfigProgressUpdate_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_OnAudioAutoConfigProgressUpdate_D);
                return cb_onAudioAutoConfigProgressUpdate_D;
            }

            /// <summary>
            /// The double reaches the managed override unchanged; nothing here checks or scales it,
            /// so any bounds on progress come from the caller.
            /// </summary>
            static void n_OnAudioAutoConfigProgressUpdate_D (IntPtr jnienv, IntPtr native__this, double v)
            {
                CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnAudioAutoConfigProgressUpdate (v);
            }
#pragma warning restore 0169

            static IntPtr id_onAudioAutoConfigProgressUpdate_D;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onAudioAutoConfigProgressUpdate' and count(parameter)=1 and parameter[1][@type='double']]"
            [Register ("onAudioAutoConfigProgressUpdate", "(D)V", "GetOnAudioAutoConfigProgressUpdate_DHandler")]
            public virtual unsafe void OnAudioAutoConfigProgressUpdate (double v)
            {
                // Looked up once and reused; IntPtr.Zero marks the first call.
                if (id_onAudioAutoConfigProgressUpdate_D == IntPtr.Zero)
                    id_onAudioAutoConfigProgressUpdate_D = JNIEnv.GetMethodID (class_ref, "onAudioAutoConfigProgressUpdate", "(D)V");
                // One slot holding the double. No local reference is created, so unlike the
                // string-taking methods this one needs no try/finally.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (v);
                // Only the exact-type ID is cached; the non-virtual branch looks its method ID up
                // again on every call.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onAudioAutoConfigProgressUpdate_D, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAudioAutoConfigProgressUpdate", "(D)V"), __args);
            }

            /// <summary>
            /// Delegate cache for onAudioDevicePlugged, whose JNI callback carries only the
            /// environment pointer and the receiver.
            /// </summary>
            static Delegate cb_onAudioDevicePlugged;
#pragma warning disable 0169
            /// <summary>
            /// Connector referenced by name from the Register attribute on OnAudioDevicePlugged.
            /// </summary>
            static Delegate GetOnAudioDevicePluggedHandler ()
            {
                if (cb_onAudioDevicePlugged == null)
                    cb_onAudioDevicePlugged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAudioDevicePlugged);
                return cb_onAudioDevicePlugged;
            }

            /// <summary>
            /// Resolves the managed peer and raises the event on it; there are no arguments to
            /// convert.
            /// </summary>
            static void n_OnAudioDevicePlugged (IntPtr jnienv, IntPtr native__this)
            {
                CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnAudioDevicePlugged ();
            }
#pragma warning restore 0169

            static IntPtr id_onAudioDevicePlugged;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onAudioDevicePlugged' and count(parameter)=0]"
            [Register ("onAudioDevicePlugged", "()V", "GetOnAudioDevicePluggedHandler")]
            public virtual void OnAudioDevicePlugged ()
            {
                // A parameterless method: no argument block is built, and the argument-free
                // CallVoidMethod overload is used.
                if (id_onAudioDevicePlugged == IntPtr.Zero)
                    id_onAudioDevicePlugged = JNIEnv.GetMethodID (class_ref, "onAudioDevicePlugged", "()V");
                // Same dispatch rule as the other events: virtual for the exact type, non-virtual
                // on ThresholdClass for subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onAudioDevicePlugged);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAudioDevicePlugged", "()V"));
            }

            /// <summary>
            /// Delegate cache for onAudioDeviceUnplugged, which has the same shape as the plugged
            /// event.
            /// </summary>
            static Delegate cb_onAudioDeviceUnplugged;
#pragma warning disable 0169
            static Delegate GetOnAudioDeviceUnpluggedHandler ()
            {
                if (cb_onAudioDeviceUnplugged == null)
                    cb_onAudioDeviceUnplugged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAudioDeviceUnplugged);
                return cb_onAudioDeviceUnplugged;
            }

            /// <summary>
            /// Forwards Java's unplug notification to the managed virtual method.
            /// </summary>
            static void n_OnAudioDeviceUnplugged (IntPtr jnienv, IntPtr native__this)
            {
                CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnAudioDeviceUnplugged ();
            }
#pragma warning restore 0169

            static IntPtr id_onAudioDeviceUnplugged;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onAudioDeviceUnplugged' and count(parameter)=0]"
            [Register ("onAudioDeviceUnplugged", "()V", "GetOnAudioDeviceUnpluggedHandler")]
            public virtual void OnAudioDeviceUnplugged ()
            {
                // Method ID for the unplug call, resolved on first use against class_ref.
                if (id_onAudioDeviceUnplugged == IntPtr.Zero)
                    id_onAudioDeviceUnplugged = JNIEnv.GetMethodID (class_ref, "onAudioDeviceUnplugged", "()V");
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onAudioDeviceUnplugged);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAudioDeviceUnplugged", "()V"));
            }

            /// <summary>
            /// Delegate cache for onBTConnected, whose one argument is an
            /// android.bluetooth.BluetoothDevice.
            /// </summary>
            static Delegate cb_onBTConnected_Landroid_bluetooth_BluetoothDevice_;
#pragma warning disable 0169
            static Delegate GetOnBTConnected_Landroid_bluetooth_BluetoothDevice_Handler ()
            {
                // The Action takes three IntPtr values: environment, receiver and the
                // BluetoothDevice reference.
                if (cb_onBTConnected_Landroid_bluetooth_BluetoothDevice_ == null)
                    cb_onBTConnected_Landroid_bluetooth_BluetoothDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBTConnected_Landroid_bluetooth_BluetoothDevice_);
                return cb_onBTConnected_Landroid_bluetooth_BluetoothDevice_;
            }

            /// <summary>
            /// Turns both JNI references into managed wrappers before calling OnBTConnected.
            /// </summary>
            static void n_OnBTConnected_Landroid_bluetooth_BluetoothDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bluetoothDevice)
            {
                CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The device is wrapped with DoNotTransfer, so the wrapper does not take ownership
                // of the caller's reference.
                global::Android.Bluetooth.BluetoothDevice bluetoothDevice = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_bluetoothDevice, JniHandleOwnership.DoNotTransfer);
                __this.OnBTConnected (bluetoothDevice);
            }
#pragma warning restore 0169

            static IntPtr id_onBTConnected_Landroid_bluetooth_BluetoothDevice_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']/method[@name='onBTConnected' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothDevice']]"
            [Register ("onBTConnected", "(Landroid/bluetooth/BluetoothDevice;)V", "GetOnBTConnected_Landroid_bluetooth_BluetoothDevice_Handler")]
            public virtual unsafe void OnBTConnected (global::Android.Bluetooth.BluetoothDevice bluetoothDevice)
            {
                if (id_onBTConnected_Landroid_bluetooth_BluetoothDevice_ == IntPtr.Zero)
                    id_onBTConnected_Landroid_bluetooth_BluetoothDevice_ = JNIEnv.GetMethodID (class_ref, "onBTConnected", "(Landroid/bluetooth/BluetoothDevice;)V");
                // A single slot is enough for the device.
                JValue* __args = stackalloc JValue [1];
                // The JValue carries the device's Java handle; no new local reference is made, so
                // nothing has to be deleted afterwards.
                __args [0] = new JValue (bluetoothDevice);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onBTConnected_Landroid_bluetooth_BluetoothDevice_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBTConnected", "(Landroid/bluetooth/BluetoothDevice;)V"), __args);
            }

            /// <summary>
            /// Delegate cache for onBTDisconnected, another event with no arguments.
            /// </summary>
            static Delegate cb_onBTDisconnected;
#pragma warning disable 0169
            static Delegate GetOnBTDisconnectedHandler ()
            {
                if (cb_onBTDisconnected == null)
                    cb_onBTDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBTDisconnected);
                return cb_onBTDisconnected;
            }

            /// <summary>
            /// Forwards Java's disconnect notification to the managed OnBTDisconnected.
            /// </summary>
            static void n_OnBTDisconnected (IntPtr jnienv, IntPtr native__this)
            {
                CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnBTDisconnected ();
            }
#pragma warning restore 0169

            static IntPtr id_onBTDisconnected;
            /// <summary>
            /// Each remaining cb_ and id_ pair follows the same naming scheme: the suffix after the
            /// Java method name encodes its JNI parameter types, for example _IZ for (int, boolean)
            /// and _ZLjava_util_Hashtable_ for (boolean, Hashtable), so names stay distinct across
            /// overloads.
            /// </summary>
            static Delegate cb_onBTReturnScanResults_Ljava_util_List_;
            static IntPtr id_onBTReturnScanResults_Ljava_util_List_;
            static Delegate cb_onBTScanStopped;
            static IntPtr id_onBTScanStopped;
            static Delegate cb_onBTScanTimeout;
            static IntPtr id_onBTScanTimeout;
            static Delegate cb_onBarcodeReaderConnected;
            static IntPtr id_onBarcodeReaderConnected;
            static Delegate cb_onBarcodeReaderDisconnected;
            static IntPtr id_onBarcodeReaderDisconnected;
            static Delegate cb_onDeviceHere_Z;
            static IntPtr id_onDeviceHere_Z;
            static Delegate cb_onDeviceReset;
            static IntPtr id_onDeviceReset;
            static Delegate cb_onEnterStandbyMode;
            static IntPtr id_onEnterStandbyMode;
            static Delegate cb_onNoAudioDeviceDetected;
            static IntPtr id_onNoAudioDeviceDetected;
            static Delegate cb_onPowerButtonPressed;
            static IntPtr id_onPowerButtonPressed;
            static Delegate cb_onPowerDown;
            static IntPtr id_onPowerDown;
            static Delegate cb_onPrintDataCancelled;
            static IntPtr id_onPrintDataCancelled;
            static Delegate cb_onPrintDataEnd;
            static IntPtr id_onPrintDataEnd;
            static Delegate cb_onRequestClearDisplay;
            static IntPtr id_onRequestClearDisplay;
            static Delegate cb_onRequestDisplayAsterisk_I;
            static IntPtr id_onRequestDisplayAsterisk_I;
            static Delegate cb_onRequestFinalConfirm;
            static IntPtr id_onRequestFinalConfirm;
            static Delegate cb_onRequestOnlineProcess_Ljava_lang_String_;
            static IntPtr id_onRequestOnlineProcess_Ljava_lang_String_;
            static Delegate cb_onRequestPrintData_IZ;
            static IntPtr id_onRequestPrintData_IZ;
            static Delegate cb_onRequestSelectApplication_Ljava_util_ArrayList_;
            static IntPtr id_onRequestSelectApplication_Ljava_util_ArrayList_;
            static Delegate cb_onRequestSetAmount;
            static IntPtr id_onRequestSetAmount;
            static Delegate cb_onRequestStartEmv;
            static IntPtr id_onRequestStartEmv;
            static Delegate cb_onRequestTerminalTime;
            static IntPtr id_onRequestTerminalTime;
            static Delegate cb_onReturnAmount_Ljava_util_Hashtable_;
            static IntPtr id_onReturnAmount_Ljava_util_Hashtable_;
            static Delegate cb_onReturnAmountConfirmResult_Z;
            static IntPtr id_onReturnAmountConfirmResult_Z;
            static Delegate cb_onReturnApduResult_ZLjava_util_Hashtable_;
            static IntPtr id_onReturnApduResult_ZLjava_util_Hashtable_;
            static Delegate cb_onReturnBarcode_Ljava_lang_String_;
            static IntPtr id_onReturnBarcode_Ljava_lang_String_;
            static Delegate cb_onReturnBatchData_Ljava_lang_String_;
            static IntPtr id_onReturnBatchData_Ljava_lang_String_;
            static Delegate cb_onReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_;
            static IntPtr id_onReturnCAPKDetail_Lcom_bbpos_bbdevice_CAPK_;
            static Delegate cb_onReturnCAPKList_Ljava_util_List_;
            static IntPtr id_onReturnCAPKList_Ljava_util_List_;
            static Delegate cb_onReturnCAPKLocation_Ljava_lang_String_;
            static IntPtr id_onReturnCAPKLocation_Ljava_lang_String_;
            static Delegate cb_onReturnCancelCheckCardResult_Z;
            static IntPtr id_onReturnCancelCheckCardResult_Z;
            static Delegate cb_onReturnControlLEDResult_ZLjava_lang_String_;
            static IntPtr id_onReturnControlLEDResult_ZLjava_lang_String_;
            static Delegate cb_onReturnDeviceInfo_Ljava_util_Hashtable_;
            static IntPtr id_onReturnDeviceInfo_Ljava_util_Hashtable_;
            static Delegate cb_onReturnDisableAccountSelectionResult_Z;
            static IntPtr id_onReturnDisableAccountSelectionResult_Z;
            static Delegate cb_onReturnDisableInputAmountResult_Z;
            static IntPtr id_onReturnDisableInputAmountResult_Z;
            static Delegate cb_onReturnEmvCardDataResult_ZLjava_lang_String_;
            static IntPtr id_onReturnEmvCardDataResult_ZLjava_lang_String_;
            static Delegate cb_onReturnEmvCardNumber_ZLjava_lang_String_;
            static IntPtr id_onReturnEmvCardNumber_ZLjava_lang_String_;
            static Delegate cb_onReturnEmvReport_Ljava_lang_String_;
            static IntPtr id_onReturnEmvReport_Ljava_lang_String_;
            static Delegate cb_onReturnEmvReportList_Ljava_util_Hashtable_;
            static IntPtr id_onReturnEmvReportList_Ljava_util_Hashtable_;
            static Delegate cb_onReturnEnableAccountSelectionResult_Z;
            static IntPtr id_onReturnEnableAccountSelectionResult_Z;
            static Delegate cb_onReturnEnableInputAmountResult_Z;
            static IntPtr id_onReturnEnableInputAmountResult_Z;
            static Delegate cb_onReturnEncryptDataResult_ZLjava_util_Hashtable_;
            static IntPtr id_onReturnEncryptDataResult_ZLjava_util_Hashtable_;
            static Delegate cb_onReturnEncryptPinResult_ZLjava_util_Hashtable_;
            static IntPtr id_onReturnEncryptPinResult_ZLjava_util_Hashtable_;
            static Delegate cb_onReturnInjectSessionKeyResult_ZLjava_util_Hashtable_;
            static IntPtr id_onReturnInjectSessionKeyResult_ZLjava_util_Hashtable_;
            static Delegate cb_onReturnNfcDataExchangeResult_ZLjava_util_Hashtable_;
            static IntPtr id_onReturnNfcDataExchangeResult_ZLjava_util_Hashtable_;
            static Delegate cb_onReturnPowerOffIccResult_Z;
            static IntPtr id_onReturnPowerOffIccResult_Z;
            static Delegate cb_onReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_I;
            static IntPtr id_onReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_I;
            static Delegate cb_onReturnReadAIDResult_Ljava_util_Hashtable_;
            static IntPtr id_onReturnReadAIDResult_Ljava_util_Hashtable_;
            static Delegate cb_onReturnReadGprsSettingsResult_ZLjava_util_Hashtable_;
            static IntPtr id_onReturnReadGprsSettingsResult_ZLjava_util_Hashtable_;
            static Delegate cb_onReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_;
            static IntPtr id_onReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_;
            static Delegate cb_onReturnReversalData_Ljava_lang_String_;
            static IntPtr id_onReturnReversalData_Ljava_lang_String_;
            static Delegate cb_onReturnUpdateAIDResult_Ljava_util_Hashtable_;
            static IntPtr id_onReturnUpdateAIDResult_Ljava_util_Hashtable_;
            static Delegate cb_onReturnUpdateCAPKResult_Z;
            static IntPtr id_onReturnUpdateCAPKResult_Z;
            static Delegate cb_onReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_;
            static IntPtr id_onReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_;
            static Delegate cb_onReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_;
            static IntPtr id_onReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_;
            static Delegate cb_onSerialConnected;
            static IntPtr id_onSerialConnected;
            static Delegate cb_onSerialDisconnected;
            static IntPtr id_onSerialDisconnected;
            static Delegate cb_onSessionInitialized;
            static IntPtr id_onSessionInitialized;
            static Delegate cb_onUsbConnected;
            static IntPtr id_onUsbConnected;
            static Delegate cb_onUsbDisconnected;
            static IntPtr id_onUsbDisconnected;
            static Delegate cb_onWaitingReprintOrPrintNext;
            static IntPtr id_onWaitingReprintOrPrintNext;
        }
    }
}
