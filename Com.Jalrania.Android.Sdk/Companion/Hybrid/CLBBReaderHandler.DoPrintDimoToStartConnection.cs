/*
 * Binds the Java methods of this reader and printer handler to managed code in both directions.
 * Each managed virtual method here calls its Java counterpart through JNI: it resolves the method
 * ID once into a cached field, packs any argument into a JValue, and then makes either a virtual
 * or a non-virtual call depending on the object's runtime type. Each static Get...Handler
 * connector, named by a RegisterAttribute, builds a delegate to an n_ callback and caches it. When
 * Java calls the method, that callback finds the managed peer and wraps the arguments, then calls
 * the managed virtual method, so a managed override is what actually runs. Both directions share
 * the cached id_ and cb_ fields, class_ref, ThresholdType and ThresholdClass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Payment;
using Com.Jalrania.Android.Sdk.Bean;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Companion.Reader;
using Com.Jalrania.Android.Sdk.Model;

namespace Com.Jalrania.Android.Sdk.Companion.Hybrid
{
    public partial class CLBBReaderHandler : Java.Lang.Object, ICLPrinterController, ICLReaderController
    {
        /// <summary>
        /// The attribute ties this method to the Java name and JNI signature. The descriptor
        /// "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V" reads as one CLPaymentResponse
        /// parameter and a void return. The third argument names the connector method that supplies
        /// the Java-to-managed delegate.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public unsafe virtual void DoPrintDimo (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse clPayment)
        {
            // The method ID is looked up against class_ref only while the cached field is still
            // IntPtr.Zero, so later calls skip the string-based JNI lookup.
            if (id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // Holds a one-slot argument array on the stack, which is why the method is unsafe. The
            // array is valid only until this method returns, which is long enough because the JNI
            // call is synchronous.
            JValue* __args = stackalloc JValue [1];
            // The JValue carries the Java reference behind the managed wrapper, so Java receives
            // the same object and not a copy.
            __args [0] = new JValue (clPayment);
            // If the runtime type is exactly ThresholdType, a normal virtual call dispatches
            // through Java. A managed subclass has a different type, so the else branch calls
            // ThresholdClass's own implementation without virtual dispatch. That stops the call
            // from routing back into the subclass's override, which would recurse when that
            // override calls base. Unlike the cached ID, the method ID in the else branch is
            // looked up again on every call.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// This is the connector named by DoPrintFreeText's RegisterAttribute. It creates the
        /// delegate only on the first request and returns the same cached instance afterwards. The
        /// cached instance stays reachable from a static field, so the native side keeps pointing
        /// at a live delegate.
        /// </summary>
        static Delegate GetDoPrintFreeText_Ljava_util_ArrayList_Handler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is
            // handled at the JNI boundary instead of unwinding into Java frames. The
            // Action<IntPtr, IntPtr, IntPtr> shape is the JNIEnv pointer, the Java object and the
            // single list argument.
            if (cb_doPrintFreeText_Ljava_util_ArrayList_ == null)
                cb_doPrintFreeText_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintFreeText_Ljava_util_ArrayList_);
            // The same cached delegate is returned on later calls.
            return cb_doPrintFreeText_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Java enters managed code here when doPrintFreeText is called on a Java object that has a
        /// managed peer.
        /// </summary>
        static void n_DoPrintFreeText_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_freeText)
        {
            // GetObject finds or creates the managed peer for the Java instance. DoNotTransfer
            // means the wrapper does not take ownership of the JNI local reference, which stays
            // owned by the calling Java frame.
            global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle wraps the Java ArrayList as an IList<CLPrintObject>, so the managed
            // method reads the Java list through the wrapper. DoNotTransfer leaves the list's
            // local reference with the caller.
            global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_freeText, JniHandleOwnership.DoNotTransfer);
            // This is a virtual call, so a managed subclass's override of DoPrintFreeText receives
            // the Java call.
            __this.DoPrintFreeText (freeText);
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signature takes java.util.ArrayList, while the managed parameter is the wider
        /// IList&lt;CLPrintObject&gt;. The conversion in the body bridges the two types.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler")]
        public unsafe virtual void DoPrintFreeText (global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText)
        {
            // The method ID is cached on first use, as in the other bound methods.
            if (id_doPrintFreeText_Ljava_util_ArrayList_ == IntPtr.Zero)
                id_doPrintFreeText_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "doPrintFreeText", "(Ljava/util/ArrayList;)V");
            // ToLocalJniHandle produces a local Java reference to an ArrayList holding the list's
            // items, so any IList implementation can be passed. This method owns that new local
            // reference.
            IntPtr native_freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (freeText);
            // The try block makes sure the local list reference created above is released
            // whichever way the Java call ends.
            try {
                JValue* __args = stackalloc JValue [1];
                // The JValue carries the raw local handle and not a managed wrapper, because the
                // list was already converted by hand.
                __args [0] = new JValue (native_freeText);
                // Takes the same virtual or non-virtual branch on ThresholdType as the other bound
                // methods, here with the converted list as the only argument.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintFreeText_Ljava_util_ArrayList_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintFreeText", "(Ljava/util/ArrayList;)V"), __args);
            } finally {
                // Deleting the local reference inside finally keeps it from piling up in the JNI
                // local reference table until the thread returns to Java. This matters when the
                // method is called repeatedly from managed code.
                JNIEnv.DeleteLocalRef (native_freeText);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// This is the connector for doPrintNonCash. It lazily creates and caches a delegate to the
        /// native callback below.
        /// </summary>
        static Delegate GetDoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            // The three-IntPtr delegate shape matches a Java method with one object parameter: the
            // environment, the receiver and the CLPaymentResponse reference.
            if (cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// This is called from Java when doPrintNonCash runs on a peer object. It forwards the call
        /// to the managed virtual method.
        /// </summary>
        static void n_DoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            // Resolves the managed CLBBReaderHandler peer without taking ownership of the incoming
            // reference.
            global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java CLPaymentResponse in its managed binding type. Ownership of the local
            // reference stays with the Java caller.
            global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            __this.DoPrintNonCash (paymentResponse);
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signature is one CLPaymentResponse parameter with a void return. The connector
        /// named here is GetDoPrintNonCash_..._Handler.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public unsafe virtual void DoPrintNonCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
        {
            // Caches the doPrintNonCash method ID the first time this method runs.
            if (id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            // A single stack slot is enough for the one payment response argument.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (paymentResponse);
            // An object whose type equals ThresholdType goes through normal dispatch. A managed
            // subclass instead calls ThresholdClass's doPrintNonCash directly, without virtual
            // dispatch.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// This is the connector for doPrintNonCashWithSign. The delegate is built once and cached
        /// in its cb_ field.
        /// </summary>
        static Delegate GetDoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
        {
            if (cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
                cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
            return cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
        }

        /// <summary>
        /// This is the Java-to-managed entry point for doPrintNonCashWithSign. It unwraps the
        /// receiver and the payment response before delegating.
        /// </summary>
        static void n_DoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
        {
            // Finds the managed peer for native__this, using DoNotTransfer so the JNI frame keeps
            // its reference.
            global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
            __this.DoPrintNonCashWithSign (paymentResponse);
        }
#pragma warning restore 0169

        /// <summary>
        /// Has the same JNI descriptor shape as doPrintNonCash but a different Java method name, so
        /// each method has its own cached ID and delegate fields.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
        public unsafe virtual void DoPrintNonCashWithSign (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
        {
            // Looks up and caches the doPrintNonCashWithSign ID on first call.
            if (id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
                id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (paymentResponse);
            // Picks virtual or non-virtual dispatch by comparing the runtime type with
            // ThresholdType, so an override calling base does not loop back into itself.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// This connector is for doRegisterPrinterReceiver, whose argument is the
        /// ICLPrinterConnection interface and not a concrete class.
        /// </summary>
        static Delegate GetDoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Handler ()
        {
            if (cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ == null)
                cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_);
            return cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
        }

        /// <summary>
        /// This is called by Java with a printer connection. It converts the connection to the
        /// managed interface type before forwarding.
        /// </summary>
        static void n_DoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerConnection)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject<ICLPrinterConnection> returns a managed object that implements the bound
            // interface for the Java reference, which lets the managed method call its members.
            global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection printerConnection = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (native_printerConnection, JniHandleOwnership.DoNotTransfer);
            __this.DoRegisterPrinterReceiver (printerConnection);
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signature takes one ICLPrinterConnection and returns void. The managed
        /// parameter uses the interface binding.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V", "GetDoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Handler")]
        public unsafe virtual void DoRegisterPrinterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection printerConnection)
        {
            // The method ID for doRegisterPrinterReceiver is resolved once and kept in its id_
            // field.
            if (id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ == IntPtr.Zero)
                id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ = JNIEnv.GetMethodID (class_ref, "doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V");
            JValue* __args = stackalloc JValue [1];
            // The JValue carries the Java reference behind the printer connection wrapper.
            __args [0] = new JValue (printerConnection);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// This connector is for a Java method with no parameters, so its handler name has no
        /// signature suffix.
        /// </summary>
        static Delegate GetDoUnregisterPrinterReceiverHandler ()
        {
            // With no Java argument, the delegate shape drops to Action<IntPtr, IntPtr>: only the
            // environment and the receiver.
            if (cb_doUnregisterPrinterReceiver == null)
                cb_doUnregisterPrinterReceiver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoUnregisterPrinterReceiver);
            return cb_doUnregisterPrinterReceiver;
        }

        /// <summary>
        /// This Java entry point has no argument to unwrap. It only finds the peer and forwards the
        /// call.
        /// </summary>
        static void n_DoUnregisterPrinterReceiver (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DoUnregisterPrinterReceiver ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The descriptor "()V" means no parameters and a void return.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("doUnregisterPrinterReceiver", "()V", "GetDoUnregisterPrinterReceiverHandler")]
        public unsafe virtual void DoUnregisterPrinterReceiver ()
        {
            // Caches the method ID for the zero-argument doUnregisterPrinterReceiver.
            if (id_doUnregisterPrinterReceiver == IntPtr.Zero)
                id_doUnregisterPrinterReceiver = JNIEnv.GetMethodID (class_ref, "doUnregisterPrinterReceiver", "()V");
            // With no arguments, the overloads of CallVoidMethod and CallNonvirtualVoidMethod that
            // take no argument array are used, and no stackalloc is needed.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doUnregisterPrinterReceiver);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doUnregisterPrinterReceiver", "()V"));
        }

#pragma warning disable 0169
        /// <summary>
        /// This is the connector for exitApplication, whose single argument is an Android Context.
        /// </summary>
        static Delegate GetExitApplication_Landroid_content_Context_Handler ()
        {
            if (cb_exitApplication_Landroid_content_Context_ == null)
                cb_exitApplication_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExitApplication_Landroid_content_Context_);
            return cb_exitApplication_Landroid_content_Context_;
        }

        /// <summary>
        /// This is the Java-to-managed entry point for exitApplication. It unwraps the receiver and
        /// the Context.
        /// </summary>
        static void n_ExitApplication_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java Context as the managed Android.Content.Context binding, leaving
            // ownership with the JNI caller.
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            __this.ExitApplication (context);
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signature takes an android.content.Context and returns void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("exitApplication", "(Landroid/content/Context;)V", "GetExitApplication_Landroid_content_Context_Handler")]
        public unsafe virtual void ExitApplication (global::Android.Content.Context context)
        {
            if (id_exitApplication_Landroid_content_Context_ == IntPtr.Zero)
                id_exitApplication_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "exitApplication", "(Landroid/content/Context;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (context);
            // Passes the context to Java by virtual dispatch, or by a non-virtual call on
            // ThresholdClass when a managed subclass is the caller.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_exitApplication_Landroid_content_Context_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "exitApplication", "(Landroid/content/Context;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// The connector's name repeats "Get" because the Java method itself is named
        /// getSerialNumber.
        /// </summary>
        static Delegate GetGetSerialNumberHandler ()
        {
            if (cb_getSerialNumber == null)
                cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetSerialNumber);
            return cb_getSerialNumber;
        }

        /// <summary>
        /// Java calls this for getSerialNumber. It returns nothing to Java, matching the void
        /// signature.
        /// </summary>
        static void n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GetSerialNumber ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The descriptor is "()V", so the managed method returns void and takes no arguments. Any
        /// result from Java is not returned through this call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("getSerialNumber", "()V", "GetGetSerialNumberHandler")]
        public unsafe virtual void GetSerialNumber ()
        {
            // Resolves and caches the getSerialNumber method ID on first use.
            if (id_getSerialNumber == IntPtr.Zero)
                id_getSerialNumber = JNIEnv.GetMethodID (class_ref, "getSerialNumber", "()V");
            // The non-virtual branch looks up getSerialNumber on ThresholdClass at every call,
            // because only the class_ref lookup is cached.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getSerialNumber);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSerialNumber", "()V"));
        }

#pragma warning disable 0169
        /// <summary>
        /// This is the connector for proceedTransactionError, which takes a JSONServiceDTO.
        /// </summary>
        static Delegate GetProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
        {
            if (cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
                cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
            return cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        }

        /// <summary>
        /// Java enters managed code here to report a transaction error, with the DTO as the one
        /// argument.
        /// </summary>
        static void n_ProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java JSONServiceDTO in its managed binding without taking ownership of the
            // reference.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
            __this.ProceedTransactionError (serviceDTO);
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signature is one com.jalrania.android.sdk.bean.JSONServiceDTO parameter and a
        /// void return.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("proceedTransactionError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
        public unsafe virtual void ProceedTransactionError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO)
        {
            if (id_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
                id_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "proceedTransactionError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (serviceDTO);
            // Forwards the DTO to the Java implementation, using non-virtual dispatch when called
            // from a managed subclass.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "proceedTransactionError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// This is the connector for registerReceiver, which takes the reader-side
        /// ICLReaderConnection interface.
        /// </summary>
        static Delegate GetRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Handler ()
        {
            if (cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ == null)
                cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_);
            return cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_;
        }

        /// <summary>
        /// This is called from Java with a reader connection and forwards it to RegisterReceiver.
        /// </summary>
        static void n_RegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerConnection)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Gets a managed ICLReaderConnection implementation for the Java reference, so managed
            // code can call the connection's methods.
            global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection readerConnection = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (native_readerConnection, JniHandleOwnership.DoNotTransfer);
            __this.RegisterReceiver (readerConnection);
        }
#pragma warning restore 0169

        /// <summary>
        /// This is the reader-side counterpart of DoRegisterPrinterReceiver. It has its own Java
        /// method name and interface type.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("registerReceiver", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;)V", "GetRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Handler")]
        public unsafe virtual void RegisterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection readerConnection)
        {
            if (id_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ == IntPtr.Zero)
                id_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ = JNIEnv.GetMethodID (class_ref, "registerReceiver", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (readerConnection);
            // Makes the registerReceiver call, choosing the dispatch mode by comparing the runtime
            // type with ThresholdType.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerReceiver", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// The connector for the parameterless removeCard uses the two-IntPtr delegate shape.
        /// </summary>
        static Delegate GetRemoveCardHandler ()
        {
            if (cb_removeCard == null)
                cb_removeCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveCard);
            return cb_removeCard;
        }

        /// <summary>
        /// Java calls this for removeCard. It resolves the peer and forwards the call with no
        /// arguments.
        /// </summary>
        static void n_RemoveCard (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveCard ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The descriptor "()V" means no arguments and no return value.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("removeCard", "()V", "GetRemoveCardHandler")]
        public unsafe virtual void RemoveCard ()
        {
            if (id_removeCard == IntPtr.Zero)
                id_removeCard = JNIEnv.GetMethodID (class_ref, "removeCard", "()V");
            // With no argument array, the plain CallVoidMethod overload is enough for the virtual
            // path.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeCard);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeCard", "()V"));
        }

#pragma warning disable 0169
        /// <summary>
        /// This is the connector for startConnection, which takes a CLReaderCompanion.
        /// </summary>
        static Delegate GetStartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
        {
            if (cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
                cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
            return cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
        }

        /// <summary>
        /// This is the Java-to-managed entry point for startConnection. It unwraps the companion
        /// object before forwarding.
        /// </summary>
        static void n_StartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java CLReaderCompanion in its managed binding, leaving ownership of the
            // reference with the JNI frame.
            global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
            __this.StartConnection (readerCompanion);
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java signature takes one com.jalrania.android.sdk.companion.reader.CLReaderCompanion
        /// and returns void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("startConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetStartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
        public unsafe virtual void StartConnection (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion)
        {
            if (id_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
                id_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "startConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (readerCompanion);
            // Calls startConnection in Java, using the non-virtual form on ThresholdClass when the
            // object is a managed subclass.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// This is the connector for startNonCashTransaction. Its argument type, CLPayment, comes
        /// from the com.jalrania.android.sdk package itself, not a subpackage.
        /// </summary>
        static Delegate GetStartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_Handler ()
        {
            // Creates the three-IntPtr delegate once and caches it for later requests.
            if (cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ == null)
                cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_);
            return cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_;
        }

        /// <summary>
        /// Java enters managed code here to start a non-cash transaction, with a CLPayment as the
        /// one argument.
        /// </summary>
        static void n_StartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
        {
            global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java CLPayment as its managed binding using DoNotTransfer, then passes it
            // to the virtual StartNonCashTransaction so overrides receive it.
            global::Com.Jalrania.Android.Sdk.CLPayment payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
            __this.StartNonCashTransaction (payment);
        }
#pragma warning restore 0169
    }
}
