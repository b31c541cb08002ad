/*
 * Bridges a Java listener interface and managed code on Android, with small EventArgs holders for
 * the values each callback carries. To call the Java object from managed code,
 * IMiuraInterfaceListenerInvoker wraps it. Each public On... method caches its Java method ID,
 * turns the arguments into JNI values, calls the Java method and frees any local references it
 * made. In the other direction, each static n_ method takes a JNI call, finds the managed peer of
 * the Java object, converts the arguments and calls that peer's interface method.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Util;

namespace Com.Albenix.Sdk
{
    /// <summary>
    /// Holds the one string passed to the constructor and exposes it read-only through P0; there is
    /// no setter, so the value cannot change after construction.
    /// </summary>
    public class MiuraReceiveDeviceAddress : EventArgs
    {
        public MiuraReceiveDeviceAddress(string p0)
        {
            this.p0 = p0;
        }
        string p0;
        public string P0
        {
            get
            {
                return p0;
            }
        }
    }

    /// <summary>
    /// Stores the dictionary reference exactly as given, so any later change made through that same
    /// dictionary shows through P0.
    /// </summary>
    public class MiuraReceiveMagSwipeResponse : EventArgs
    {
        public MiuraReceiveMagSwipeResponse(IDictionary<string, string> p0)
        {
            this.p0 = p0;
        }
        IDictionary<string, string> p0;
        public IDictionary<string, string> P0
        {
            get
            {
                return p0;
            }
        }
    }

    /// <summary>
    /// Carries one int, read-only, the value type of the status callback below.
    /// </summary>
    public class ReceiveMiuraStatusEventArgs : EventArgs
    {
        public ReceiveMiuraStatusEventArgs(int p0)
        {
            this.p0 = p0;
        }
        int p0;
        public int P0
        {
            get
            {
                return p0;
            }
        }
    }

    /// <summary>
    /// Same shape as MiuraReceiveDeviceAddress: one string, fixed at construction.
    /// </summary>
    public class MiuraReceiveNameConnectedDevice : EventArgs
    {
        public MiuraReceiveNameConnectedDevice(string p0)
        {
            this.p0 = p0;
        }
        string p0;
        public string P0
        {
            get
            {
                return p0;
            }
        }
    }

    /// <summary>
    /// Dictionary holder with the same reference semantics as MiuraReceiveMagSwipeResponse.
    /// </summary>
    public class MiuraReceivePinBlockResponse : EventArgs
    {
        public MiuraReceivePinBlockResponse(IDictionary<string, string> p0)
        {
            this.p0 = p0;
        }
        IDictionary<string, string> p0;
        public IDictionary<string, string> P0
        {
            get
            {
                return p0;
            }
        }
    }

    /// <summary>
    /// The only holder with two values, a dictionary in P0 and a string in P1, in the same order as
    /// the two arguments of OnReceiveRequestGoOnline.
    /// </summary>
    public class MiuraReceiveRequestGoOnline : EventArgs
    {
        public MiuraReceiveRequestGoOnline(IDictionary<string, string> p0, string p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }
        IDictionary<string, string> p0;
        string p1;
        public IDictionary<string, string> P0
        {
            get
            {
                return p0;
            }
        }
        public string P1
        {
            get
            {
                return p1;
            }
        }
    }

    /// <summary>
    /// Another dictionary holder; P0 returns the stored reference, not a copy.
    /// </summary>
    public class MiuraReceiveResponseReader : EventArgs
    {
        public MiuraReceiveResponseReader(IDictionary<string, string> p0)
        {
            this.p0 = p0;
        }
        IDictionary<string, string> p0;
        public IDictionary<string, string> P0
        {
            get
            {
                return p0;
            }
        }
    }

    /// <summary>
    /// One string, read-only through P0.
    /// </summary>
    public class ReceiveSWEventArgs : EventArgs
    {
        public ReceiveSWEventArgs(string p0)
        {
            this.p0 = p0;
        }
        string p0;
        public string P0
        {
            get
            {
                return p0;
            }
        }
    }

    /// <summary>
    /// Holds a Java LinkedHashMap, not a managed dictionary, so reading it goes through the Java
    /// object behind it; this matches n_OnReceiveSelectAIDs, which also hands the map on without
    /// converting it.
    /// </summary>
    public class MiuraReceiveSelectAIDs : EventArgs
    {
        public MiuraReceiveSelectAIDs(LinkedHashMap p0)
        {
            this.p0 = p0;
        }
        LinkedHashMap p0;
        public LinkedHashMap P0
        {
            get
            {
                return p0;
            }
        }
    }

    /// <summary>
    /// Dictionary holder like the others; the reference is kept as passed.
    /// </summary>
    public class ReceiveTRMResponseEventArgs : EventArgs
    {
        public ReceiveTRMResponseEventArgs(IDictionary<string, string> p0)
        {
            this.p0 = p0;
        }
        IDictionary<string, string> p0;
        public IDictionary<string, string> P0
        {
            get
            {
                return p0;
            }
        }
    }
    
    /// <summary>
    /// Register maps this managed type to the Java interface name, and DoNotGenerateAcw = true
    /// stops a Java callable wrapper from being generated, since this type only wraps Java objects
    /// that already exist.
    /// </summary>
    [Register("com/albenix/sdk/MiuraInterfaceListener", DoNotGenerateAcw = true)]
    internal class IMiuraInterfaceListenerInvoker : Java.Lang.Object, IMiuraInterfaceListener
    {
        /// <summary>
        /// Class reference for the interface, found once when the type is initialized and shared by
        /// all instances; Validate tests incoming handles against it.
        /// </summary>
        private static IntPtr java_class_ref = JNIEnv.FindClass("com/albenix/sdk/MiuraInterfaceListener");

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not the interface; set in
        /// the constructor, released in Dispose, and used for every method ID lookup.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// Each callback has a pair of fields: a static cb_ delegate shared by all instances and
        /// built on first request by its Get...Handler, and an instance id_ field caching the JNI
        /// method ID, which stays IntPtr.Zero until the first call goes out to Java.
        /// </summary>
        private static Delegate cb_onReceiveDeviceAddress_Ljava_lang_String_;
        private IntPtr id_onReceiveDeviceAddress_Ljava_lang_String_;
        private static Delegate cb_onReceiveMagSwipeResponse_Ljava_util_HashMap_;
        private IntPtr id_onReceiveMagSwipeResponse_Ljava_util_HashMap_;
        private static Delegate cb_onReceiveMiuraStatus_I;
        private IntPtr id_onReceiveMiuraStatus_I;
        private static Delegate cb_onReceiveNameConnectedDevice_Ljava_lang_String_;
        private IntPtr id_onReceiveNameConnectedDevice_Ljava_lang_String_;
        private static Delegate cb_onReceivePinBlockResponse_Ljava_util_HashMap_;
        private IntPtr id_onReceivePinBlockResponse_Ljava_util_HashMap_;
        private static Delegate cb_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_;
        private IntPtr id_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_;
        private static Delegate cb_onReceiveResponseReader_Ljava_util_HashMap_;
        private IntPtr id_onReceiveResponseReader_Ljava_util_HashMap_;
        private static Delegate cb_onReceiveSW_Ljava_lang_String_;
        private IntPtr id_onReceiveSW_Ljava_lang_String_;
        private static Delegate cb_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_;
        private IntPtr id_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_;
        private static Delegate cb_onReceiveTRMResponse_Ljava_util_HashMap_;
        private IntPtr id_onReceiveTRMResponse_Ljava_util_HashMap_;

        /// <summary>
        /// Gives the Java.Lang.Object base the concrete class reference to use for dispatch; it
        /// reads IntPtr.Zero after Dispose.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        /// <summary>
        /// Tells the base which managed type class_ref belongs to.
        /// </summary>
        protected override Type ThresholdType
        {
            get
            {
                return typeof(IMiuraInterfaceListenerInvoker);
            }
        }

        /// <summary>
        /// Returns the managed peer of a Java handle, typed as the interface; transfer decides
        /// whether the handle's reference passes to the returned object.
        /// </summary>
        public static IMiuraInterfaceListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IMiuraInterfaceListener>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor because it is evaluated as that constructor's argument.
        /// A handle that is not an instance of the Java interface throws InvalidCastException
        /// naming both types, and no wrapper is built. Otherwise the handle comes back unchanged.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                string actualType = JNIEnv.GetClassNameFromInstance(handle);
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", actualType, "com.albenix.sdk.MiuraInterfaceListener"));
            }
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference only when one is held, then zeroes it. A second
        /// Dispose call therefore skips the delete instead of freeing the same reference twice.
        /// Base disposal runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IMiuraInterfaceListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // Handle is the validated handle once the base constructor has run. GetObjectClass
            // gives a local reference that lives only in the current native frame. It is promoted
            // to a global reference kept for the object's lifetime, and the local one is freed at
            // once.
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        /// <summary>
        /// Builds the delegate on first use and reuses it after that;
        /// JNINativeWrapper.CreateDelegate wraps the n_ method so Java can call it. Each
        /// Get...Handler below follows this lazy pattern, and its Action parameters mirror the JNI
        /// call: environment, target object, then each argument.
        /// </summary>
        private static Delegate GetOnReceiveDeviceAddress_Ljava_lang_String_Handler()
        {
            if (cb_onReceiveDeviceAddress_Ljava_lang_String_ == null)
            {
                cb_onReceiveDeviceAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReceiveDeviceAddress_Ljava_lang_String_));
            }
            return cb_onReceiveDeviceAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for a call coming from Java. DoNotTransfer leaves the incoming references
        /// owned by JNI, so none is freed here. The Java string is converted to a managed string
        /// before the listener is called.
        /// </summary>
        private static void n_OnReceiveDeviceAddress_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IMiuraInterfaceListener listener = Java.Lang.Object.GetObject<IMiuraInterfaceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string address = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            listener.OnReceiveDeviceAddress(address);
        }

        /// <summary>
        /// The method ID is looked up on the first call only, against class_ref, with the signature
        /// for one String argument and a void result. The string becomes a new local reference,
        /// passed in a one-slot stack-allocated JValue array. It is deleted after the call so
        /// repeated calls do not pile up local references.
        /// </summary>
        public unsafe void OnReceiveDeviceAddress(string p0)
        {
            if (id_onReceiveDeviceAddress_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_onReceiveDeviceAddress_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onReceiveDeviceAddress", "(Ljava/lang/String;)V");
            }
            IntPtr nativeAddress = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeAddress);
            JNIEnv.CallVoidMethod(Handle, id_onReceiveDeviceAddress_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(nativeAddress);
        }

        /// <summary>
        /// Same lazy delegate pattern, for the map callback.
        /// </summary>
        private static Delegate GetOnReceiveMagSwipeResponse_Ljava_util_HashMap_Handler()
        {
            if (cb_onReceiveMagSwipeResponse_Ljava_util_HashMap_ == null)
            {
                cb_onReceiveMagSwipeResponse_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReceiveMagSwipeResponse_Ljava_util_HashMap_));
            }
            return cb_onReceiveMagSwipeResponse_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Converts the incoming Java map to an IDictionary through JavaDictionary without taking
        /// ownership of the reference, then dispatches.
        /// </summary>
        private static void n_OnReceiveMagSwipeResponse_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IMiuraInterfaceListener listener = Java.Lang.Object.GetObject<IMiuraInterfaceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, string> response = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            listener.OnReceiveMagSwipeResponse(response);
        }

        /// <summary>
        /// ToLocalJniHandle turns the dictionary into a local reference to a Java map, which is
        /// passed in place of the HashMap in the signature and deleted once the call returns.
        /// </summary>
        public unsafe void OnReceiveMagSwipeResponse(IDictionary<string, string> p0)
        {
            if (id_onReceiveMagSwipeResponse_Ljava_util_HashMap_ == IntPtr.Zero)
            {
                id_onReceiveMagSwipeResponse_Ljava_util_HashMap_ = JNIEnv.GetMethodID(class_ref, "onReceiveMagSwipeResponse", "(Ljava/util/HashMap;)V");
            }
            IntPtr nativeMap = JavaDictionary<string, string>.ToLocalJniHandle(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeMap);
            JNIEnv.CallVoidMethod(Handle, id_onReceiveMagSwipeResponse_Ljava_util_HashMap_, args);
            JNIEnv.DeleteLocalRef(nativeMap);
        }

        /// <summary>
        /// The Action ends in int because the Java argument is a primitive passed by value, not a
        /// reference.
        /// </summary>
        private static Delegate GetOnReceiveMiuraStatus_IHandler()
        {
            if (cb_onReceiveMiuraStatus_I == null)
            {
                cb_onReceiveMiuraStatus_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_OnReceiveMiuraStatus_I));
            }
            return cb_onReceiveMiuraStatus_I;
        }

        /// <summary>
        /// The int arrives as a plain value, so nothing needs converting or freeing.
        /// </summary>
        private static void n_OnReceiveMiuraStatus_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            IMiuraInterfaceListener listener = Java.Lang.Object.GetObject<IMiuraInterfaceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            listener.OnReceiveMiuraStatus(p0);
        }

        /// <summary>
        /// JValue holds the int directly, so no local reference is made and nothing is deleted
        /// after the call.
        /// </summary>
        public unsafe void OnReceiveMiuraStatus(int p0)
        {
            if (id_onReceiveMiuraStatus_I == IntPtr.Zero)
            {
                id_onReceiveMiuraStatus_I = JNIEnv.GetMethodID(class_ref, "onReceiveMiuraStatus", "(I)V");
            }
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onReceiveMiuraStatus_I, args);
        }

        /// <summary>
        /// Delegate for the second string callback, built once.
        /// </summary>
        private static Delegate GetOnReceiveNameConnectedDevice_Ljava_lang_String_Handler()
        {
            if (cb_onReceiveNameConnectedDevice_Ljava_lang_String_ == null)
            {
                cb_onReceiveNameConnectedDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReceiveNameConnectedDevice_Ljava_lang_String_));
            }
            return cb_onReceiveNameConnectedDevice_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string and dispatches, leaving the incoming reference to JNI.
        /// </summary>
        private static void n_OnReceiveNameConnectedDevice_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IMiuraInterfaceListener listener = Java.Lang.Object.GetObject<IMiuraInterfaceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string deviceName = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            listener.OnReceiveNameConnectedDevice(deviceName);
        }

        /// <summary>
        /// Uses the same create, call, delete order for its one local string reference as
        /// OnReceiveDeviceAddress.
        /// </summary>
        public unsafe void OnReceiveNameConnectedDevice(string p0)
        {
            if (id_onReceiveNameConnectedDevice_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_onReceiveNameConnectedDevice_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onReceiveNameConnectedDevice", "(Ljava/lang/String;)V");
            }
            IntPtr nativeName = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeName);
            JNIEnv.CallVoidMethod(Handle, id_onReceiveNameConnectedDevice_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(nativeName);
        }

        /// <summary>
        /// Delegate for another map callback, cached in a static field.
        /// </summary>
        private static Delegate GetOnReceivePinBlockResponse_Ljava_util_HashMap_Handler()
        {
            if (cb_onReceivePinBlockResponse_Ljava_util_HashMap_ == null)
            {
                cb_onReceivePinBlockResponse_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReceivePinBlockResponse_Ljava_util_HashMap_));
            }
            return cb_onReceivePinBlockResponse_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Converts the map with JavaDictionary without taking ownership, then calls the listener.
        /// </summary>
        private static void n_OnReceivePinBlockResponse_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IMiuraInterfaceListener listener = Java.Lang.Object.GetObject<IMiuraInterfaceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, string> response = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            listener.OnReceivePinBlockResponse(response);
        }

        /// <summary>
        /// The local map reference made by ToLocalJniHandle is freed only after CallVoidMethod
        /// returns, because Java reads it during the call.
        /// </summary>
        public unsafe void OnReceivePinBlockResponse(IDictionary<string, string> p0)
        {
            if (id_onReceivePinBlockResponse_Ljava_util_HashMap_ == IntPtr.Zero)
            {
                id_onReceivePinBlockResponse_Ljava_util_HashMap_ = JNIEnv.GetMethodID(class_ref, "onReceivePinBlockResponse", "(Ljava/util/HashMap;)V");
            }
            IntPtr nativeMap = JavaDictionary<string, string>.ToLocalJniHandle(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeMap);
            JNIEnv.CallVoidMethod(Handle, id_onReceivePinBlockResponse_Ljava_util_HashMap_, args);
            JNIEnv.DeleteLocalRef(nativeMap);
        }

        /// <summary>
        /// Four-parameter Action because this callback carries two arguments after the environment
        /// and target pointers.
        /// </summary>
        private static Delegate GetOnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_Handler()
        {
            if (cb_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ == null)
            {
                cb_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_));
            }
            return cb_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both arguments before dispatch, the map to an IDictionary and the string to a
        /// managed string, in the order of the Java signature.
        /// </summary>
        private static void n_OnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IMiuraInterfaceListener listener = Java.Lang.Object.GetObject<IMiuraInterfaceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, string> request = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            listener.OnReceiveRequestGoOnline(request, text);
        }

        /// <summary>
        /// Makes two local references and deletes both after the call. Their slots in the two-entry
        /// JValue array must follow the (HashMap, String) order of the signature string.
        /// </summary>
        public unsafe void OnReceiveRequestGoOnline(IDictionary<string, string> p0, string p1)
        {
            if (id_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onReceiveRequestGoOnline", "(Ljava/util/HashMap;Ljava/lang/String;)V");
            }
            IntPtr nativeMap = JavaDictionary<string, string>.ToLocalJniHandle(p0);
            IntPtr nativeText = JNIEnv.NewString(p1);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(nativeMap);
            args[1] = new JValue(nativeText);
            JNIEnv.CallVoidMethod(Handle, id_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(nativeMap);
            JNIEnv.DeleteLocalRef(nativeText);
        }

        /// <summary>
        /// Lazily built delegate for this map callback.
        /// </summary>
        private static Delegate GetOnReceiveResponseReader_Ljava_util_HashMap_Handler()
        {
            if (cb_onReceiveResponseReader_Ljava_util_HashMap_ == null)
            {
                cb_onReceiveResponseReader_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReceiveResponseReader_Ljava_util_HashMap_));
            }
            return cb_onReceiveResponseReader_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Converts the Java map without taking ownership and dispatches.
        /// </summary>
        private static void n_OnReceiveResponseReader_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IMiuraInterfaceListener listener = Java.Lang.Object.GetObject<IMiuraInterfaceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, string> response = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            listener.OnReceiveResponseReader(response);
        }

        /// <summary>
        /// The map is converted, passed as the one argument and freed after the call.
        /// </summary>
        public unsafe void OnReceiveResponseReader(IDictionary<string, string> p0)
        {
            if (id_onReceiveResponseReader_Ljava_util_HashMap_ == IntPtr.Zero)
            {
                id_onReceiveResponseReader_Ljava_util_HashMap_ = JNIEnv.GetMethodID(class_ref, "onReceiveResponseReader", "(Ljava/util/HashMap;)V");
            }
            IntPtr nativeMap = JavaDictionary<string, string>.ToLocalJniHandle(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeMap);
            JNIEnv.CallVoidMethod(Handle, id_onReceiveResponseReader_Ljava_util_HashMap_, args);
            JNIEnv.DeleteLocalRef(nativeMap);
        }

        /// <summary>
        /// Lazily built delegate for this string callback.
        /// </summary>
        private static Delegate GetOnReceiveSW_Ljava_lang_String_Handler()
        {
            if (cb_onReceiveSW_Ljava_lang_String_ == null)
            {
                cb_onReceiveSW_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReceiveSW_Ljava_lang_String_));
            }
            return cb_onReceiveSW_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string to managed form and dispatches to the listener.
        /// </summary>
        private static void n_OnReceiveSW_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IMiuraInterfaceListener listener = Java.Lang.Object.GetObject<IMiuraInterfaceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string statusWord = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            listener.OnReceiveSW(statusWord);
        }

        /// <summary>
        /// Creates one local string reference for the call and deletes it afterwards.
        /// </summary>
        public unsafe void OnReceiveSW(string p0)
        {
            if (id_onReceiveSW_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_onReceiveSW_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onReceiveSW", "(Ljava/lang/String;)V");
            }
            IntPtr nativeStatusWord = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeStatusWord);
            JNIEnv.CallVoidMethod(Handle, id_onReceiveSW_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(nativeStatusWord);
        }

        /// <summary>
        /// The Action signature takes the map as a raw handle, like the other reference arguments.
        /// </summary>
        private static Delegate GetOnReceiveSelectAIDs_Ljava_util_LinkedHashMap_Handler()
        {
            if (cb_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_ == null)
            {
                cb_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReceiveSelectAIDs_Ljava_util_LinkedHashMap_));
            }
            return cb_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_;
        }

        /// <summary>
        /// Unlike the HashMap callbacks, the incoming map is wrapped as a Java LinkedHashMap object
        /// instead of being converted, so the listener gets a collection backed by Java.
        /// </summary>
        private static void n_OnReceiveSelectAIDs_Ljava_util_LinkedHashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IMiuraInterfaceListener listener = Java.Lang.Object.GetObject<IMiuraInterfaceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            LinkedHashMap aids = Java.Lang.Object.GetObject<LinkedHashMap>(native_p0, JniHandleOwnership.DoNotTransfer);
            listener.OnReceiveSelectAIDs(aids);
        }

        /// <summary>
        /// The LinkedHashMap is already a Java object, so JValue takes it through its own handle;
        /// no new local reference is made, so there is no DeleteLocalRef after the call.
        /// </summary>
        public unsafe void OnReceiveSelectAIDs(LinkedHashMap p0)
        {
            if (id_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
            {
                id_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID(class_ref, "onReceiveSelectAIDs", "(Ljava/util/LinkedHashMap;)V");
            }
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_, args);
        }

        /// <summary>
        /// Lazily built delegate for the last map callback.
        /// </summary>
        private static Delegate GetOnReceiveTRMResponse_Ljava_util_HashMap_Handler()
        {
            if (cb_onReceiveTRMResponse_Ljava_util_HashMap_ == null)
            {
                cb_onReceiveTRMResponse_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReceiveTRMResponse_Ljava_util_HashMap_));
            }
            return cb_onReceiveTRMResponse_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Converts the map without taking ownership and dispatches.
        /// </summary>
        private static void n_OnReceiveTRMResponse_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IMiuraInterfaceListener listener = Java.Lang.Object.GetObject<IMiuraInterfaceListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, string> response = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            listener.OnReceiveTRMResponse(response);
        }

        /// <summary>
        /// Looks up the method ID on first use, then converts, calls and frees the local map
        /// reference, like the other HashMap callbacks.
        /// </summary>
        public unsafe void OnReceiveTRMResponse(IDictionary<string, string> p0)
        {
            if (id_onReceiveTRMResponse_Ljava_util_HashMap_ == IntPtr.Zero)
            {
                id_onReceiveTRMResponse_Ljava_util_HashMap_ = JNIEnv.GetMethodID(class_ref, "onReceiveTRMResponse", "(Ljava/util/HashMap;)V");
            }
            IntPtr nativeMap = JavaDictionary<string, string>.ToLocalJniHandle(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeMap);
            JNIEnv.CallVoidMethod(Handle, id_onReceiveTRMResponse_Ljava_util_HashMap_, args);
            JNIEnv.DeleteLocalRef(nativeMap);
        }
    }
}
