/*
 * Exposes the getters and setters of a Java object as C# properties, and lets Java code call back
 * into managed overrides of those same accessors. Each property accessor looks up a JNI method ID
 * against class_ref on first use and caches it in a static field. It then calls the Java method
 * virtually, or nonvirtually on ThresholdClass when the instance is a managed subclass. Calls from
 * Java enter through a Get...Handler method, which builds and caches a delegate around a static n_
 * method. That n_ method finds the managed wrapper for the Java object and forwards to the
 * matching property.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Model;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Bean
{
    public partial class JSONServiceDTO
    {
        /// <summary>
        /// Reads and writes the Java string through JNI. Each get returns a newly built managed
        /// string, so two reads do not return the same instance.
        /// </summary>
        public virtual unsafe string Device
        {
            [Register("getDevice", "()Ljava/lang/String;", "GetGetDeviceHandler")]
            get
            {
                // The method ID is looked up once and kept in a static field shared by all
                // instances. A zero value means it has not been looked up yet. Concurrent first
                // calls may both do the lookup, which only repeats the same work.
                if (id_getDevice == IntPtr.Zero)
                    id_getDevice = JNIEnv.GetMethodID(class_ref, "getDevice", "()Ljava/lang/String;");
                // When the runtime type is exactly the bound type, a normal virtual call is used.
                // A managed subclass that overrides Device is registered so that Java dispatches
                // back into it, and a virtual call from its base accessor would then loop back
                // into managed code.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDevice), JniHandleOwnership.TransferLocalRef);
                // For subclasses, the call goes nonvirtually to the method as declared on
                // ThresholdClass, so the Java implementation runs. This method ID is looked up on
                // every call rather than cached.
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDevice", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDevice", "(Ljava/lang/String;)V", "GetSetDevice_Ljava_lang_String_Handler")]
            set
            {
                if (id_setDevice_Ljava_lang_String_ == IntPtr.Zero)
                    id_setDevice_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setDevice", "(Ljava/lang/String;)V");
                // JNIEnv.NewString creates a JNI local reference to a new Java string. That
                // reference has to be released, which the finally block below does.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    // One argument slot is allocated on the stack for this single-parameter call.
                    // It is valid only until the setter returns, which is long enough because the
                    // JNI call is synchronous.
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setDevice_Ljava_lang_String_, __args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDevice", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    // The string's local reference is released even when the call throws or the
                    // early return above is taken. Without this, repeated sets from one thread
                    // could fill the JNI local reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The delegate is created once and reused, so the same instance stays referenced for as
        /// long as Java may call through it. The Register attribute on the DeviceTypeEnum getter
        /// names this method as its connector.
        /// </summary>
        static Delegate GetGetDeviceTypeEnumHandler()
        {
            if (cb_getDeviceTypeEnum == null)
                cb_getDeviceTypeEnum = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDeviceTypeEnum));
            return cb_getDeviceTypeEnum;
        }

        /// <summary>
        /// Java calls this when getDeviceTypeEnum runs on an object whose managed type overrides
        /// the property. It returns the value to Java as a raw handle.
        /// </summary>
        static IntPtr n_GetDeviceTypeEnum(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because Java still owns the reference passed in as
            // native__this, so the wrapper must not release it.
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed value's Java handle is turned into a new local reference, which the Java
            // caller then owns.
            return JNIEnv.ToLocalJniHandle(__this.DeviceTypeEnum);
        }

        static Delegate GetSetDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler()
        {
            if (cb_setDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == null)
                cb_setDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_));
            return cb_setDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
        }

        static void n_SetDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_(IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTypeEnum)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java still owns the argument reference, so it is wrapped without taking ownership.
            CLDeviceTypeEnum deviceTypeEnum = Java.Lang.Object.GetObject<CLDeviceTypeEnum>(native_deviceTypeEnum, JniHandleOwnership.DoNotTransfer);
            // Assigning the property runs the managed setter, so an override in a subclass
            // receives the value.
            __this.DeviceTypeEnum = deviceTypeEnum;
        }

        /// <summary>
        /// Maps the Java enum-typed accessor pair. The value travels as a bound Java object, not a
        /// C# enum, so a Java null comes back as a null reference.
        /// </summary>
        public virtual unsafe CLDeviceTypeEnum DeviceTypeEnum
        {
            [Register("getDeviceTypeEnum", "()Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;", "GetGetDeviceTypeEnumHandler")]
            get
            {
                if (id_getDeviceTypeEnum == IntPtr.Zero)
                    id_getDeviceTypeEnum = JNIEnv.GetMethodID(class_ref, "getDeviceTypeEnum", "()Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;");
                // Ownership of the returned local reference passes to the wrapper
                // (TransferLocalRef), so no separate DeleteLocalRef is needed here.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<CLDeviceTypeEnum>(JNIEnv.CallObjectMethod(Handle, id_getDeviceTypeEnum), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<CLDeviceTypeEnum>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDeviceTypeEnum", "()Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDeviceTypeEnum", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V", "GetSetDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler")]
            set
            {
                if (id_setDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == IntPtr.Zero)
                    id_setDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNIEnv.GetMethodID(class_ref, "setDeviceTypeEnum", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V");
                JValue* __args = stackalloc JValue[1];
                // An object argument is passed using its existing handle. No new local reference
                // is created, which is why this setter has no try/finally, unlike the string
                // setters.
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDeviceTypeEnum", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V"), __args);
            }
        }

        static Delegate GetGetEmailHandler()
        {
            if (cb_getEmail == null)
                cb_getEmail = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetEmail));
            return cb_getEmail;
        }

        /// <summary>
        /// Java-side entry for getEmail on managed subclasses. The managed string is copied into a
        /// new Java string, and the local reference to it is handed back to the caller.
        /// </summary>
        static IntPtr n_GetEmail(IntPtr jnienv, IntPtr native__this)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Email);
        }

        static Delegate GetSetEmail_Ljava_lang_String_Handler()
        {
            if (cb_setEmail_Ljava_lang_String_ == null)
                cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetEmail_Ljava_lang_String_));
            return cb_setEmail_Ljava_lang_String_;
        }

        static void n_SetEmail_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_email)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string. DoNotTransfer leaves the caller's
            // reference intact.
            string email = JNIEnv.GetString(native_email, JniHandleOwnership.DoNotTransfer);
            __this.Email = email;
        }

        /// <summary>
        /// Same pattern as Device: a cached method ID, a virtual or nonvirtual call, and a
        /// temporary Java string freed in finally on set.
        /// </summary>
        public virtual unsafe string Email
        {
            [Register("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
            get
            {
                if (id_getEmail == IntPtr.Zero)
                    id_getEmail = JNIEnv.GetMethodID(class_ref, "getEmail", "()Ljava/lang/String;");
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEmail", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
            set
            {
                if (id_setEmail_Ljava_lang_String_ == IntPtr.Zero)
                    id_setEmail_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setEmail", "(Ljava/lang/String;)V");
                // A new local string reference is made for every set, even when the value has not
                // changed. Each one is freed below.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setEmail_Ljava_lang_String_, __args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setEmail", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    // This runs after both the virtual and the nonvirtual call paths, so both
                    // release the temporary string.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate GetGetErrorHandler()
        {
            if (cb_getError == null)
                cb_getError = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetError));
            return cb_getError;
        }

        /// <summary>
        /// Returns the managed Error object's handle to Java as a fresh local reference.
        /// </summary>
        static IntPtr n_GetError(IntPtr jnienv, IntPtr native__this)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Error);
        }

        static Delegate GetSetError_Lcom_jalrania_android_sdk_bean_JSONServiceError_Handler()
        {
            if (cb_setError_Lcom_jalrania_android_sdk_bean_JSONServiceError_ == null)
                cb_setError_Lcom_jalrania_android_sdk_bean_JSONServiceError_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetError_Lcom_jalrania_android_sdk_bean_JSONServiceError_));
            return cb_setError_Lcom_jalrania_android_sdk_bean_JSONServiceError_;
        }

        static void n_SetError_Lcom_jalrania_android_sdk_bean_JSONServiceError_(IntPtr jnienv, IntPtr native__this, IntPtr native_error)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming error handle is wrapped as a JSONServiceError without taking ownership,
            // because the Java caller keeps its reference.
            JSONServiceError error = Java.Lang.Object.GetObject<JSONServiceError>(native_error, JniHandleOwnership.DoNotTransfer);
            __this.Error = error;
        }

        /// <summary>
        /// Error is itself a bound Java object. Reading it gives a wrapper created or found for the
        /// returned handle, which takes over the local reference.
        /// </summary>
        public virtual unsafe JSONServiceError Error
        {
            [Register("getError", "()Lcom/jalrania/android/sdk/bean/JSONServiceError;", "GetGetErrorHandler")]
            get
            {
                if (id_getError == IntPtr.Zero)
                    id_getError = JNIEnv.GetMethodID(class_ref, "getError", "()Lcom/jalrania/android/sdk/bean/JSONServiceError;");
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<JSONServiceError>(JNIEnv.CallObjectMethod(Handle, id_getError), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<JSONServiceError>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getError", "()Lcom/jalrania/android/sdk/bean/JSONServiceError;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setError", "(Lcom/jalrania/android/sdk/bean/JSONServiceError;)V", "GetSetError_Lcom_jalrania_android_sdk_bean_JSONServiceError_Handler")]
            set
            {
                if (id_setError_Lcom_jalrania_android_sdk_bean_JSONServiceError_ == IntPtr.Zero)
                    id_setError_Lcom_jalrania_android_sdk_bean_JSONServiceError_ = JNIEnv.GetMethodID(class_ref, "setError", "(Lcom/jalrania/android/sdk/bean/JSONServiceError;)V");
                JValue* __args = stackalloc JValue[1];
                // As with the other object setters, the existing handle is passed directly, and no
                // local reference is created that would need deleting.
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setError_Lcom_jalrania_android_sdk_bean_JSONServiceError_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setError", "(Lcom/jalrania/android/sdk/bean/JSONServiceError;)V"), __args);
            }
        }

        static Delegate GetGetHasMoreHandler()
        {
            if (cb_getHasMore == null)
                cb_getHasMore = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetHasMore));
            return cb_getHasMore;
        }

        /// <summary>
        /// HasMore is a boxed java.lang.Boolean, so a handle to a Java object is returned, not a
        /// primitive.
        /// </summary>
        static IntPtr n_GetHasMore(IntPtr jnienv, IntPtr native__this)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.HasMore);
        }

        static Delegate GetSetHasMore_Ljava_lang_Boolean_Handler()
        {
            if (cb_setHasMore_Ljava_lang_Boolean_ == null)
                cb_setHasMore_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetHasMore_Ljava_lang_Boolean_));
            return cb_setHasMore_Ljava_lang_Boolean_;
        }

        static void n_SetHasMore_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_hasMore)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument arrives as a boxed Java Boolean object. It is wrapped as
            // Java.Lang.Boolean rather than converted to a C# bool.
            Java.Lang.Boolean hasMore = Java.Lang.Object.GetObject<Java.Lang.Boolean>(native_hasMore, JniHandleOwnership.DoNotTransfer);
            __this.HasMore = hasMore;
        }

        /// <summary>
        /// Uses java.lang.Boolean, not a primitive. The value can be true, false, or null when Java
        /// holds no value, so callers must check for null before unboxing.
        /// </summary>
        public virtual unsafe Java.Lang.Boolean HasMore
        {
            [Register("getHasMore", "()Ljava/lang/Boolean;", "GetGetHasMoreHandler")]
            get
            {
                if (id_getHasMore == IntPtr.Zero)
                    id_getHasMore = JNIEnv.GetMethodID(class_ref, "getHasMore", "()Ljava/lang/Boolean;");
                // The returned Boolean object becomes a Java.Lang.Boolean wrapper that takes over
                // the local reference.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Java.Lang.Boolean>(JNIEnv.CallObjectMethod(Handle, id_getHasMore), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHasMore", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setHasMore", "(Ljava/lang/Boolean;)V", "GetSetHasMore_Ljava_lang_Boolean_Handler")]
            set
            {
                if (id_setHasMore_Ljava_lang_Boolean_ == IntPtr.Zero)
                    id_setHasMore_Ljava_lang_Boolean_ = JNIEnv.GetMethodID(class_ref, "setHasMore", "(Ljava/lang/Boolean;)V");
                JValue* __args = stackalloc JValue[1];
                // The boxed Boolean is passed by handle, so no temporary reference needs cleanup.
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setHasMore_Ljava_lang_Boolean_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setHasMore", "(Ljava/lang/Boolean;)V"), __args);
            }
        }

        static Delegate GetGetHelpMessageContentHandler()
        {
            if (cb_getHelpMessageContent == null)
                cb_getHelpMessageContent = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetHelpMessageContent));
            return cb_getHelpMessageContent;
        }

        /// <summary>
        /// A new Java string copy of the managed text is returned to Java as a local reference.
        /// </summary>
        static IntPtr n_GetHelpMessageContent(IntPtr jnienv, IntPtr native__this)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.HelpMessageContent);
        }

        static Delegate GetSetHelpMessageContent_Ljava_lang_String_Handler()
        {
            if (cb_setHelpMessageContent_Ljava_lang_String_ == null)
                cb_setHelpMessageContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetHelpMessageContent_Ljava_lang_String_));
            return cb_setHelpMessageContent_Ljava_lang_String_;
        }

        static void n_SetHelpMessageContent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_helpMessageContent)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string before the property setter runs. The
            // caller keeps its own reference.
            string helpMessageContent = JNIEnv.GetString(native_helpMessageContent, JniHandleOwnership.DoNotTransfer);
            __this.HelpMessageContent = helpMessageContent;
        }

        /// <summary>
        /// Follows the same string-marshalling pattern as Device and Email.
        /// </summary>
        public virtual unsafe string HelpMessageContent
        {
            [Register("getHelpMessageContent", "()Ljava/lang/String;", "GetGetHelpMessageContentHandler")]
            get
            {
                if (id_getHelpMessageContent == IntPtr.Zero)
                    id_getHelpMessageContent = JNIEnv.GetMethodID(class_ref, "getHelpMessageContent", "()Ljava/lang/String;");
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getHelpMessageContent), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHelpMessageContent", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setHelpMessageContent", "(Ljava/lang/String;)V", "GetSetHelpMessageContent_Ljava_lang_String_Handler")]
            set
            {
                if (id_setHelpMessageContent_Ljava_lang_String_ == IntPtr.Zero)
                    id_setHelpMessageContent_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setHelpMessageContent", "(Ljava/lang/String;)V");
                // This local reference lives only for the JNI call and is deleted in the finally
                // below.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setHelpMessageContent_Ljava_lang_String_, __args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setHelpMessageContent", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate GetGetHideLocationHandler()
        {
            if (cb_getHideLocation == null)
                cb_getHideLocation = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetHideLocation));
            return cb_getHideLocation;
        }

        /// <summary>
        /// The managed HideLocation value is returned to Java as a new local reference to the
        /// Boolean object.
        /// </summary>
        static IntPtr n_GetHideLocation(IntPtr jnienv, IntPtr native__this)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.HideLocation);
        }

        static Delegate GetSetHideLocation_Ljava_lang_Boolean_Handler()
        {
            if (cb_setHideLocation_Ljava_lang_Boolean_ == null)
                cb_setHideLocation_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetHideLocation_Ljava_lang_Boolean_));
            return cb_setHideLocation_Ljava_lang_Boolean_;
        }

        static void n_SetHideLocation_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_hideLocation)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The boxed Java Boolean is wrapped without taking ownership of the caller's
            // reference.
            Java.Lang.Boolean hideLocation = Java.Lang.Object.GetObject<Java.Lang.Boolean>(native_hideLocation, JniHandleOwnership.DoNotTransfer);
            __this.HideLocation = hideLocation;
        }

        /// <summary>
        /// Also a nullable boxed Boolean. Reading it does not turn a Java null into false.
        /// </summary>
        public virtual unsafe Java.Lang.Boolean HideLocation
        {
            [Register("getHideLocation", "()Ljava/lang/Boolean;", "GetGetHideLocationHandler")]
            get
            {
                if (id_getHideLocation == IntPtr.Zero)
                    id_getHideLocation = JNIEnv.GetMethodID(class_ref, "getHideLocation", "()Ljava/lang/Boolean;");
                // The virtual call uses the cached ID. The nonvirtual branch below looks up its
                // own ID on every call.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Java.Lang.Boolean>(JNIEnv.CallObjectMethod(Handle, id_getHideLocation), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHideLocation", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setHideLocation", "(Ljava/lang/Boolean;)V", "GetSetHideLocation_Ljava_lang_Boolean_Handler")]
            set
            {
                if (id_setHideLocation_Ljava_lang_Boolean_ == IntPtr.Zero)
                    id_setHideLocation_Ljava_lang_Boolean_ = JNIEnv.GetMethodID(class_ref, "setHideLocation", "(Ljava/lang/Boolean;)V");
                JValue* __args = stackalloc JValue[1];
                // Passing by handle means no DeleteLocalRef is needed, as with the other
                // object-typed setters.
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setHideLocation_Ljava_lang_Boolean_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setHideLocation", "(Ljava/lang/Boolean;)V"), __args);
            }
        }

        /// <summary>
        /// Caches the delegate that lets Java reach a managed override of the Host getter.
        /// </summary>
        static Delegate GetGetHostHandler()
        {
            if (cb_getHost == null)
                cb_getHost = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetHost));
            return cb_getHost;
        }

        static IntPtr n_GetHost(IntPtr jnienv, IntPtr native__this)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands the managed Host object back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.Host);
        }

        /// <summary>
        /// Like the other handlers, this builds the setter delegate once and keeps it in a static
        /// field for reuse.
        /// </summary>
        static Delegate GetSetHost_Lcom_jalrania_android_sdk_model_CLHost_Handler()
        {
            if (cb_setHost_Lcom_jalrania_android_sdk_model_CLHost_ == null)
                cb_setHost_Lcom_jalrania_android_sdk_model_CLHost_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetHost_Lcom_jalrania_android_sdk_model_CLHost_));
            return cb_setHost_Lcom_jalrania_android_sdk_model_CLHost_;
        }

        static void n_SetHost_Lcom_jalrania_android_sdk_model_CLHost_(IntPtr jnienv, IntPtr native__this, IntPtr native_host)
        {
            JSONServiceDTO __this = Java.Lang.Object.GetObject<JSONServiceDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Host argument is wrapped as a CLHost without taking ownership, because the
            // reference belongs to the Java caller.
            CLHost host = Java.Lang.Object.GetObject<CLHost>(native_host, JniHandleOwnership.DoNotTransfer);
            // Assigning through the property makes any managed override of the Host setter receive
            // the value.
            __this.Host = host;
        }
	}
}
