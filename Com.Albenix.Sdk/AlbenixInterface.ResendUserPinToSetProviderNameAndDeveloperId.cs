/*
 * Wraps Java methods of the bound AlbenixInterface class so that managed code can call them, and
 * lets Java call back into managed overrides. Each public wrapper looks up and caches its JNI
 * method ID, turns its arguments into JNI values, calls the Java method, and releases any local
 * references it made. Each static Get…Handler method builds and caches a delegate for an n_…
 * callback. The Register attribute names that Get…Handler method. When Java calls the method on a
 * managed subclass, the callback wraps the raw handles and dispatches to the virtual managed
 * method. The cached IDs and delegates are static fields that all instances share.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Content;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
    public partial class AlbenixInterface : Java.Lang.Object
    {
        /// <summary>
        /// The attribute ties this managed method to the Java method's name and JNI signature
        /// (three object arguments, void return). It also names the handler getter through which a
        /// managed override is exposed to Java; that signature string must match the Java
        /// declaration exactly.
        /// </summary>
        [Register("resendUserPin", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/util/HashMap;)V", "GetResendUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_Handler")]
        public virtual unsafe void ResendUserPin(Context p0, IAlbenixInterfaceListener p1, IDictionary<string, string> p2)
        {
            // The static method ID starts as IntPtr.Zero and is resolved against class_ref on the
            // first call only; later calls reuse it.
            if (id_resendUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ == IntPtr.Zero)
                id_resendUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ = JNIEnv.GetMethodID(class_ref, "resendUserPin", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/util/HashMap;)V");
            // The managed dictionary is turned into a Java map local reference before the try
            // block, so the finally block always has a handle to release, even if the call throws.
            IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle(p2);
            try
            {
                // The argument array lives on the stack and is valid only for this call. Its slots
                // must follow the order of the JNI signature: Context, listener, map.
                JValue* args = stackalloc JValue[3];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(native_p2);
                // When the runtime type is exactly the bound type, a normal virtual call is made.
                // For a managed subclass, the Java base implementation is invoked nonvirtually
                // instead. For example, a subclass override that calls base.ResendUserPin would
                // otherwise dispatch back to the Java peer's override, re-enter managed code and
                // recurse.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_resendUserPin_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_, args);
                    return;
                }
                // On the subclass path the method ID is looked up on ThresholdClass on every call
                // rather than cached.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "resendUserPin", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/util/HashMap;)V"), args);
            }
            finally
            {
                // Deleting the local reference keeps the thread's JNI local-reference table from
                // growing when this is called repeatedly from managed code.
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        /// <summary>
        /// The delegate is created once and stored in a static field, so the same instance is
        /// handed back on every call and is not garbage-collected while Java may still invoke it.
        /// </summary>
        static Delegate GetResendUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_Handler()
        {
            if (cb_resendUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ == null)
                cb_resendUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_ResendUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_));
            return cb_resendUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Java enters here when resendUserPinWithoutSession is called on a peer whose managed type
        /// overrides it. The incoming handles belong to the JNI call frame, so each is wrapped with
        /// DoNotTransfer and never released here.
        /// </summary>
        static void n_ResendUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            AlbenixInterface __this = Java.Lang.Object.GetObject<AlbenixInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Context p0 = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            IAlbenixInterfaceListener p1 = Java.Lang.Object.GetObject<IAlbenixInterfaceListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The map handle is wrapped as a managed dictionary over the Java map; the handle
            // itself is not taken over.
            IDictionary<string, string> p2 = JavaDictionary<string, string>.FromJniHandle(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.ResendUserPinWithoutSession(p0, p1, p2);
        }

        /// <summary>
        /// The shape is the same as ResendUserPin, with its own cached method ID and Java method
        /// name.
        /// </summary>
        [Register("resendUserPinWithoutSession", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/util/HashMap;)V", "GetResendUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_Handler")]
        public virtual unsafe void ResendUserPinWithoutSession(Context p0, IAlbenixInterfaceListener p1, IDictionary<string, string> p2)
        {
            // The method ID is resolved lazily, and only on the first call.
            if (id_resendUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ == IntPtr.Zero)
                id_resendUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ = JNIEnv.GetMethodID(class_ref, "resendUserPinWithoutSession", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/util/HashMap;)V");
            // The conversion happens before try, so the finally block always has this reference to
            // delete.
            IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle(p2);
            try
            {
                JValue* args = stackalloc JValue[3];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(native_p2);
                // Same dispatch rule as above: virtual for the exact bound type, nonvirtual base
                // call for managed subclasses to avoid recursion.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_resendUserPinWithoutSession_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "resendUserPinWithoutSession", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/util/HashMap;)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        /// <summary>
        /// The two-string void signature maps to an Action taking the JNI env, the instance and two
        /// string handles.
        /// </summary>
        static Delegate GetSaveUIDAndUserName_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_saveUIDAndUserName_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_saveUIDAndUserName_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_SaveUIDAndUserName_Ljava_lang_String_Ljava_lang_String_));
            return cb_saveUIDAndUserName_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this for overriding subclasses. Both string handles are read as managed
        /// strings without taking ownership.
        /// </summary>
        static void n_SaveUIDAndUserName_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            AlbenixInterface __this = Java.Lang.Object.GetObject<AlbenixInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The JNI string contents are copied into a new managed string, so the handle is not
            // needed once this returns.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SaveUIDAndUserName(p0, p1);
        }

        [Register("saveUIDAndUserName", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSaveUIDAndUserName_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SaveUIDAndUserName(string p0, string p1)
        {
            if (id_saveUIDAndUserName_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_saveUIDAndUserName_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "saveUIDAndUserName", "(Ljava/lang/String;Ljava/lang/String;)V");
            // Both Java strings are created before try and are released together in finally,
            // whichever dispatch path runs.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(native_p0);
                args[1] = new JValue(native_p1);
                // For a subclass, dispatch goes to the Java base implementation nonvirtually, so
                // an override calling base does not loop back into itself.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_saveUIDAndUserName_Ljava_lang_String_Ljava_lang_String_, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "saveUIDAndUserName", "(Ljava/lang/String;Ljava/lang/String;)V"), args);
            }
            finally
            {
                // Both local references are deleted in the same finally block.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        static Delegate GetSendAcknowledge_Landroid_content_Context_Lcom_albenix_sdk_SendAcknowledgementListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_Handler()
        {
            // The trailing Z in the JNI signature is a boolean return, so the delegate type is a
            // Func ending in bool rather than an Action.
            if (cb_sendAcknowledge_Landroid_content_Context_Lcom_albenix_sdk_SendAcknowledgementListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ == null)
                cb_sendAcknowledge_Landroid_content_Context_Lcom_albenix_sdk_SendAcknowledgementListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_SendAcknowledge_Landroid_content_Context_Lcom_albenix_sdk_SendAcknowledgementListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_));
            return cb_sendAcknowledge_Landroid_content_Context_Lcom_albenix_sdk_SendAcknowledgementListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Java enters here for managed overrides. The boolean from the managed method becomes the
        /// Java return value.
        /// </summary>
        static bool n_SendAcknowledge_Landroid_content_Context_Lcom_albenix_sdk_SendAcknowledgementListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            AlbenixInterface __this = Java.Lang.Object.GetObject<AlbenixInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Context p0 = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            ISendAcknowledgementListener p1 = Java.Lang.Object.GetObject<ISendAcknowledgementListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            IVerifyServerInterfaceListener p2 = Java.Lang.Object.GetObject<IVerifyServerInterfaceListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, string> p3 = JavaDictionary<string, string>.FromJniHandle(native_p3, JniHandleOwnership.DoNotTransfer);
            // The two listener arguments are wrapped as their managed interface types before the
            // override is invoked.
            return __this.SendAcknowledge(p0, p1, p2, p3);
        }

        [Register("sendAcknowledge", "(Landroid/content/Context;Lcom/albenix/sdk/SendAcknowledgementListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z", "GetSendAcknowledge_Landroid_content_Context_Lcom_albenix_sdk_SendAcknowledgementListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_Handler")]
        public virtual unsafe bool SendAcknowledge(Context p0, ISendAcknowledgementListener p1, IVerifyServerInterfaceListener p2, IDictionary<string, string> p3)
        {
            // The method ID is cached on first use; the descriptor lists four parameters and a
            // boolean result.
            if (id_sendAcknowledge_Landroid_content_Context_Lcom_albenix_sdk_SendAcknowledgementListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ == IntPtr.Zero)
                id_sendAcknowledge_Landroid_content_Context_Lcom_albenix_sdk_SendAcknowledgementListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ = JNIEnv.GetMethodID(class_ref, "sendAcknowledge", "(Landroid/content/Context;Lcom/albenix/sdk/SendAcknowledgementListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z");
            // Only the map needs a fresh local reference. The Context and listener objects are
            // passed by their existing handles through JValue.
            IntPtr native_p3 = JavaDictionary<string, string>.ToLocalJniHandle(p3);
            try
            {
                // There are four slots, in signature order: Context, acknowledgement listener,
                // verify-server listener, map.
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(p2);
                args[3] = new JValue(native_p3);
                bool result;
                // The result is captured on either path so that the finally block still runs
                // before it is returned.
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallBooleanMethod(Handle, id_sendAcknowledge_Landroid_content_Context_Lcom_albenix_sdk_SendAcknowledgementListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_, args);
                else
                    result = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendAcknowledge", "(Landroid/content/Context;Lcom/albenix/sdk/SendAcknowledgementListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z"), args);
                // The return leaves the try block, so the map reference is deleted first and then
                // the result is returned.
                return result;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }

        /// <summary>
        /// Same caching pattern; the Func returns bool for the Z return type.
        /// </summary>
        static Delegate GetSendDataToNetwork_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_sendDataToNetwork_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_sendDataToNetwork_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_SendDataToNetwork_Ljava_lang_String_Ljava_lang_String_));
            return cb_sendDataToNetwork_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are read from JNI handles, and the managed result is passed back to Java.
        /// </summary>
        static bool n_SendDataToNetwork_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            AlbenixInterface __this = Java.Lang.Object.GetObject<AlbenixInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.SendDataToNetwork(p0, p1);
        }

        [Register("sendDataToNetwork", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSendDataToNetwork_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool SendDataToNetwork(string p0, string p1)
        {
            if (id_sendDataToNetwork_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_sendDataToNetwork_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "sendDataToNetwork", "(Ljava/lang/String;Ljava/lang/String;)Z");
            // The two argument strings become Java local references and are released in finally
            // after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(native_p0);
                args[1] = new JValue(native_p1);
                bool result;
                // Virtual call for the exact bound type; nonvirtual base call for managed
                // subclasses.
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallBooleanMethod(Handle, id_sendDataToNetwork_Ljava_lang_String_Ljava_lang_String_, args);
                else
                    result = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendDataToNetwork", "(Ljava/lang/String;Ljava/lang/String;)Z"), args);
                return result;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// The delegate for the byte-array overload is cached in a static field, like the other
        /// handlers.
        /// </summary>
        static Delegate GetSendPlainDataToNetwork_arrayBHandler()
        {
            if (cb_sendPlainDataToNetwork_arrayB == null)
                cb_sendPlainDataToNetwork_arrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_SendPlainDataToNetwork_arrayB));
            return cb_sendPlainDataToNetwork_arrayB;
        }

        /// <summary>
        /// Java enters here with a byte[] handle. The handle's contents are copied into a new
        /// managed array instead of being shared.
        /// </summary>
        static bool n_SendPlainDataToNetwork_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AlbenixInterface __this = Java.Lang.Object.GetObject<AlbenixInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java array's elements into a fresh managed byte array.
            byte[] p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            bool result = __this.SendPlainDataToNetwork(p0);
            // Any bytes the managed override changed are copied back into the Java array, so the
            // Java caller sees the edits. The check skips this when the array is null.
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
            return result;
        }

        /// <summary>
        /// The JNI signature ([B)Z takes one Java byte array and returns a boolean.
        /// </summary>
        [Register("sendPlainDataToNetwork", "([B)Z", "GetSendPlainDataToNetwork_arrayBHandler")]
        public virtual unsafe bool SendPlainDataToNetwork(byte[] p0)
        {
            if (id_sendPlainDataToNetwork_arrayB == IntPtr.Zero)
                id_sendPlainDataToNetwork_arrayB = JNIEnv.GetMethodID(class_ref, "sendPlainDataToNetwork", "([B)Z");
            // A new Java byte array is created and filled from the managed bytes before the call.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(native_p0);
                bool result;
                // Dispatch follows the same ThresholdType rule as the other wrappers.
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallBooleanMethod(Handle, id_sendPlainDataToNetwork_arrayB, args);
                else
                    result = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendPlainDataToNetwork", "([B)Z"), args);
                return result;
            }
            finally
            {
                // When the caller's array is not null, the Java array's contents are copied back
                // into it after the call, so writes made by Java reach the managed caller. Only
                // then is the local reference deleted.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        /// <summary>
        /// The cached delegate matches a bool-returning method with four object arguments.
        /// </summary>
        static Delegate GetSendSignature_Landroid_content_Context_Lcom_albenix_sdk_sendSignatureInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_Handler()
        {
            if (cb_sendSignature_Landroid_content_Context_Lcom_albenix_sdk_sendSignatureInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ == null)
                cb_sendSignature_Landroid_content_Context_Lcom_albenix_sdk_sendSignatureInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_SendSignature_Landroid_content_Context_Lcom_albenix_sdk_sendSignatureInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_));
            return cb_sendSignature_Landroid_content_Context_Lcom_albenix_sdk_sendSignatureInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Java enters here for managed overrides. The second listener argument is wrapped as the
        /// managed ISendSignatureInterfaceListener type.
        /// </summary>
        static bool n_SendSignature_Landroid_content_Context_Lcom_albenix_sdk_sendSignatureInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            AlbenixInterface __this = Java.Lang.Object.GetObject<AlbenixInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Context p0 = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            ISendSignatureInterfaceListener p1 = Java.Lang.Object.GetObject<ISendSignatureInterfaceListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            IVerifyServerInterfaceListener p2 = Java.Lang.Object.GetObject<IVerifyServerInterfaceListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, string> p3 = JavaDictionary<string, string>.FromJniHandle(native_p3, JniHandleOwnership.DoNotTransfer);
            // The managed override's boolean result is returned straight to Java.
            return __this.SendSignature(p0, p1, p2, p3);
        }

        /// <summary>
        /// The JNI descriptor names the Java listener type with a lower-case s, and it must match
        /// the Java declaration character for character or the method lookup fails.
        /// </summary>
        [Register("sendSignature", "(Landroid/content/Context;Lcom/albenix/sdk/sendSignatureInterfaceListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z", "GetSendSignature_Landroid_content_Context_Lcom_albenix_sdk_sendSignatureInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_Handler")]
        public virtual unsafe bool SendSignature(Context p0, ISendSignatureInterfaceListener p1, IVerifyServerInterfaceListener p2, IDictionary<string, string> p3)
        {
            if (id_sendSignature_Landroid_content_Context_Lcom_albenix_sdk_sendSignatureInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ == IntPtr.Zero)
                id_sendSignature_Landroid_content_Context_Lcom_albenix_sdk_sendSignatureInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ = JNIEnv.GetMethodID(class_ref, "sendSignature", "(Landroid/content/Context;Lcom/albenix/sdk/sendSignatureInterfaceListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z");
            // The map is the only argument that gets a fresh local reference, and it is released
            // in finally.
            IntPtr native_p3 = JavaDictionary<string, string>.ToLocalJniHandle(p3);
            try
            {
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(p2);
                args[3] = new JValue(native_p3);
                bool result;
                // For a managed subclass the Java base implementation is called nonvirtually, so
                // an override that calls base does not re-enter itself.
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallBooleanMethod(Handle, id_sendSignature_Landroid_content_Context_Lcom_albenix_sdk_sendSignatureInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_, args);
                else
                    result = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendSignature", "(Landroid/content/Context;Lcom/albenix/sdk/sendSignatureInterfaceListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z"), args);
                return result;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }

        /// <summary>
        /// The single-string void signature maps to an Action over env, instance and one string
        /// handle.
        /// </summary>
        static Delegate GetSetFgsMessage_Ljava_lang_String_Handler()
        {
            if (cb_setFgsMessage_Ljava_lang_String_ == null)
                cb_setFgsMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetFgsMessage_Ljava_lang_String_));
            return cb_setFgsMessage_Ljava_lang_String_;
        }

        /// <summary>
        /// The string handle is read without taking ownership before the managed method is called.
        /// </summary>
        static void n_SetFgsMessage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AlbenixInterface __this = Java.Lang.Object.GetObject<AlbenixInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetFgsMessage(p0);
        }

        [Register("setFgsMessage", "(Ljava/lang/String;)V", "GetSetFgsMessage_Ljava_lang_String_Handler")]
        public virtual unsafe void SetFgsMessage(string p0)
        {
            if (id_setFgsMessage_Ljava_lang_String_ == IntPtr.Zero)
                id_setFgsMessage_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setFgsMessage", "(Ljava/lang/String;)V");
            // The Java string is made before try and is deleted in finally on both dispatch paths.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(native_p0);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setFgsMessage_Ljava_lang_String_, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setFgsMessage", "(Ljava/lang/String;)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// The method takes no arguments, so the delegate receives only the JNI env and the
        /// instance handle.
        /// </summary>
        static Delegate GetSetProviderNameAndDeveloperIdHandler()
        {
            if (cb_setProviderNameAndDeveloperId == null)
                cb_setProviderNameAndDeveloperId = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_SetProviderNameAndDeveloperId));
            return cb_setProviderNameAndDeveloperId;
        }

        /// <summary>
        /// No arguments need wrapping; only the instance is resolved before the call.
        /// </summary>
        static void n_SetProviderNameAndDeveloperId(IntPtr jnienv, IntPtr native__this)
        {
            AlbenixInterface __this = Java.Lang.Object.GetObject<AlbenixInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetProviderNameAndDeveloperId();
        }

        [Register("setProviderNameAndDeveloperId", "()V", "GetSetProviderNameAndDeveloperIdHandler")]
        public virtual void SetProviderNameAndDeveloperId()
        {
            // With no arguments there is no argument array, no local reference to free and no
            // try/finally.
            if (id_setProviderNameAndDeveloperId == IntPtr.Zero)
                id_setProviderNameAndDeveloperId = JNIEnv.GetMethodID(class_ref, "setProviderNameAndDeveloperId", "()V");
            // Even without arguments, subclasses still use the nonvirtual base call to avoid
            // recursing through their own override.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_setProviderNameAndDeveloperId);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setProviderNameAndDeveloperId", "()V"));
        }

        /// <summary>
        /// The delegate for setAlbenixReader is cached once, like the other callback getters, so it
        /// stays alive while registered with Java.
        /// </summary>
        static Delegate GetSetAlbenixReader_Lcom_albenix_sdk_AlbenixReader_Handler()
        {
            if (cb_setAlbenixReader_Lcom_albenix_sdk_AlbenixReader_ == null)
                cb_setAlbenixReader_Lcom_albenix_sdk_AlbenixReader_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetAlbenixReader_Lcom_albenix_sdk_AlbenixReader_));
            return cb_setAlbenixReader_Lcom_albenix_sdk_AlbenixReader_;
        }

        /// <summary>
        /// Java enters here for managed overrides. The reader handle is wrapped as an AlbenixReader
        /// without taking ownership and passed to SetAlbenixReader.
        /// </summary>
        static void n_SetAlbenixReader_Lcom_albenix_sdk_AlbenixReader_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AlbenixInterface __this = Java.Lang.Object.GetObject<AlbenixInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AlbenixReader p0 = Java.Lang.Object.GetObject<AlbenixReader>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAlbenixReader(p0);
        }
    }
}
