/*
 * Declares the managed side of a Java listener interface for reader events, so .NET code can
 * implement callbacks that the Java library raises. Each method's Register attribute binds it to a
 * Java method by name and JNI signature, and the named invoker type wraps Java-side
 * implementations when they reach managed code. Java HashMap arguments arrive as string-to-string
 * dictionaries, and the ArrayList arrives as a string list.
 */
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Albenix.Sdk
{
    /// <summary>
    /// The first argument is the Java interface's JNI name, and the third names the invoker class
    /// used when a Java object implementing this interface is handed to managed code.
    /// </summary>
    [Register("com/albenix/sdk/WisepadInterfaceListener", "", "Com.Albenix.Sdk.IWisepadInterfaceListenerInvoker")]
    public interface IWisepadInterfaceListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /// <summary>
        /// The JNI signature must match the Java method exactly, and the handler string names the
        /// connector on the invoker in the SolviBex assembly; changing either breaks dispatch at
        /// runtime.
        /// </summary>
        [Register("onReceiveConnectionStatus", "(Lcom/albenix/sdk/WisepadInterfaceListener$ConnectionStatus;)V", "GetOnReceiveConnectionStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ConnectionStatus_Handler:Com.Albenix.Sdk.IWisepadInterfaceListenerInvoker, SolviBex")]
        void OnReceiveConnectionStatus(global::Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus p0);

        /// <summary>
        /// The $ in the signature marks ErrorStatus as a nested Java type, which is bound here to
        /// the flat managed name WisepadInterfaceListenerErrorStatus.
        /// </summary>
        [Register("onReceiveErrorStatus", "(Lcom/albenix/sdk/WisepadInterfaceListener$ErrorStatus;)V", "GetOnReceiveErrorStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ErrorStatus_Handler:Com.Albenix.Sdk.IWisepadInterfaceListenerInvoker, SolviBex")]
        void OnReceiveErrorStatus(global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus p0);

        /// <summary>
        /// The Java HashMap is exposed through IDictionary&lt;string, string&gt;, so keys and
        /// values read here are strings.
        /// </summary>
        [Register("onReceiveMagSwipeResponse", "(Ljava/util/HashMap;)V", "GetOnReceiveMagSwipeResponse_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IWisepadInterfaceListenerInvoker, SolviBex")]
        void OnReceiveMagSwipeResponse(global::System.Collections.Generic.IDictionary<string, string> p0);

        [Register("onReceiveReaderStatus", "(Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;)V", "GetOnReceiveReaderStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ReaderStatus_Handler:Com.Albenix.Sdk.IWisepadInterfaceListenerInvoker, SolviBex")]
        void OnReceiveReaderStatus(global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus p0);

        /// <summary>
        /// Unlike the other map callbacks, this one takes a second string argument, matching the
        /// two-parameter JNI signature.
        /// </summary>
        [Register("onReceiveRequestGoOnline", "(Ljava/util/HashMap;Ljava/lang/String;)V", "GetOnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_Handler:Com.Albenix.Sdk.IWisepadInterfaceListenerInvoker, SolviBex")]
        void OnReceiveRequestGoOnline(global::System.Collections.Generic.IDictionary<string, string> p0, string p1);

        [Register("onReceiveResponseReader", "(Ljava/util/HashMap;)V", "GetOnReceiveResponseReader_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IWisepadInterfaceListenerInvoker, SolviBex")]
        void OnReceiveResponseReader(global::System.Collections.Generic.IDictionary<string, string> p0);

        /// <summary>
        /// The Java ArrayList parameter is exposed as IList&lt;string&gt;.
        /// </summary>
        [Register("onReceiveSelectAIDs", "(Ljava/util/ArrayList;)V", "GetOnReceiveSelectAIDs_Ljava_util_ArrayList_Handler:Com.Albenix.Sdk.IWisepadInterfaceListenerInvoker, SolviBex")]
        void OnReceiveSelectAIDs(global::System.Collections.Generic.IList<string> p0);

    }
}
