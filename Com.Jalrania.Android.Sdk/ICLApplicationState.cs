/*
 * Declares the managed face of a Java interface that holds application state: user, merchant,
 * session key, tokens, companion objects, transaction type and context. Each accessor carries a
 * Register attribute with the Java method name and its JNI descriptor. The interface-level
 * attribute names ICLApplicationStateInvoker, the type that wraps Java objects implementing this
 * interface when they reach managed code. Five members have only getters, and three state values
 * can be set only through methods, with no getter here.
 */
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk
{
    /// <summary>
    /// The empty second argument leaves the signature blank at the type level; the third names the
    /// invoker class used to wrap Java implementers.
    /// </summary>
    [Register("com/jalrania/android/sdk/ICLApplicationState", "", "Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker")]
    public interface ICLApplicationState : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token AWSS3Token {
            // Each connector string names the handler method on the invoker and the assembly
            // VallaBex; both must stay as written, or callbacks from Java will not resolve.
            [Register ("getAWSS3Token", "()Lcom/jalrania/android/sdk/model/CLAWSS3Token;", "GetGetAWSS3TokenHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
            // The descriptor says the setter takes a CLAWSS3Token Java object and returns void
            // ("V"); the value crosses to Java as an object reference, not as separate fields.
            [Register ("setAWSS3Token", "(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V", "GetSetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            set;
        }

        /// <summary>
        /// Both accessors marshal through java.lang.String, so a managed string is copied into Java
        /// on set and copied back on get.
        /// </summary>
        string AggregatorId {
            [Register ("getAggregatorId", "()Ljava/lang/String;", "GetGetAggregatorIdHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
            [Register ("setAggregatorId", "(Ljava/lang/String;)V", "GetSetAggregatorId_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            set;
        }

        /// <summary>
        /// Getter only, so callers cannot replace the context through this interface; it comes from
        /// whatever implements it.
        /// </summary>
        global::Android.Content.Context CurrentContext {
            [Register ("getCurrentContext", "()Landroid/content/Context;", "GetGetCurrentContextHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
        }

        /// <summary>
        /// "Z" is the JNI code for boolean, which maps to C# bool; like IsPlayServiceAvailable it
        /// has no setter.
        /// </summary>
        bool IsNetworkConnected {
            [Register ("isNetworkConnected", "()Z", "GetIsNetworkConnectedHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
        }

        bool IsPlayServiceAvailable {
            [Register ("isPlayServiceAvailable", "()Z", "GetIsPlayServiceAvailableHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
        }

        /// <summary>
        /// Returns the ICLJsonHttpUtil interface type, so any Java object handed back is wrapped by
        /// that interface's own invoker.
        /// </summary>
        global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil JsonHttpUtil {
            [Register ("getJsonHttpUtil", "()Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;", "GetGetJsonHttpUtilHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
        }

        global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE KeyJCE {
            [Register ("getKeyJCE", "()Lcom/jalrania/android/sdk/model/CLKeyJCE;", "GetGetKeyJCEHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
            [Register ("setKeyJCE", "(Lcom/jalrania/android/sdk/model/CLKeyJCE;)V", "GetSetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            set;
        }

        /// <summary>
        /// CLMerchant and CLPropertiesHolder sit directly in com/jalrania/android/sdk, unlike the
        /// model-package types, and their descriptors must keep that path.
        /// </summary>
        CLMerchant Merchant {
            [Register ("getMerchant", "()Lcom/jalrania/android/sdk/CLMerchant;", "GetGetMerchantHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
            [Register ("setMerchant", "(Lcom/jalrania/android/sdk/CLMerchant;)V", "GetSetMerchant_Lcom_jalrania_android_sdk_CLMerchant_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            set;
        }

        global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion PrinterCompanion {
            [Register ("getPrinterCompanion", "()Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;", "GetGetPrinterCompanionHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
            [Register ("setPrinterCompanion", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetSetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            set;
        }

        CLPropertiesHolder PropertyHolder {
            [Register ("getPropertyHolder", "()Lcom/jalrania/android/sdk/CLPropertiesHolder;", "GetGetPropertyHolderHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
        }

        global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion ReaderCompanion {
            [Register ("getReaderCompanion", "()Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;", "GetGetReaderCompanionHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
            [Register ("setReaderCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetSetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            set;
        }

        /// <summary>
        /// Like AggregatorId, a get/set string pair; both the get and set descriptors must stay in
        /// step with the Java interface.
        /// </summary>
        string SessionKey {
            [Register ("getSessionKey", "()Ljava/lang/String;", "GetGetSessionKeyHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
            [Register ("setSessionKey", "(Ljava/lang/String;)V", "GetSetSessionKey_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            set;
        }

        /// <summary>
        /// TransactionType is passed as a Java object from the bean package ("L…;" descriptor), not
        /// as a C# enum or int.
        /// </summary>
        global::Com.Jalrania.Android.Sdk.Bean.TransactionType TransactionType {
            [Register ("getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;", "GetGetTransactionTypeHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
            [Register ("setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V", "GetSetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            set;
        }

        global::Com.Jalrania.Android.Sdk.Model.CLUser User {
            [Register ("getUser", "()Lcom/jalrania/android/sdk/model/CLUser;", "GetGetUserHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            get;
            [Register ("setUser", "(Lcom/jalrania/android/sdk/model/CLUser;)V", "GetSetUser_Lcom_jalrania_android_sdk_model_CLUser_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
            set;
        }

        /// <summary>
        /// Write-only through this interface: no getter is declared, so a token stored here cannot
        /// be read back through ICLApplicationState.
        /// </summary>
        [Register ("setOAuthToken", "(Ljava/lang/String;)V", "GetSetOAuthToken_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
        void SetOAuthToken (string p0);

        /// <summary>
        /// A setter method rather than a property, with no getter, so the payment capability can
        /// only be pushed in.
        /// </summary>
        [Register ("setPaymentCapability", "(Lcom/jalrania/android/sdk/CLPaymentCapability;)V", "GetSetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
        void SetPaymentCapability (CLPaymentCapability p0);

        /// <summary>
        /// CLTransactionNameEnum travels as a Java object reference per its descriptor, not as an
        /// ordinal number.
        /// </summary>
        [Register ("setTransactionName", "(Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;)V", "GetSetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
        void SetTransactionName (global::Com.Jalrania.Android.Sdk.Model.CLTransactionNameEnum p0);
    }
}
