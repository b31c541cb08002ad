/*
 * Connects a Java listener's callback methods to overridable C# methods, in both directions, for
 * the nested CLBBDeviceListener class. Calls from Java arrive at the static n_ methods, which wrap
 * the raw JNI handles as managed objects and strings and then invoke the matching public virtual
 * method on the managed instance. Each static Get...Handler returns a delegate over its n_ method,
 * built on first request and cached in a cb_ field. The Register attribute on each virtual method
 * names that handler, together with the Java method name and its JNI signature. When managed code
 * calls one of the virtual methods, the call goes the other way: it looks up and caches a Java
 * method ID in an id_ field, packs its arguments into JValue slots, and calls the Java method on
 * Handle, choosing a virtual or a nonvirtual Java call by comparing the runtime type with
 * ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Util;

namespace Com.Jalrania.Android.Sdk.Companion.Hybrid
{
    public partial class CLBBReaderHandler
    {

        public partial class CLBBDeviceListener : Java.Lang.Object
        {
#pragma warning disable 169
            /// <summary>
            /// Entry point reached from Java for onReturnNfcDataExchangeResult. jnienv and
            /// native__this are the JNI environment and the Java object. The boolean arrives
            /// already converted, while the Hashtable arrives as a raw reference.
            /// </summary>
            static void n_OnReturnNfcDataExchangeResult_ZLjava_util_Hashtable_(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                // DoNotTransfer leaves ownership of native__this with the JNI caller, so wrapping
                // it here neither takes over nor releases the reference. GetObject returns the
                // managed object tied to that Java object.
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Java Hashtable is wrapped the same way, borrowing the caller's reference
                // rather than owning it.
                Hashtable hashtable = global::Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer);
                // Dispatches through the virtual method, so a managed override receives the
                // callback. If there is no override, the base implementation below calls the Java
                // method.
                __this.OnReturnNfcDataExchangeResult(b, hashtable);
            }
#pragma warning restore 169

            /// <summary>
            /// Register maps this method to the Java method onReturnNfcDataExchangeResult with
            /// signature (ZLjava/util/Hashtable;)V, meaning a boolean and a Hashtable with a void
            /// return. It also names the static handler method used to build the delegate for calls
            /// coming from Java.
            /// </summary>
            [Register("onReturnNfcDataExchangeResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnNfcDataExchangeResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnNfcDataExchangeResult(bool b, Hashtable hashtable)
            {
                // The id_ field holds the JNI method ID, and IntPtr.Zero means it has not been
                // looked up yet. The lookup against class_ref therefore happens on the first call,
                // and later calls reuse the stored ID.
                if (id_onReturnNfcDataExchangeResult_ZLjava_util_Hashtable_ == IntPtr.Zero)
                    id_onReturnNfcDataExchangeResult_ZLjava_util_Hashtable_ = JNIEnv.GetMethodID(class_ref, "onReturnNfcDataExchangeResult", "(ZLjava/util/Hashtable;)V");
                // stackalloc places the two JNI argument slots on the stack, so they live only for
                // this call and need no freeing. Their order must match the signature: boolean
                // first, then Hashtable.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(b);
                // The Hashtable is passed as a Java object reference. No new local reference is
                // created here, so unlike the string-taking methods there is nothing to delete
                // afterwards.
                __args[1] = new JValue(hashtable);
                // When the instance is exactly ThresholdType, a normal virtual Java call is used.
                // Take a managed subclass that overrides this method and calls base: a virtual
                // Java call would dispatch back into the override through the n_ entry point and
                // recurse. So the Java implementation on ThresholdClass is invoked nonvirtually
                // instead, and that path looks up the method ID on every call rather than caching
                // it.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onReturnNfcDataExchangeResult_ZLjava_util_Hashtable_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReturnNfcDataExchangeResult", "(ZLjava/util/Hashtable;)V"), __args);
            }

#pragma warning disable 169
            /// <summary>
            /// Supplies the delegate that Java-to-managed calls for onReturnPowerOffIccResult go
            /// through. The Register attribute on OnReturnPowerOffIccResult names this method.
            /// </summary>
            static Delegate GetOnReturnPowerOffIccResult_ZHandler()
            {
                // The delegate is built only while the cb_ field is still null and kept
                // afterwards, so later requests return the stored instance. The parameter types of
                // n_OnReturnPowerOffIccResult_Z must line up with the Action cast: environment,
                // object, boolean.
                if (cb_onReturnPowerOffIccResult_Z == null)
                    cb_onReturnPowerOffIccResult_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_OnReturnPowerOffIccResult_Z);
                return cb_onReturnPowerOffIccResult_Z;
            }

            /// <summary>
            /// isSuccess arrives already as a bool, so the only conversion needed is wrapping the
            /// Java object.
            /// </summary>
            static void n_OnReturnPowerOffIccResult_Z(IntPtr jnienv, IntPtr native__this, bool isSuccess)
            {
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnReturnPowerOffIccResult(isSuccess);
            }
#pragma warning restore 169

            /// <summary>
            /// Signature (Z)V: a single boolean and no return value.
            /// </summary>
            [Register("onReturnPowerOffIccResult", "(Z)V", "GetOnReturnPowerOffIccResult_ZHandler")]
            public virtual unsafe void OnReturnPowerOffIccResult(bool isSuccess)
            {
                // Same lazy method ID lookup as the other callbacks, using this method's own id_
                // field.
                if (id_onReturnPowerOffIccResult_Z == IntPtr.Zero)
                    id_onReturnPowerOffIccResult_Z = JNIEnv.GetMethodID(class_ref, "onReturnPowerOffIccResult", "(Z)V");
                // One slot for the single boolean.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(isSuccess);
                // Same virtual-versus-nonvirtual choice as in OnReturnNfcDataExchangeResult,
                // decided by the runtime type.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onReturnPowerOffIccResult_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReturnPowerOffIccResult", "(Z)V"), __args);
            }

#pragma warning disable 169
            /// <summary>
            /// Delegate for onReturnPowerOnIccResult. The Action cast lists the JNI argument order
            /// (boolean, two string references, int), which must match the n_ method's parameters
            /// exactly.
            /// </summary>
            static Delegate GetOnReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_IHandler()
            {
                if (cb_onReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_I == null)
                    cb_onReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr, int>)n_OnReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_I);
                return cb_onReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_I;
            }

            /// <summary>
            /// native_s and native_s1 are raw Java string references and are converted to C#
            /// strings before dispatch. b and i arrive as plain values.
            /// </summary>
            static void n_OnReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_s, IntPtr native_s1, int i)
            {
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // JNIEnv.GetString copies the Java string's contents into a managed string.
                // DoNotTransfer leaves the reference for the caller to free.
                string s = JNIEnv.GetString(native_s, JniHandleOwnership.DoNotTransfer);
                string s1 = JNIEnv.GetString(native_s1, JniHandleOwnership.DoNotTransfer);
                __this.OnReturnPowerOnIccResult(b, s, s1, i);
            }
#pragma warning restore 169

            /// <summary>
            /// Signature (ZLjava/lang/String;Ljava/lang/String;I)V: boolean, two strings and an
            /// int, with a void return.
            /// </summary>
            [Register("onReturnPowerOnIccResult", "(ZLjava/lang/String;Ljava/lang/String;I)V", "GetOnReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_IHandler")]
            public virtual unsafe void OnReturnPowerOnIccResult(bool b, string s, string s1, int i)
            {
                if (id_onReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
                    id_onReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "onReturnPowerOnIccResult", "(ZLjava/lang/String;Ljava/lang/String;I)V");
                // Each managed string becomes a new Java string local reference. Both are created
                // before the try so that the finally block can delete them.
                IntPtr native_s = JNIEnv.NewString(s);
                IntPtr native_s1 = JNIEnv.NewString(s1);
                // The try/finally deletes the two local references even if the Java call throws.
                // This keeps the JNI local reference table from filling up when the callback fires
                // many times on one thread.
                try
                {
                    // Four slots in the order of the JNI signature. Because s and s1 share a type,
                    // swapping them would silently pass each string to the wrong Java parameter.
                    JValue* __args = stackalloc JValue[4];
                    __args[0] = new JValue(b);
                    __args[1] = new JValue(native_s);
                    __args[2] = new JValue(native_s1);
                    __args[3] = new JValue(i);
                    // The Java strings must stay alive until this call returns, which is why
                    // deletion waits for the finally block.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_onReturnPowerOnIccResult_ZLjava_lang_String_Ljava_lang_String_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReturnPowerOnIccResult", "(ZLjava/lang/String;Ljava/lang/String;I)V"), __args);
                }
                finally
                {
                    // Deleted only after the call, once Java has received the values. The managed
                    // strings s and s1 are unaffected.
                    JNIEnv.DeleteLocalRef(native_s);
                    JNIEnv.DeleteLocalRef(native_s1);
                }
            }

#pragma warning disable 169
            /// <summary>
            /// Delegate for onReturnReadAIDResult. Its only argument is a Hashtable reference,
            /// hence the Action with three IntPtr parameters.
            /// </summary>
            static Delegate GetOnReturnReadAIDResult_Ljava_util_Hashtable_Handler()
            {
                if (cb_onReturnReadAIDResult_Ljava_util_Hashtable_ == null)
                    cb_onReturnReadAIDResult_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnReturnReadAIDResult_Ljava_util_Hashtable_);
                return cb_onReturnReadAIDResult_Ljava_util_Hashtable_;
            }

            /// <summary>
            /// Wraps both the listener and the Hashtable without taking ownership, then forwards
            /// the table.
            /// </summary>
            static void n_OnReturnReadAIDResult_Ljava_util_Hashtable_(IntPtr jnienv, IntPtr native__this, IntPtr native_hashtable)
            {
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Hashtable hashtable = global::Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer);
                __this.OnReturnReadAIDResult(hashtable);
            }
#pragma warning restore 169

            /// <summary>
            /// Signature (Ljava/util/Hashtable;)V: one Hashtable and a void return.
            /// </summary>
            [Register("onReturnReadAIDResult", "(Ljava/util/Hashtable;)V", "GetOnReturnReadAIDResult_Ljava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnReadAIDResult(Hashtable hashtable)
            {
                if (id_onReturnReadAIDResult_Ljava_util_Hashtable_ == IntPtr.Zero)
                    id_onReturnReadAIDResult_Ljava_util_Hashtable_ = JNIEnv.GetMethodID(class_ref, "onReturnReadAIDResult", "(Ljava/util/Hashtable;)V");
                // A single slot holds the Hashtable reference. No cleanup follows because no local
                // reference is created.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(hashtable);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onReturnReadAIDResult_Ljava_util_Hashtable_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReturnReadAIDResult", "(Ljava/util/Hashtable;)V"), __args);
            }

#pragma warning disable 169
            /// <summary>
            /// Delegate for onReturnReadGprsSettingsResult. Its shape (environment, object,
            /// boolean, Hashtable) is shared with the WiFi and update-settings callbacks below.
            /// </summary>
            static Delegate GetOnReturnReadGprsSettingsResult_ZLjava_util_Hashtable_Handler()
            {
                if (cb_onReturnReadGprsSettingsResult_ZLjava_util_Hashtable_ == null)
                    cb_onReturnReadGprsSettingsResult_ZLjava_util_Hashtable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, IntPtr>)n_OnReturnReadGprsSettingsResult_ZLjava_util_Hashtable_);
                return cb_onReturnReadGprsSettingsResult_ZLjava_util_Hashtable_;
            }

            /// <summary>
            /// Same conversion pattern as the NFC result: the boolean is passed as a value, and the
            /// Hashtable is wrapped by borrowing the caller's reference.
            /// </summary>
            static void n_OnReturnReadGprsSettingsResult_ZLjava_util_Hashtable_(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Hashtable hashtable = global::Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer);
                __this.OnReturnReadGprsSettingsResult(b, hashtable);
            }
#pragma warning restore 169

            /// <summary>
            /// Registered under onReturnReadGprsSettingsResult with the boolean-plus-Hashtable
            /// signature.
            /// </summary>
            [Register("onReturnReadGprsSettingsResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnReadGprsSettingsResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnReadGprsSettingsResult(bool b, Hashtable hashtable)
            {
                if (id_onReturnReadGprsSettingsResult_ZLjava_util_Hashtable_ == IntPtr.Zero)
                    id_onReturnReadGprsSettingsResult_ZLjava_util_Hashtable_ = JNIEnv.GetMethodID(class_ref, "onReturnReadGprsSettingsResult", "(ZLjava/util/Hashtable;)V");
                // Two slots, boolean then Hashtable, following the signature order.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(b);
                __args[1] = new JValue(hashtable);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onReturnReadGprsSettingsResult_ZLjava_util_Hashtable_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReturnReadGprsSettingsResult", "(ZLjava/util/Hashtable;)V"), __args);
            }

#pragma warning disable 169
            /// <summary>
            /// Delegate for onReturnReadWiFiSettingsResult, cached in its own cb_ field so that
            /// each callback keeps a separate delegate.
            /// </summary>
            static Delegate GetOnReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_Handler()
            {
                if (cb_onReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_ == null)
                    cb_onReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, IntPtr>)n_OnReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_);
                return cb_onReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_;
            }

            /// <summary>
            /// Entry from Java for the WiFi read result. It mirrors the GPRS read entry point but
            /// targets a different method.
            /// </summary>
            static void n_OnReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Hashtable hashtable = global::Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer);
                __this.OnReturnReadWiFiSettingsResult(b, hashtable);
            }
#pragma warning restore 169

            /// <summary>
            /// The name and signature literals in Register are repeated in both GetMethodID calls
            /// below. A change to one must be made to all three.
            /// </summary>
            [Register("onReturnReadWiFiSettingsResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnReadWiFiSettingsResult(bool b, Hashtable hashtable)
            {
                if (id_onReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_ == IntPtr.Zero)
                    id_onReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_ = JNIEnv.GetMethodID(class_ref, "onReturnReadWiFiSettingsResult", "(ZLjava/util/Hashtable;)V");
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(b);
                __args[1] = new JValue(hashtable);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onReturnReadWiFiSettingsResult_ZLjava_util_Hashtable_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReturnReadWiFiSettingsResult", "(ZLjava/util/Hashtable;)V"), __args);
            }

#pragma warning disable 169
            /// <summary>
            /// Delegate for onReturnReversalData, which takes one string reference.
            /// </summary>
            static Delegate GetOnReturnReversalData_Ljava_lang_String_Handler()
            {
                if (cb_onReturnReversalData_Ljava_lang_String_ == null)
                    cb_onReturnReversalData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnReturnReversalData_Ljava_lang_String_);
                return cb_onReturnReversalData_Ljava_lang_String_;
            }

            /// <summary>
            /// native_tlv is a raw Java string reference and is read into a managed string before
            /// dispatch.
            /// </summary>
            static void n_OnReturnReversalData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_tlv)
            {
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // This is a copy of the Java string's contents. The Java reference is neither
                // owned nor deleted here.
                string tlv = JNIEnv.GetString(native_tlv, JniHandleOwnership.DoNotTransfer);
                __this.OnReturnReversalData(tlv);
            }
#pragma warning restore 169

            /// <summary>
            /// Signature (Ljava/lang/String;)V: one string and a void return.
            /// </summary>
            [Register("onReturnReversalData", "(Ljava/lang/String;)V", "GetOnReturnReversalData_Ljava_lang_String_Handler")]
            public virtual unsafe void OnReturnReversalData(string tlv)
            {
                if (id_onReturnReversalData_Ljava_lang_String_ == IntPtr.Zero)
                    id_onReturnReversalData_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onReturnReversalData", "(Ljava/lang/String;)V");
                // Creates a Java string local reference for tlv before the try, so the finally
                // block can always delete it.
                IntPtr native_tlv = JNIEnv.NewString(tlv);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_tlv);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_onReturnReversalData_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReturnReversalData", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    // Released whether the call returns normally or throws.
                    JNIEnv.DeleteLocalRef(native_tlv);
                }
            }

#pragma warning disable 169
            /// <summary>
            /// Delegate for onReturnUpdateAIDResult, with the same single-Hashtable shape as the
            /// AID read callback.
            /// </summary>
            static Delegate GetOnReturnUpdateAIDResult_Ljava_util_Hashtable_Handler()
            {
                if (cb_onReturnUpdateAIDResult_Ljava_util_Hashtable_ == null)
                    cb_onReturnUpdateAIDResult_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnReturnUpdateAIDResult_Ljava_util_Hashtable_);
                return cb_onReturnUpdateAIDResult_Ljava_util_Hashtable_;
            }

            /// <summary>
            /// Same borrow-and-forward steps as n_OnReturnReadAIDResult_Ljava_util_Hashtable_,
            /// routed to the update method.
            /// </summary>
            static void n_OnReturnUpdateAIDResult_Ljava_util_Hashtable_(IntPtr jnienv, IntPtr native__this, IntPtr native_hashtable)
            {
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Hashtable hashtable = global::Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer);
                __this.OnReturnUpdateAIDResult(hashtable);
            }
#pragma warning restore 169

            /// <summary>
            /// Registered under onReturnUpdateAIDResult. The Hashtable is passed through unchanged.
            /// </summary>
            [Register("onReturnUpdateAIDResult", "(Ljava/util/Hashtable;)V", "GetOnReturnUpdateAIDResult_Ljava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnUpdateAIDResult(Hashtable hashtable)
            {
                if (id_onReturnUpdateAIDResult_Ljava_util_Hashtable_ == IntPtr.Zero)
                    id_onReturnUpdateAIDResult_Ljava_util_Hashtable_ = JNIEnv.GetMethodID(class_ref, "onReturnUpdateAIDResult", "(Ljava/util/Hashtable;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(hashtable);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onReturnUpdateAIDResult_Ljava_util_Hashtable_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReturnUpdateAIDResult", "(Ljava/util/Hashtable;)V"), __args);
            }

#pragma warning disable 169
            /// <summary>
            /// Delegate for onReturnUpdateCAPKResult, which takes only a boolean.
            /// </summary>
            static Delegate GetOnReturnUpdateCAPKResult_ZHandler()
            {
                if (cb_onReturnUpdateCAPKResult_Z == null)
                    cb_onReturnUpdateCAPKResult_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_OnReturnUpdateCAPKResult_Z);
                return cb_onReturnUpdateCAPKResult_Z;
            }

            /// <summary>
            /// Only the listener needs wrapping; the boolean is passed straight through.
            /// </summary>
            static void n_OnReturnUpdateCAPKResult_Z(IntPtr jnienv, IntPtr native__this, bool b)
            {
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnReturnUpdateCAPKResult(b);
            }
#pragma warning restore 169

            /// <summary>
            /// Signature (Z)V, the same shape as OnReturnPowerOffIccResult but with its own cached
            /// method ID.
            /// </summary>
            [Register("onReturnUpdateCAPKResult", "(Z)V", "GetOnReturnUpdateCAPKResult_ZHandler")]
            public virtual unsafe void OnReturnUpdateCAPKResult(bool b)
            {
                if (id_onReturnUpdateCAPKResult_Z == IntPtr.Zero)
                    id_onReturnUpdateCAPKResult_Z = JNIEnv.GetMethodID(class_ref, "onReturnUpdateCAPKResult", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(b);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onReturnUpdateCAPKResult_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReturnUpdateCAPKResult", "(Z)V"), __args);
            }

#pragma warning disable 169
            /// <summary>
            /// Delegate for onReturnUpdateGprsSettingsResult, which takes a boolean plus a
            /// Hashtable.
            /// </summary>
            static Delegate GetOnReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_Handler()
            {
                if (cb_onReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_ == null)
                    cb_onReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, IntPtr>)n_OnReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_);
                return cb_onReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_;
            }

            /// <summary>
            /// Borrows both references and forwards them to the virtual method.
            /// </summary>
            static void n_OnReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Hashtable hashtable = global::Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer);
                __this.OnReturnUpdateGprsSettingsResult(b, hashtable);
            }
#pragma warning restore 169

            /// <summary>
            /// Arguments go in signature order, boolean first.
            /// </summary>
            [Register("onReturnUpdateGprsSettingsResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnUpdateGprsSettingsResult(bool b, Hashtable hashtable)
            {
                if (id_onReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_ == IntPtr.Zero)
                    id_onReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_ = JNIEnv.GetMethodID(class_ref, "onReturnUpdateGprsSettingsResult", "(ZLjava/util/Hashtable;)V");
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(b);
                __args[1] = new JValue(hashtable);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onReturnUpdateGprsSettingsResult_ZLjava_util_Hashtable_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReturnUpdateGprsSettingsResult", "(ZLjava/util/Hashtable;)V"), __args);
            }

#pragma warning disable 169
            /// <summary>
            /// Delegate for onReturnUpdateWiFiSettingsResult.
            /// </summary>
            static Delegate GetOnReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_Handler()
            {
                if (cb_onReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_ == null)
                    cb_onReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, IntPtr>)n_OnReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_);
                return cb_onReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_;
            }

            /// <summary>
            /// Same conversion as the other boolean-plus-Hashtable entry points.
            /// </summary>
            static void n_OnReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_(IntPtr jnienv, IntPtr native__this, bool b, IntPtr native_hashtable)
            {
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Hashtable hashtable = global::Java.Lang.Object.GetObject<Hashtable>(native_hashtable, JniHandleOwnership.DoNotTransfer);
                __this.OnReturnUpdateWiFiSettingsResult(b, hashtable);
            }
#pragma warning restore 169

            /// <summary>
            /// Mirrors OnReturnUpdateGprsSettingsResult, differing only in the Java method name and
            /// its cached ID.
            /// </summary>
            [Register("onReturnUpdateWiFiSettingsResult", "(ZLjava/util/Hashtable;)V", "GetOnReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_Handler")]
            public virtual unsafe void OnReturnUpdateWiFiSettingsResult(bool b, Hashtable hashtable)
            {
                if (id_onReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_ == IntPtr.Zero)
                    id_onReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_ = JNIEnv.GetMethodID(class_ref, "onReturnUpdateWiFiSettingsResult", "(ZLjava/util/Hashtable;)V");
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(b);
                __args[1] = new JValue(hashtable);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onReturnUpdateWiFiSettingsResult_ZLjava_util_Hashtable_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReturnUpdateWiFiSettingsResult", "(ZLjava/util/Hashtable;)V"), __args);
            }

#pragma warning disable 169
            /// <summary>
            /// Delegate for onSerialConnected. The Action takes only the environment and object
            /// because the Java method has no parameters.
            /// </summary>
            static Delegate GetOnSerialConnectedHandler()
            {
                if (cb_onSerialConnected == null)
                    cb_onSerialConnected = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnSerialConnected);
                return cb_onSerialConnected;
            }

            /// <summary>
            /// With no arguments, only the listener object is wrapped before dispatch.
            /// </summary>
            static void n_OnSerialConnected(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnSerialConnected();
            }
#pragma warning restore 169

            /// <summary>
            /// Signature ()V: no arguments and a void return.
            /// </summary>
            [Register("onSerialConnected", "()V", "GetOnSerialConnectedHandler")]
            public virtual unsafe void OnSerialConnected()
            {
                if (id_onSerialConnected == IntPtr.Zero)
                    id_onSerialConnected = JNIEnv.GetMethodID(class_ref, "onSerialConnected", "()V");
                // No argument array is built, so the call overloads without JValue arguments are
                // used. The ThresholdType check still decides between virtual and nonvirtual
                // dispatch.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onSerialConnected);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onSerialConnected", "()V"));
            }

#pragma warning disable 169
            /// <summary>
            /// Delegate for onSerialDisconnected, which also takes no parameters.
            /// </summary>
            static Delegate GetOnSerialDisconnectedHandler()
            {
                if (cb_onSerialDisconnected == null)
                    cb_onSerialDisconnected = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnSerialDisconnected);
                return cb_onSerialDisconnected;
            }

            /// <summary>
            /// Wraps the listener and forwards the disconnect notification.
            /// </summary>
            static void n_OnSerialDisconnected(IntPtr jnienv, IntPtr native__this)
            {
                CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<CLBBDeviceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnSerialDisconnected();
            }
#pragma warning restore 169

            /// <summary>
            /// Registered under onSerialDisconnected with signature ()V.
            /// </summary>
            [Register("onSerialDisconnected", "()V", "GetOnSerialDisconnectedHandler")]
            public virtual unsafe void OnSerialDisconnected()
            {
                if (id_onSerialDisconnected == IntPtr.Zero)
                    id_onSerialDisconnected = JNIEnv.GetMethodID(class_ref, "onSerialDisconnected", "()V");
                // Same dispatch rule as OnSerialConnected. The nonvirtual branch looks up the ID
                // on ThresholdClass each time instead of using id_onSerialDisconnected.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onSerialDisconnected);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onSerialDisconnected", "()V"));
            }


        }
    }
}
