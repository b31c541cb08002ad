/*
 * Lets managed code and Java exchange calls on a Java listener interface with ten callback
 * methods, in both directions. ISerialInterfaceListenerInvoker wraps an existing Java object that
 * implements the interface. Its public methods call the Java method over JNI, and its static n_
 * methods take calls coming from Java and pass them to the managed ISerialInterfaceListener that
 * the receiver handle resolves to. ISerialInterfaceListenerImplementor is a Java-visible object
 * that turns each callback into an EventHandler call, using one EventArgs class per callback and a
 * fixed sender. Each invoker holds a global class reference from its constructor until Dispose,
 * and its method IDs are looked up against that reference. HashMap values cross the boundary as
 * IDictionary<string, string>, LinkedHashMap as the Java wrapper type, strings as JNI strings and
 * the int by value.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using System.Collections.Generic;

namespace Com.Albenix.Sdk {



	/// <summary>
	/// The attribute ties this class to the named Java interface; DoNotGenerateAcw marks it as a
	/// wrapper over Java objects that already exist, not a type Java creates itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/albenix/sdk/SerialInterfaceListener", DoNotGenerateAcw=true)]
	internal class ISerialInterfaceListenerInvoker : Java.Lang.Object, global::Com.Albenix.Sdk.ISerialInterfaceListener {

		/// <summary>
		/// Resolves a raw JNI handle to the managed object that represents it, typed as the
		/// interface; transfer decides whether this call takes ownership of the reference it was
		/// given. The new modifier hides the base GetObject so callers get the interface type
		/// directly.
		/// </summary>
		public static new ISerialInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISerialInterfaceListener> (handle, transfer);
		}

		/// <summary>
		/// Looked up once when the type is initialized and shared by all instances. It is used only
		/// for the type check in Validate; method IDs come from the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/SerialInterfaceListener");
		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle that is not an instance of
		/// the Java interface is rejected before any wrapper state exists. For example, a handle to
		/// a plain java.lang.Object fails IsInstanceOf, and the InvalidCastException names that
		/// object's runtime class and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                            JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.SerialInterfaceListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor. Setting the field to zero
		/// afterward makes a second Dispose skip the delete, so the same global reference is never
		/// freed twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not of the interface,
		/// so method lookups find the concrete class's methods. It is valid from the end of the
		/// constructor until Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Gives the base Java.Lang.Object this instance's class reference and managed type, so the
		/// base uses the wrapped object's class instead of a fixed one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISerialInterfaceListenerInvoker); }
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global reference so later calls made from other frames can use it, and
		/// the local one is then deleted.
		/// </summary>
		public ISerialInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that Java-side calls reach; it is shared by every instance
		/// and built on first request.
		/// </summary>
		static Delegate cb_onReceiveAPDUResponse_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call and returns the same instance afterward. The
		/// wrapper from JNINativeWrapper.CreateDelegate is what JNI actually invokes.
		/// </summary>
		static Delegate GetOnReceiveAPDUResponse_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveAPDUResponse_Ljava_lang_String_ == null)
				cb_onReceiveAPDUResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveAPDUResponse_Ljava_lang_String_);
			return cb_onReceiveAPDUResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls from Java. The receiver and the string are read with
		/// DoNotTransfer, so the JNI references stay owned by the caller and are not released here.
		/// The call goes to whichever managed object the receiver resolves to.
		/// </summary>
		static void n_OnReceiveAPDUResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.ISerialInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISerialInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveAPDUResponse (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance and not statically, because the ID is looked up against this
		/// instance's class_ref, which may be a different concrete class for each wrapped object.
		/// </summary>
		IntPtr id_onReceiveAPDUResponse_Ljava_lang_String_;
		/// <summary>
		/// The first call looks up the method by name and JNI signature; "(Ljava/lang/String;)V"
		/// means one String parameter and a void return. The string is turned into a Java local
		/// reference, put into a one-slot argument array on the stack, passed in the call, and then
		/// released.
		/// </summary>
		public unsafe void OnReceiveAPDUResponse (string p0)
		{
			if (id_onReceiveAPDUResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveAPDUResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveAPDUResponse", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle,  id_onReceiveAPDUResponse_Ljava_lang_String_, __args);
			// Freeing the local reference right away keeps repeated calls from piling up
			// references in the current JNI frame, which has a limited number of slots.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReceiveDeviceAddress_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the device-address callback the same way as the other
		/// getters: it is created once and reused afterward.
		/// </summary>
		static Delegate GetOnReceiveDeviceAddress_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveDeviceAddress_Ljava_lang_String_ == null)
				cb_onReceiveDeviceAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveDeviceAddress_Ljava_lang_String_);
			return cb_onReceiveDeviceAddress_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without taking ownership and forwards it to the managed
		/// receiver's OnReceiveDeviceAddress.
		/// </summary>
		static void n_OnReceiveDeviceAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.ISerialInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISerialInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveDeviceAddress (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveDeviceAddress_Ljava_lang_String_;
		/// <summary>
		/// Same calling sequence as OnReceiveAPDUResponse: look up the method ID on first use, make
		/// a Java string, make the call, then delete the local string reference.
		/// </summary>
		public unsafe void OnReceiveDeviceAddress (string p0)
		{
			if (id_onReceiveDeviceAddress_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveDeviceAddress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveDeviceAddress", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle,  id_onReceiveDeviceAddress_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReceiveMagSwipeResponse_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetOnReceiveMagSwipeResponse_Ljava_util_HashMap_Handler ()
		{
			if (cb_onReceiveMagSwipeResponse_Ljava_util_HashMap_ == null)
				cb_onReceiveMagSwipeResponse_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveMagSwipeResponse_Ljava_util_HashMap_);
			return cb_onReceiveMagSwipeResponse_Ljava_util_HashMap_;
		}

		/// <summary>
		/// The HashMap argument reaches managed code as an IDictionary&lt;string, string&gt;
		/// through JavaDictionary.FromJniHandle. DoNotTransfer leaves the caller's reference
		/// untouched.
		/// </summary>
		static void n_OnReceiveMagSwipeResponse_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.ISerialInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISerialInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMagSwipeResponse (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveMagSwipeResponse_Ljava_util_HashMap_;
		/// <summary>
		/// The dictionary is turned into a local JNI handle to match the "(Ljava/util/HashMap;)V"
		/// signature. That handle is deleted after the call, just like the string handles in the
		/// String-typed methods.
		/// </summary>
		public unsafe void OnReceiveMagSwipeResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_onReceiveMagSwipeResponse_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveMagSwipeResponse_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveMagSwipeResponse", "(Ljava/util/HashMap;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle,  id_onReceiveMagSwipeResponse_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReceiveNameConnectedDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceiveNameConnectedDevice_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveNameConnectedDevice_Ljava_lang_String_ == null)
				cb_onReceiveNameConnectedDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveNameConnectedDevice_Ljava_lang_String_);
			return cb_onReceiveNameConnectedDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the connected-device name string from Java to the managed receiver. Neither
		/// reference is released here, because neither is owned.
		/// </summary>
		static void n_OnReceiveNameConnectedDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.ISerialInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISerialInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveNameConnectedDevice (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveNameConnectedDevice_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java onReceiveNameConnectedDevice with a freshly made Java string, which is
		/// deleted once the call returns.
		/// </summary>
		public unsafe void OnReceiveNameConnectedDevice (string p0)
		{
			if (id_onReceiveNameConnectedDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveNameConnectedDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveNameConnectedDevice", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle,  id_onReceiveNameConnectedDevice_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReceivePinBlockResponse_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetOnReceivePinBlockResponse_Ljava_util_HashMap_Handler ()
		{
			if (cb_onReceivePinBlockResponse_Ljava_util_HashMap_ == null)
				cb_onReceivePinBlockResponse_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivePinBlockResponse_Ljava_util_HashMap_);
			return cb_onReceivePinBlockResponse_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Same pattern as the mag-swipe callback: the HashMap becomes an IDictionary&lt;string,
		/// string&gt; before it is passed to OnReceivePinBlockResponse.
		/// </summary>
		static void n_OnReceivePinBlockResponse_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.ISerialInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISerialInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivePinBlockResponse (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceivePinBlockResponse_Ljava_util_HashMap_;
		/// <summary>
		/// Converts the dictionary to a local handle, calls the Java method, and then frees the
		/// handle; the method ID is looked up once per instance.
		/// </summary>
		public unsafe void OnReceivePinBlockResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_onReceivePinBlockResponse_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceivePinBlockResponse_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceivePinBlockResponse", "(Ljava/util/HashMap;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle,  id_onReceivePinBlockResponse_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has four IntPtr parameters here because this callback carries two
		/// arguments besides the JNI environment and the receiver.
		/// </summary>
		static Delegate GetOnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ == null)
				cb_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_);
			return cb_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both arguments without taking ownership. The map becomes p0 and the string
		/// becomes p1, in the same order as the Java signature.
		/// </summary>
		static void n_OnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Albenix.Sdk.ISerialInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISerialInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveRequestGoOnline (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_;
		/// <summary>
		/// The argument slots must follow the order of the JNI signature
		/// "(Ljava/util/HashMap;Ljava/lang/String;)V". Slot 0 holds the map handle and slot 1 the
		/// string handle. Both local references are deleted after the call, so a two-argument call
		/// releases two references.
		/// </summary>
		public unsafe void OnReceiveRequestGoOnline (global::System.Collections.Generic.IDictionary<string, string> p0, string p1)
		{
			if (id_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveRequestGoOnline", "(Ljava/util/HashMap;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle,  id_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onReceiveResponseReader_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetOnReceiveResponseReader_Ljava_util_HashMap_Handler ()
		{
			if (cb_onReceiveResponseReader_Ljava_util_HashMap_ == null)
				cb_onReceiveResponseReader_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveResponseReader_Ljava_util_HashMap_);
			return cb_onReceiveResponseReader_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Wraps the HashMap as an IDictionary&lt;string, string&gt; and forwards it to the
		/// receiver's OnReceiveResponseReader.
		/// </summary>
		static void n_OnReceiveResponseReader_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.ISerialInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISerialInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveResponseReader (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveResponseReader_Ljava_util_HashMap_;
		/// <summary>
		/// Same calling sequence as the other HashMap methods: resolve the ID once, make a local
		/// handle, call, delete the handle.
		/// </summary>
		public unsafe void OnReceiveResponseReader (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_onReceiveResponseReader_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveResponseReader_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveResponseReader", "(Ljava/util/HashMap;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle,  id_onReceiveResponseReader_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetOnReceiveSelectAIDs_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_ == null)
				cb_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveSelectAIDs_Ljava_util_LinkedHashMap_);
			return cb_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_;
		}

		/// <summary>
		/// LinkedHashMap is not turned into a dictionary. The handle is wrapped as a
		/// Java.Util.LinkedHashMap object through GetObject, so the managed side receives the Java
		/// wrapper type.
		/// </summary>
		static void n_OnReceiveSelectAIDs_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.ISerialInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISerialInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedHashMap p0 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveSelectAIDs (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_;
		/// <summary>
		/// The LinkedHashMap already has its own handle, so it goes straight into the argument
		/// slot. No local reference is created here, so none is deleted after the call.
		/// </summary>
		public unsafe void OnReceiveSelectAIDs (global::Java.Util.LinkedHashMap p0)
		{
			if (id_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_ == IntPtr.Zero)
				id_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveSelectAIDs", "(Ljava/util/LinkedHashMap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle,  id_onReceiveSelectAIDs_Ljava_util_LinkedHashMap_, __args);
		}

		static Delegate cb_onReceiveSerialStatus_I;
#pragma warning disable 0169
		static Delegate GetOnReceiveSerialStatus_IHandler ()
		{
			if (cb_onReceiveSerialStatus_I == null)
				cb_onReceiveSerialStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveSerialStatus_I);
			return cb_onReceiveSerialStatus_I;
		}

		/// <summary>
		/// An int crosses JNI by value, so there is no reference to convert or release; the
		/// receiver is resolved and called in one expression.
		/// </summary>
		static void n_OnReceiveSerialStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISerialInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnReceiveSerialStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveSerialStatus_I;
		/// <summary>
		/// The "(I)V" signature is one int parameter with a void return. The value is copied into
		/// the argument slot, and nothing needs cleanup afterward.
		/// </summary>
		public unsafe void OnReceiveSerialStatus (int p0)
		{
			if (id_onReceiveSerialStatus_I == IntPtr.Zero)
				id_onReceiveSerialStatus_I = JNIEnv.GetMethodID (class_ref, "onReceiveSerialStatus", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle,  id_onReceiveSerialStatus_I, __args);
		}

		static Delegate cb_onReceiveStatusResponse_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceiveStatusResponse_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveStatusResponse_Ljava_lang_String_ == null)
				cb_onReceiveStatusResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveStatusResponse_Ljava_lang_String_);
			return cb_onReceiveStatusResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the status string from Java to the managed receiver's OnReceiveStatusResponse,
		/// without taking ownership of either reference.
		/// </summary>
		static void n_OnReceiveStatusResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.ISerialInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISerialInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveStatusResponse (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveStatusResponse_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java onReceiveStatusResponse with a temporary Java string that is released
		/// right after the call.
		/// </summary>
		public unsafe void OnReceiveStatusResponse (string p0)
		{
			if (id_onReceiveStatusResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveStatusResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveStatusResponse", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle,  id_onReceiveStatusResponse_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Carries the single string argument of the APDU response callback to event handlers. The
	/// value is set once in the constructor and is read-only after that.
	/// </summary>
	public class ReceiveAPDUResponseEventArgs : global::System.EventArgs {

		public ReceiveAPDUResponseEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Event data for the device-address callback; P0 returns the string exactly as it was passed
	/// in.
	/// </summary>
	public class SerialReceiveDeviceAddress : global::System.EventArgs {

		public SerialReceiveDeviceAddress (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Event data for the mag-swipe callback. P0 is the same dictionary object that the implementor
	/// received.
	/// </summary>
	public class SerialReceiveMagSwipeResponse : global::System.EventArgs {

		public SerialReceiveMagSwipeResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IDictionary<string, string> p0;
		public global::System.Collections.Generic.IDictionary<string, string> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Event data for the connected-device-name callback, holding its one string argument.
	/// </summary>
	public class SerialReceiveNameConnectedDevice : global::System.EventArgs {

		public SerialReceiveNameConnectedDevice (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Event data for the PIN block callback; it holds the dictionary it was constructed with.
	/// </summary>
	public class ReceivePinBlockResponseEventArgs : global::System.EventArgs {

		public ReceivePinBlockResponseEventArgs (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IDictionary<string, string> p0;
		public global::System.Collections.Generic.IDictionary<string, string> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// The only event data class with two values. P0 is the map and P1 the string, matching the
	/// callback's argument order.
	/// </summary>
	public class SerialReceiveRequestGoOnline : global::System.EventArgs {

		public SerialReceiveRequestGoOnline (global::System.Collections.Generic.IDictionary<string, string> p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::System.Collections.Generic.IDictionary<string, string> p0;
		public global::System.Collections.Generic.IDictionary<string, string> P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Event data for the reader-response callback, wrapping its dictionary argument.
	/// </summary>
	public class SerialReceiveResponseReader : global::System.EventArgs {

		public SerialReceiveResponseReader (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IDictionary<string, string> p0;
		public global::System.Collections.Generic.IDictionary<string, string> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the Java LinkedHashMap wrapper as given, not as an IDictionary, matching how that
	/// callback delivers it.
	/// </summary>
	public class SerialReceiveSelectAIDs : global::System.EventArgs {

		public SerialReceiveSelectAIDs (global::Java.Util.LinkedHashMap p0)
		{
			this.p0 = p0;
		}

		global::Java.Util.LinkedHashMap p0;
		public global::Java.Util.LinkedHashMap P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Event data for the serial-status callback. P0 is the raw int status, with no mapping or
	/// checks applied.
	/// </summary>
	public class ReceiveSerialStatusEventArgs : global::System.EventArgs {

		public ReceiveSerialStatusEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Event data for the status-response callback, holding its string argument.
	/// </summary>
	public class ReceiveStatusResponseEventArgs : global::System.EventArgs {

		public ReceiveStatusResponseEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Registered under its own Java class name so Java code can hold an instance and call the
	/// listener methods on it. Each call ends up in one of this class's EventHandler fields.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/albenix/sdk/SerialInterfaceListenerImplementor")]
	internal sealed class ISerialInterfaceListenerImplementor : global::Java.Lang.Object, ISerialInterfaceListener {

		/// <summary>
		/// Passed as the sender argument to every handler this instance calls, whatever the
		/// callback.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance creates the Java object, and the base constructor takes over that
		/// local reference through TransferLocalRef. FinishCreateInstance then runs the Java
		/// no-argument constructor once the managed peer exists, and only after that is the sender
		/// stored.
		/// </summary>
		public ISerialInterfaceListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/SerialInterfaceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		/// <summary>
		/// A public delegate field, not an event, so callers can combine, remove or replace
		/// handlers directly. A null value means the callback is dropped.
		/// </summary>
		public EventHandler<ReceiveAPDUResponseEventArgs> OnReceiveAPDUResponseHandler;
#pragma warning restore 0169

		/// <summary>
		/// The field is copied into a local variable before the null check, so a handler removed
		/// between the check and the call cannot cause a null invocation. Each call creates a new
		/// EventArgs object.
		/// </summary>
		public void OnReceiveAPDUResponse (string p0)
		{
			var __h = OnReceiveAPDUResponseHandler;
			if (__h != null)
				__h (sender, new ReceiveAPDUResponseEventArgs (p0));
		}

#pragma warning disable 0169
		public EventHandler<SerialReceiveDeviceAddress> OnReceiveDeviceAddressHandler;
#pragma warning restore 0169

		/// <summary>
		/// Same pattern: read the handler once, then call it with the sender and new event data if
		/// it is set.
		/// </summary>
		public void OnReceiveDeviceAddress (string p0)
		{
			var __h = OnReceiveDeviceAddressHandler;
			if (__h != null)
				__h (sender, new SerialReceiveDeviceAddress (p0));
		}

#pragma warning disable 0169
		public EventHandler<SerialReceiveMagSwipeResponse> OnReceiveMagSwipeResponseHandler;
#pragma warning restore 0169

		/// <summary>
		/// Passes the dictionary straight into the event data; nothing is copied or checked here.
		/// </summary>
		public void OnReceiveMagSwipeResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnReceiveMagSwipeResponseHandler;
			if (__h != null)
				__h (sender, new SerialReceiveMagSwipeResponse (p0));
		}

#pragma warning disable 0169
		public EventHandler<SerialReceiveNameConnectedDevice> OnReceiveNameConnectedDeviceHandler;
#pragma warning restore 0169

		public void OnReceiveNameConnectedDevice (string p0)
		{
			var __h = OnReceiveNameConnectedDeviceHandler;
			if (__h != null)
				__h (sender, new SerialReceiveNameConnectedDevice (p0));
		}

#pragma warning disable 0169
		public EventHandler<ReceivePinBlockResponseEventArgs> OnReceivePinBlockResponseHandler;
#pragma warning restore 0169

		/// <summary>
		/// Does nothing when no handler is set; otherwise it calls the handler with the dictionary
		/// wrapped in ReceivePinBlockResponseEventArgs.
		/// </summary>
		public void OnReceivePinBlockResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnReceivePinBlockResponseHandler;
			if (__h != null)
				__h (sender, new ReceivePinBlockResponseEventArgs (p0));
		}

#pragma warning disable 0169
		public EventHandler<SerialReceiveRequestGoOnline> OnReceiveRequestGoOnlineHandler;
#pragma warning restore 0169

		/// <summary>
		/// Passes both arguments into one event data object in their original order.
		/// </summary>
		public void OnReceiveRequestGoOnline (global::System.Collections.Generic.IDictionary<string, string> p0, string p1)
		{
			var __h = OnReceiveRequestGoOnlineHandler;
			if (__h != null)
				__h (sender, new SerialReceiveRequestGoOnline (p0, p1));
		}

#pragma warning disable 0169
		public EventHandler<SerialReceiveResponseReader> OnReceiveResponseReaderHandler;
#pragma warning restore 0169

		public void OnReceiveResponseReader (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnReceiveResponseReaderHandler;
			if (__h != null)
				__h (sender, new SerialReceiveResponseReader (p0));
		}

#pragma warning disable 0169
		public EventHandler<SerialReceiveSelectAIDs> OnReceiveSelectAIDsHandler;
#pragma warning restore 0169

		/// <summary>
		/// The handler receives the Java LinkedHashMap wrapper exactly as Java passed it in.
		/// </summary>
		public void OnReceiveSelectAIDs (global::Java.Util.LinkedHashMap p0)
		{
			var __h = OnReceiveSelectAIDsHandler;
			if (__h != null)
				__h (sender, new SerialReceiveSelectAIDs (p0));
		}

#pragma warning disable 0169
		public EventHandler<ReceiveSerialStatusEventArgs> OnReceiveSerialStatusHandler;
#pragma warning restore 0169

		/// <summary>
		/// The int status is boxed into event data only when a handler is present.
		/// </summary>
		public void OnReceiveSerialStatus (int p0)
		{
			var __h = OnReceiveSerialStatusHandler;
			if (__h != null)
				__h (sender, new ReceiveSerialStatusEventArgs (p0));
		}

#pragma warning disable 0169
		public EventHandler<ReceiveStatusResponseEventArgs> OnReceiveStatusResponseHandler;
#pragma warning restore 0169

		public void OnReceiveStatusResponse (string p0)
		{
			var __h = OnReceiveStatusResponseHandler;
			if (__h != null)
				__h (sender, new ReceiveStatusResponseEventArgs (p0));
		}
		/// <summary>
		/// Returns true only when all ten handler fields are null; if any single handler is set,
		/// the result is false. For example, an instance where only OnReceiveSerialStatusHandler is
		/// set returns false. The value argument must not be null, or reading its fields throws.
		/// </summary>
		internal static bool __IsEmpty (ISerialInterfaceListenerImplementor value)
		{
			return value.OnReceiveAPDUResponseHandler == null && value.OnReceiveDeviceAddressHandler == null && value.OnReceiveMagSwipeResponseHandler == null && value.OnReceiveNameConnectedDeviceHandler == null && value.OnReceivePinBlockResponseHandler == null && value.OnReceiveRequestGoOnlineHandler == null && value.OnReceiveResponseReaderHandler == null && value.OnReceiveSelectAIDsHandler == null && value.OnReceiveSerialStatusHandler == null && value.OnReceiveStatusResponseHandler == null;
		}


	}
}
