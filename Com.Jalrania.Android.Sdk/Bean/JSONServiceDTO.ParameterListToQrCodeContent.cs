/*
 * Maps getter/setter pairs of a Java bean onto managed properties: a parameter list, payment
 * capability, payment URL, pkXML, platform, platform type, protocol and QR code content. Each
 * accessor caches its Java method ID in a static field on first use and then calls through JNI on
 * this peer's Handle. When the instance is a managed subclass, the accessor calls the Java class's
 * own implementation nonvirtually. The static Get...Handler connectors and their n_ callbacks
 * carry calls the other way: a Java call to an overridden method enters a cached delegate, finds
 * the managed peer, and reads or writes the matching property. Setters that pass strings or lists
 * create temporary Java local references and free them after the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean
{
    public partial class JSONServiceDTO : global::Java.Lang.Object
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getParameterList' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter> ParameterList {
            // Register links this getter to the Java method getParameterList, whose JNI signature
            // returns java.util.ArrayList. It also names the connector the runtime uses when a
            // managed subclass overrides the property.
            [Register ("getParameterList", "()Ljava/util/ArrayList;", "GetGetParameterListHandler")]
            get {
                // The method ID is resolved once against class_ref and kept in a static field. Two
                // threads racing on the first call would both look it up and store the same ID.
                if (id_getParameterList == IntPtr.Zero)
                    id_getParameterList = JNIEnv.GetMethodID (class_ref, "getParameterList", "()Ljava/util/ArrayList;");
                // The empty finally has nothing to release. Ownership of the returned local
                // reference passes to FromJniHandle through TransferLocalRef.
                try {
                    // If the runtime type is exactly the bound type, a normal virtual JNI call is
                    // made. For a managed subclass, the else branch calls the Java class's
                    // implementation nonvirtually, so an override that calls base does not bounce
                    // back into managed code through Java dispatch. That branch looks up the
                    // method ID against ThresholdClass on every call instead of caching it.
                    if (((object) this).GetType () == ThresholdType)
                        return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getParameterList), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParameterList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // The setter is registered separately under setParameterList, whose signature takes a
            // java.util.ArrayList and returns void. It has its own cached method ID and its own
            // connector name.
            [Register ("setParameterList", "(Ljava/util/ArrayList;)V", "GetSetParameterList_Ljava_util_ArrayList_Handler")]
            set {
                if (id_setParameterList_Ljava_util_ArrayList_ == IntPtr.Zero)
                    id_setParameterList_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setParameterList", "(Ljava/util/ArrayList;)V");
                // The managed list is converted into a Java list local reference before the call.
                // That reference belongs to this setter, which is why the finally block deletes
                // it.
                IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter>.ToLocalJniHandle (value);
				try {
					// This is a one-slot argument array on the stack, matching the single
					// parameter in the JNI signature. It lives only until the setter returns,
					// which is long enough because the Java call completes before then.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setParameterList_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParameterList", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// This deletion runs even if the Java call throws, so repeated sets never
					// accumulate local references in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getPaymentCapability' and count(parameter)=0]"
        public virtual unsafe global::Com.Jalrania.Android.Sdk.CLPaymentCapability PaymentCapability {
            // Register links this getter to getPaymentCapability. Its JNI signature returns an
            // object of the Java class com/jalrania/android/sdk/CLPaymentCapability.
            [Register ("getPaymentCapability", "()Lcom/jalrania/android/sdk/CLPaymentCapability;", "GetGetPaymentCapabilityHandler")]
            get {
                // The method ID is looked up once and cached. Each accessor keeps its own static
                // ID field, so the getter and setter resolve independently.
                if (id_getPaymentCapability == IntPtr.Zero)
                    id_getPaymentCapability = JNIEnv.GetMethodID (class_ref, "getPaymentCapability", "()Lcom/jalrania/android/sdk/CLPaymentCapability;");
                // The try/finally is empty because the returned local reference is handed to
                // GetObject, which takes ownership through TransferLocalRef.
                try {
                    // GetObject wraps the returned Java reference in the managed
                    // CLPaymentCapability type. A null Java return comes back as null.
                    if (((object) this).GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (JNIEnv.CallObjectMethod (Handle, id_getPaymentCapability), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaymentCapability", "()Lcom/jalrania/android/sdk/CLPaymentCapability;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // The setter is registered under setPaymentCapability. Its JNI signature takes one
            // CLPaymentCapability object and returns void.
            [Register ("setPaymentCapability", "(Lcom/jalrania/android/sdk/CLPaymentCapability;)V", "GetSetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_Handler")]
            set {
                // The setter's method ID is resolved against class_ref on first use and then
                // cached.
                if (id_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ == IntPtr.Zero)
                    id_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ = JNIEnv.GetMethodID (class_ref, "setPaymentCapability", "(Lcom/jalrania/android/sdk/CLPaymentCapability;)V");
                // This finally is empty, unlike the string setters, because no temporary reference
                // is created here.
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The JValue is built directly from the managed wrapper and uses the handle
                    // that wrapper already holds.
                    __args [0] = new JValue (value);
                    // This uses the same threshold test as the getter: a virtual call for the
                    // exact bound type, and a nonvirtual call to the Java implementation for
                    // managed subclasses.
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaymentCapability", "(Lcom/jalrania/android/sdk/CLPaymentCapability;)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// This connector is named in the getter's Register attribute. It creates the callback
        /// delegate on first request and caches it in cb_getPaymentCapability, so later requests
        /// return the same delegate.
        /// </summary>
        static Delegate GetGetPaymentCapabilityHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps n_GetPaymentCapability as a Func taking the
            // JNI environment and the Java this pointer and returning a reference.
            if (cb_getPaymentCapability == null)
                cb_getPaymentCapability = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentCapability);
            // Returning the cached delegate keeps it referenced from a static field while Java may
            // still call into it.
            return cb_getPaymentCapability;
        }

        /// <summary>
        /// Java enters here when it calls getPaymentCapability on a managed subclass instance. The
        /// managed property is read and its value is returned to Java.
        /// </summary>
        static IntPtr n_GetPaymentCapability (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves native__this owned by the Java caller. GetObject only finds or
            // creates the managed peer for it.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reading through the virtual property runs any managed override. The resulting
            // wrapper is turned into a new local reference that becomes the native method's return
            // value.
            return JNIEnv.ToLocalJniHandle (__this.PaymentCapability);
        }

        #pragma warning disable 0169
        /// <summary>
        /// This connector is named in the setter's Register attribute and caches its delegate in
        /// cb_setPaymentCapability_... on first request.
        /// </summary>
        static Delegate GetSetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_Handler ()
        {
            // The delegate is an Action over the JNI environment, the Java this pointer and the
            // single object argument, matching the setter's three native parameters.
            if (cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ == null)
                cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_);
            return cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
        }

        /// <summary>
        /// Java enters here when setPaymentCapability is called on a managed subclass instance.
        /// </summary>
        static void n_SetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentCapability)
        {
            // The peer for native__this is resolved without taking ownership, as in the getter
            // callback.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference also belongs to the Java caller, so DoNotTransfer is used. A
            // null Java argument becomes a null managed value.
            global::Com.Jalrania.Android.Sdk.CLPaymentCapability paymentCapability = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (native_paymentCapability, JniHandleOwnership.DoNotTransfer);
            // Assigning through the property runs the managed setter or any override of it.
            __this.PaymentCapability = paymentCapability;
        }
        #pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getPaymentUrl' and count(parameter)=0]"
        public virtual unsafe string PaymentUrl {
            // Register links this getter to getPaymentUrl, whose JNI signature returns
            // java.lang.String.
            [Register ("getPaymentUrl", "()Ljava/lang/String;", "GetGetPaymentUrlHandler")]
            get {
                // The getPaymentUrl method ID is resolved on first use and stored in
                // id_getPaymentUrl.
                if (id_getPaymentUrl == IntPtr.Zero)
                    id_getPaymentUrl = JNIEnv.GetMethodID (class_ref, "getPaymentUrl", "()Ljava/lang/String;");
                // No cleanup is needed in this finally because GetString consumes the returned
                // reference.
                try {
                    // JNIEnv.GetString copies the Java string into a managed string and, because
                    // of TransferLocalRef, releases the local reference. A null Java string
                    // becomes null.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPaymentUrl), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaymentUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // The setter is registered under setPaymentUrl, whose signature takes one
            // java.lang.String.
            [Register ("setPaymentUrl", "(Ljava/lang/String;)V", "GetSetPaymentUrl_Ljava_lang_String_Handler")]
            set {
                // The setPaymentUrl method ID is cached separately from the getter's.
                if (id_setPaymentUrl_Ljava_lang_String_ == IntPtr.Zero)
                    id_setPaymentUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPaymentUrl", "(Ljava/lang/String;)V");
                // NewString copies the managed string into a new Java string local reference. This
                // setter owns that reference until its finally block.
                IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single JValue slot holds the new string reference for the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// This uses the same threshold dispatch as the other setters.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPaymentUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaymentUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
                    // Freeing the temporary Java string here means repeated assignments do not
                    // build up local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This connector caches, in cb_getPaymentUrl, a delegate for n_GetPaymentUrl that Java
        /// overrides will call.
        /// </summary>
        static Delegate GetGetPaymentUrlHandler ()
        {
            // The Func shape (environment, this, returned reference) matches a no-argument Java
            // method returning an object.
            if (cb_getPaymentUrl == null)
                cb_getPaymentUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentUrl);
            // The cached delegate is handed back on every later request.
            return cb_getPaymentUrl;
        }

        /// <summary>
        /// Java enters here for getPaymentUrl on a managed subclass.
        /// </summary>
        static IntPtr n_GetPaymentUrl (IntPtr jnienv, IntPtr native__this)
        {
            // The managed peer is located without taking ownership of the Java this reference.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed property is read, including any override. Its value is copied into a new
            // Java string, and that local reference is what Java receives.
            return JNIEnv.NewString (__this.PaymentUrl);
        }

        #pragma warning disable 0169
        /// <summary>
        /// This connector caches the setter callback delegate in
        /// cb_setPaymentUrl_Ljava_lang_String_.
        /// </summary>
        static Delegate GetSetPaymentUrl_Ljava_lang_String_Handler ()
        {
            if (cb_setPaymentUrl_Ljava_lang_String_ == null)
                cb_setPaymentUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaymentUrl_Ljava_lang_String_);
            return cb_setPaymentUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Java enters here for setPaymentUrl on a managed subclass, passing the new string
        /// reference.
        /// </summary>
        static void n_SetPaymentUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentUrl)
        {
            // The instance is resolved with DoNotTransfer because the caller owns native__this.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string while its reference is left with the
            // caller.
            string paymentUrl = JNIEnv.GetString (native_paymentUrl, JniHandleOwnership.DoNotTransfer);
            // The setter, or any managed override of it, is invoked with the copied value.
            __this.PaymentUrl = paymentUrl;
        }
        #pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getPkXML' and count(parameter)=0]"
        public virtual unsafe string PkXML {
            // Register links this getter to getPkXML, which returns java.lang.String.
            [Register ("getPkXML", "()Ljava/lang/String;", "GetGetPkXMLHandler")]
            get {
                // The method ID is cached in id_getPkXML after the first lookup.
                if (id_getPkXML == IntPtr.Zero)
                    id_getPkXML = JNIEnv.GetMethodID (class_ref, "getPkXML", "()Ljava/lang/String;");
                // The try/finally is empty because GetString takes over the returned local
                // reference.
                try {
                    // The pkXML getter follows the same threshold-based dispatch and string
                    // conversion as PaymentUrl.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPkXML), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPkXML", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // The setter is registered under setPkXML with a single String parameter.
            [Register ("setPkXML", "(Ljava/lang/String;)V", "GetSetPkXML_Ljava_lang_String_Handler")]
            set {
                // The method ID is looked up once and stored in id_setPkXML_Ljava_lang_String_.
                if (id_setPkXML_Ljava_lang_String_ == IntPtr.Zero)
                    id_setPkXML_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPkXML", "(Ljava/lang/String;)V");
                // The temporary Java string created here is deleted in the finally block below.
                IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The setter builds the same one-slot stack argument as the other string
					// setters.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// This picks virtual or nonvirtual dispatch for setPkXML by the same type
					// test.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPkXML_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPkXML", "(Ljava/lang/String;)V"), __args);
				} finally {
                    // The temporary string reference is released whether or not the call
                    // succeeded.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This connector caches the pkXML getter callback in cb_getPkXML.
        /// </summary>
        static Delegate GetGetPkXMLHandler ()
        {
            // The delegate is created on first request only.
            if (cb_getPkXML == null)
                cb_getPkXML = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPkXML);
            // The cached delegate from cb_getPkXML is returned.
            return cb_getPkXML;
        }

        /// <summary>
        /// Java enters here for getPkXML on a managed subclass.
        /// </summary>
        static IntPtr n_GetPkXML (IntPtr jnienv, IntPtr native__this)
        {
            // The managed peer is resolved with DoNotTransfer.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This returns a new Java string built from the managed PkXML value.
            return JNIEnv.NewString (__this.PkXML);
        }

        #pragma warning disable 0169
        /// <summary>
        /// This connector caches the pkXML setter callback delegate.
        /// </summary>
        static Delegate GetSetPkXML_Ljava_lang_String_Handler ()
        {
            // The three-pointer Action signature matches setPkXML's one reference parameter plus
            // the environment and this pointer.
            if (cb_setPkXML_Ljava_lang_String_ == null)
                cb_setPkXML_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPkXML_Ljava_lang_String_);
            // The cached setter delegate is returned.
            return cb_setPkXML_Ljava_lang_String_;
        }

        /// <summary>
        /// Java enters here for setPkXML on a managed subclass.
        /// </summary>
        static void n_SetPkXML_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pkXML)
        {
            // The managed peer for the Java this pointer is looked up here.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java string is copied into a managed string without taking its
            // reference.
            string pkXML = JNIEnv.GetString (native_pkXML, JniHandleOwnership.DoNotTransfer);
            // The PkXML setter, or any override, is called with the copied value.
            __this.PkXML = pkXML;
        }
        #pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getPlatform' and count(parameter)=0]"
        public virtual unsafe string Platform {
            // Register links this getter to getPlatform, which returns java.lang.String.
            [Register ("getPlatform", "()Ljava/lang/String;", "GetGetPlatformHandler")]
            get {
                // The getPlatform method ID is cached on first use.
                if (id_getPlatform == IntPtr.Zero)
                    id_getPlatform = JNIEnv.GetMethodID (class_ref, "getPlatform", "()Ljava/lang/String;");
                // Nothing needs releasing here because GetString consumes the reference.
                try {
                    // A managed subclass takes the nonvirtual path to the Java getPlatform.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPlatform), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlatform", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // The setter is registered under setPlatform with one String parameter.
            [Register ("setPlatform", "(Ljava/lang/String;)V", "GetSetPlatform_Ljava_lang_String_Handler")]
            set {
                // The setter's ID is cached separately from the getter's.
                if (id_setPlatform_Ljava_lang_String_ == IntPtr.Zero)
                    id_setPlatform_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlatform", "(Ljava/lang/String;)V");
                // The new Java string is owned here and is freed in the finally block.
                IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The stack-allocated argument holds the string reference for the duration of
					// the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The type test chooses virtual or nonvirtual dispatch for setPlatform.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlatform_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlatform", "(Ljava/lang/String;)V"), __args);
				} finally {
                    // The temporary string is deleted even if setPlatform throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This connector caches the Platform getter callback delegate.
        /// </summary>
        static Delegate GetGetPlatformHandler ()
        {
            // The delegate for n_GetPlatform is built once.
            if (cb_getPlatform == null)
                cb_getPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatform);
            // The stored delegate is returned.
            return cb_getPlatform;
        }

        /// <summary>
        /// Java enters here for getPlatform on a managed subclass.
        /// </summary>
        static IntPtr n_GetPlatform (IntPtr jnienv, IntPtr native__this)
        {
            // The peer is resolved without taking ownership.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed Platform value is copied into a new Java string that is returned to
            // Java.
            return JNIEnv.NewString (__this.Platform);
        }

        #pragma warning disable 0169
        /// <summary>
        /// This connector caches the Platform setter callback.
        /// </summary>
        static Delegate GetSetPlatform_Ljava_lang_String_Handler ()
        {
            // The delegate for n_SetPlatform_... is built on first request.
            if (cb_setPlatform_Ljava_lang_String_ == null)
                cb_setPlatform_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlatform_Ljava_lang_String_);
            // The cached delegate is returned.
            return cb_setPlatform_Ljava_lang_String_;
        }

        /// <summary>
        /// Java enters here for setPlatform on a managed subclass.
        /// </summary>
        static void n_SetPlatform_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_platform)
        {
            // The managed instance for native__this is looked up here.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string argument is copied into a managed string.
            string platform = JNIEnv.GetString (native_platform, JniHandleOwnership.DoNotTransfer);
            // The managed Platform setter is invoked with the copied value.
            __this.Platform = platform;
        }
        #pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getPlatformTypeEnum' and count(parameter)=0]"
        public virtual unsafe global::Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum PlatformTypeEnum {
            // PlatformTypeEnum is handled as a Java object reference, wrapped through GetObject,
            // rather than as a C# enum value, so it can be null.
            [Register ("getPlatformTypeEnum", "()Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;", "GetGetPlatformTypeEnumHandler")]
            get {
                // The method ID for getPlatformTypeEnum is cached after the first lookup.
                if (id_getPlatformTypeEnum == IntPtr.Zero)
                    id_getPlatformTypeEnum = JNIEnv.GetMethodID (class_ref, "getPlatformTypeEnum", "()Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;");
                // The returned reference is owned by GetObject through TransferLocalRef, so the
                // finally block is empty.
                try {
                    // The threshold test chooses virtual dispatch or a nonvirtual call to Java's
                    // getPlatformTypeEnum.
                    if (((object) this).GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum> (JNIEnv.CallObjectMethod (Handle, id_getPlatformTypeEnum), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlatformTypeEnum", "()Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // The setter is registered under setPlatformTypeEnum, which takes one PlatformTypeEnum
            // object.
            [Register ("setPlatformTypeEnum", "(Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;)V", "GetSetPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_Handler")]
            set {
                // The setter's method ID is cached in its own static field.
                if (id_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_ == IntPtr.Zero)
                    id_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_ = JNIEnv.GetMethodID (class_ref, "setPlatformTypeEnum", "(Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;)V");
                // There is no temporary reference to free because the argument reuses the
                // wrapper's handle.
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The JValue is built from the managed wrapper's existing handle.
                    __args [0] = new JValue (value);
                    // This applies the same dispatch choice as the PaymentCapability setter.
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlatformTypeEnum", "(Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// This connector caches the PlatformTypeEnum getter callback delegate.
        /// </summary>
        static Delegate GetGetPlatformTypeEnumHandler ()
        {
            // The delegate is created only when cb_getPlatformTypeEnum is still null.
            if (cb_getPlatformTypeEnum == null)
                cb_getPlatformTypeEnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatformTypeEnum);
            // The cached delegate is returned.
            return cb_getPlatformTypeEnum;
        }

        /// <summary>
        /// Java enters here for getPlatformTypeEnum on a managed subclass.
        /// </summary>
        static IntPtr n_GetPlatformTypeEnum (IntPtr jnienv, IntPtr native__this)
        {
            // The managed peer is resolved with DoNotTransfer.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The wrapper returned by the managed property is turned into a new local reference
            // for Java.
            return JNIEnv.ToLocalJniHandle (__this.PlatformTypeEnum);
        }

        #pragma warning disable 0169
        /// <summary>
        /// This connector caches the PlatformTypeEnum setter callback delegate.
        /// </summary>
        static Delegate GetSetPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_Handler ()
        {
            // The delegate wraps n_SetPlatformTypeEnum_... as an Action of three pointers.
            if (cb_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_ == null)
                cb_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_);
            // The cached delegate is returned.
            return cb_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_;
        }

        /// <summary>
        /// Java enters here for setPlatformTypeEnum on a managed subclass.
        /// </summary>
        static void n_SetPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_platformTypeEnum)
        {
            // The instance is looked up without taking the caller's reference.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped as PlatformTypeEnum with DoNotTransfer, leaving the
            // reference with Java.
            global::Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum platformTypeEnum = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum> (native_platformTypeEnum, JniHandleOwnership.DoNotTransfer);
            // The managed setter is called with the wrapped argument.
            __this.PlatformTypeEnum = platformTypeEnum;
        }
        #pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getProtocol' and count(parameter)=0]"
        public unsafe string Protocol {
            // Protocol is not virtual, so a managed subclass cannot override it. The getter
            // therefore has no threshold test and always makes a virtual JNI call with the cached
            // ID.
            [Register ("getProtocol", "()Ljava/lang/String;", "GetGetProtocolHandler")]
            get {
                // The getProtocol method ID is cached on first use.
                if (id_getProtocol == IntPtr.Zero)
                    id_getProtocol = JNIEnv.GetMethodID (class_ref, "getProtocol", "()Ljava/lang/String;");
                // The finally is empty because GetString releases the returned reference.
                try {
                    // The single virtual call lets Java dispatch to whatever getProtocol
                    // implementation the Java object has.
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProtocol), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // The setter is registered under setProtocol with one String parameter.
            [Register ("setProtocol", "(Ljava/lang/String;)V", "GetSetProtocol_Ljava_lang_String_Handler")]
            set {
                // The setProtocol method ID is cached after the first lookup.
                if (id_setProtocol_Ljava_lang_String_ == IntPtr.Zero)
                    id_setProtocol_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProtocol", "(Ljava/lang/String;)V");
                // The Java string created here is freed after the call.
                IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single stack JValue holds the string argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Without the threshold test, this setter always calls setProtocol through
					// Java virtual dispatch.
					JNIEnv.CallVoidMethod (Handle, id_setProtocol_Ljava_lang_String_, __args);
				} finally {
                    // The temporary string is released even on failure.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getQrCodeContent' and count(parameter)=0]"
        public virtual unsafe string QrCodeContent {
            // Register links this getter to getQrCodeContent, which returns java.lang.String.
            [Register ("getQrCodeContent", "()Ljava/lang/String;", "GetGetQrCodeContentHandler")]
            get {
                // The method ID for getQrCodeContent is cached on first use.
                if (id_getQrCodeContent == IntPtr.Zero)
                    id_getQrCodeContent = JNIEnv.GetMethodID (class_ref, "getQrCodeContent", "()Ljava/lang/String;");
                // No cleanup is needed because GetString consumes the reference.
                try {
                    // This is the same threshold dispatch as the other virtual string properties.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getQrCodeContent), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQrCodeContent", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // The setter is registered under setQrCodeContent with one String parameter.
            [Register ("setQrCodeContent", "(Ljava/lang/String;)V", "GetSetQrCodeContent_Ljava_lang_String_Handler")]
            set {
                // The setter's method ID is cached separately from the getter's.
                if (id_setQrCodeContent_Ljava_lang_String_ == IntPtr.Zero)
                    id_setQrCodeContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setQrCodeContent", "(Ljava/lang/String;)V");
                // The temporary Java string is owned here until the finally block.
                IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A one-slot stack argument carries the string reference.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The type test selects virtual or nonvirtual dispatch for setQrCodeContent.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setQrCodeContent_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQrCodeContent", "(Ljava/lang/String;)V"), __args);
				} finally {
                    // The temporary string reference is deleted whether or not the call threw.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This connector caches the QrCodeContent getter callback delegate.
        /// </summary>
        static Delegate GetGetQrCodeContentHandler ()
        {
            // The delegate for n_GetQrCodeContent is built once.
            if (cb_getQrCodeContent == null)
                cb_getQrCodeContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQrCodeContent);
            // The cached delegate is returned.
            return cb_getQrCodeContent;
        }

        /// <summary>
        /// Java enters here for getQrCodeContent on a managed subclass.
        /// </summary>
        static IntPtr n_GetQrCodeContent (IntPtr jnienv, IntPtr native__this)
        {
            // The peer is resolved without taking ownership.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed value is copied into a new Java string that is returned to Java.
            return JNIEnv.NewString (__this.QrCodeContent);
        }

        #pragma warning disable 0169
        /// <summary>
        /// This connector caches the QrCodeContent setter callback.
        /// </summary>
        static Delegate GetSetQrCodeContent_Ljava_lang_String_Handler ()
        {
            // The Action delegate matches setQrCodeContent's native shape.
            if (cb_setQrCodeContent_Ljava_lang_String_ == null)
                cb_setQrCodeContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQrCodeContent_Ljava_lang_String_);
            // The cached delegate is returned.
            return cb_setQrCodeContent_Ljava_lang_String_;
        }

        /// <summary>
        /// Java enters here for setQrCodeContent on a managed subclass.
        /// </summary>
        static void n_SetQrCodeContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrCodeContent)
        {
            // The managed instance is resolved for the Java this pointer.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string argument is copied into a managed string.
            string qrCodeContent = JNIEnv.GetString (native_qrCodeContent, JniHandleOwnership.DoNotTransfer);
            // The managed QrCodeContent setter is called with the copied value.
            __this.QrCodeContent = qrCodeContent;
        }
        #pragma warning restore 0169

        /// <summary>
        /// This connector creates the callback that reads ReaderSerialNo and caches it in
        /// cb_getReaderSerialNo.
        /// </summary>
        static Delegate GetGetReaderSerialNoHandler ()
        {
            // The delegate is built only when the cache field is null.
            if (cb_getReaderSerialNo == null)
                cb_getReaderSerialNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReaderSerialNo);
            // The cached delegate is returned.
            return cb_getReaderSerialNo;
        }

        /// <summary>
        /// Java enters here for getReaderSerialNo on a managed subclass. The managed ReaderSerialNo
        /// property is read and returned as a new Java string.
        /// </summary>
        static IntPtr n_GetReaderSerialNo (IntPtr jnienv, IntPtr native__this)
        {
            // The peer is resolved with DoNotTransfer, leaving the reference with Java.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed ReaderSerialNo value is copied into a new Java string reference.
            return JNIEnv.NewString (__this.ReaderSerialNo);
        }

        #pragma warning disable 0169
        /// <summary>
        /// This connector caches the callback that writes ReaderSerialNo.
        /// </summary>
        static Delegate GetSetReaderSerialNo_Ljava_lang_String_Handler ()
        {
            // The delegate is created on first request and kept in its static field.
            if (cb_setReaderSerialNo_Ljava_lang_String_ == null)
                cb_setReaderSerialNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReaderSerialNo_Ljava_lang_String_);
            // The cached delegate is returned.
            return cb_setReaderSerialNo_Ljava_lang_String_;
        }

        /// <summary>
        /// Java enters here for setReaderSerialNo on a managed subclass, passing the new string
        /// reference.
        /// </summary>
        static void n_SetReaderSerialNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerSerialNo)
        {
            // The managed instance for native__this is looked up without taking ownership.
            global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string argument is copied into a managed string without taking its
            // reference.
            string readerSerialNo = JNIEnv.GetString (native_readerSerialNo, JniHandleOwnership.DoNotTransfer);
            // The managed ReaderSerialNo setter is invoked with the copied value.
            __this.ReaderSerialNo = readerSerialNo;
        }
        #pragma warning restore 0169
    }
}
