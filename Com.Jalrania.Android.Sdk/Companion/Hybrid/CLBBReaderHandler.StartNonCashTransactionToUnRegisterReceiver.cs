/*
 * Connects four Java instance methods of CLBBReaderHandler to managed code:
 * startNonCashTransaction, which passes a CLPayment to Java, and transactionFailed,
 * transactionSuccess and unRegisterReceiver, which Java can also call back into managed code. A
 * managed call resolves the method's JNI ID once, packs the arguments into a stack-allocated block
 * and invokes Java, choosing virtual or non-virtual dispatch by comparing GetType() with
 * ThresholdType. The reverse path runs through the Get...Handler connector named in each Register
 * attribute, which builds one cached delegate over a static n_ method. That method finds the
 * managed peer and calls the virtual member, so managed overrides receive the callbacks.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Companion.Reader;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Companion;
using Com.Bbpos.Bbdevice;
using Com.Jalrania.Android.Sdk.Bean;
using Android.Bluetooth;
using Java.Lang;
using Java.Util;
using Android.Content;

namespace Com.Jalrania.Android.Sdk.Companion.Hybrid
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']"
    public partial class CLBBReaderHandler : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController, global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='startNonCashTransaction' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLPayment']]"
        [Register ("startNonCashTransaction", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetStartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_Handler")]
        public virtual unsafe void StartNonCashTransaction (global::Com.Jalrania.Android.Sdk.CLPayment payment)
        {
            // The method ID is cached in a static field after the first lookup against class_ref;
            // IntPtr.Zero means it is not resolved yet.
            if (id_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
                id_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "startNonCashTransaction", "(Lcom/jalrania/android/sdk/CLPayment;)V");
            JValue* __args = stackalloc JValue [1];
            // The CLPayment travels as its Java object handle; no local reference is created, so
            // no try/finally is needed.
            __args [0] = new JValue (payment);
            // For the exact type Java dispatches virtually; for a managed subclass the call goes
            // non-virtually to ThresholdClass, so the subclass's override is not re-entered.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startNonCashTransaction", "(Lcom/jalrania/android/sdk/CLPayment;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// The runtime reaches this connector by the name in the Register attribute on
        /// TransactionFailed.
        /// </summary>
        static Delegate GetTransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
        {
            // Built once and kept in the static field, so every request returns the same delegate
            // and it stays reachable.
            if (cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
                cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
            return cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        }

        /// <summary>
        /// Java's entry into transactionFailed; the receiver and the JSONServiceDTO arrive as JNI
        /// references owned by the caller.
        /// </summary>
        static void n_TransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
        {
            CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wrapped with DoNotTransfer so that releasing the wrapper never frees the caller's
            // reference.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_responseContainer, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a managed override handles the failure.
            __this.TransactionFailed (responseContainer);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='transactionFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
        [Register ("transactionFailed", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetTransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
        public virtual unsafe void TransactionFailed (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer)
        {
            // Resolved once against class_ref and reused.
            if (id_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
                id_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "transactionFailed", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (responseContainer);
            // Only this exact-type path uses the cached ID; the subclass path looks the ID up on
            // every call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transactionFailed", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for transactionSuccess, built the same way as the failure connector.
        /// </summary>
        static Delegate GetTransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
        {
            if (cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
                cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
            return cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
        }

        /// <summary>
        /// Mirrors the failure entry point: the peer and the JSONServiceDTO are wrapped, then the
        /// virtual TransactionSuccess runs.
        /// </summary>
        static void n_TransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
        {
            CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_responseContainer, JniHandleOwnership.DoNotTransfer);
            __this.TransactionSuccess (responseContainer);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='transactionSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
        [Register ("transactionSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetTransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
        public virtual unsafe void TransactionSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer)
        {
            // Lazy lookup; the first call pays for GetMethodID.
            if (id_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
                id_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "transactionSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
            JValue* __args = stackalloc JValue [1];
            // The JSONServiceDTO is passed by handle, so there is nothing to release after the
            // call.
            __args [0] = new JValue (responseContainer);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transactionSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for unRegisterReceiver, found by the name in its Register attribute.
        /// </summary>
        static Delegate GetUnRegisterReceiver_Ljava_lang_String_Handler ()
        {
            if (cb_unRegisterReceiver_Ljava_lang_String_ == null)
                cb_unRegisterReceiver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnRegisterReceiver_Ljava_lang_String_);
            return cb_unRegisterReceiver_Ljava_lang_String_;
        }

        /// <summary>
        /// readerBtAddress arrives as a jstring owned by the caller.
        /// </summary>
        static void n_UnRegisterReceiver_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerBtAddress)
        {
            CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converted to a .NET string before the managed override sees it.
            string readerBtAddress = JNIEnv.GetString (native_readerBtAddress, JniHandleOwnership.DoNotTransfer);
            __this.UnRegisterReceiver (readerBtAddress);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='unRegisterReceiver' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("unRegisterReceiver", "(Ljava/lang/String;)V", "GetUnRegisterReceiver_Ljava_lang_String_Handler")]
        public virtual unsafe void UnRegisterReceiver (string readerBtAddress)
        {
            // Resolved once against class_ref; later calls skip the lookup.
            if (id_unRegisterReceiver_Ljava_lang_String_ == IntPtr.Zero)
                id_unRegisterReceiver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unRegisterReceiver", "(Ljava/lang/String;)V");
            // Creates a JNI local reference for the address string, which must be deleted after
            // the call.
            IntPtr native_readerBtAddress = JNIEnv.NewString (readerBtAddress);
            try {
                JValue* __args = stackalloc JValue [1];
                // The only argument slot holds the string reference made above.
                __args [0] = new JValue (native_readerBtAddress);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_unRegisterReceiver_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unRegisterReceiver", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Runs whether or not the Java call throws, so the local reference never leaks.
                JNIEnv.DeleteLocalRef (native_readerBtAddress);
            }
        }
    }
}
