/*
 * Exposes a Java listener interface, its nested UPDATE_TYPE enum and its integer state constants
 * to .NET through JNI. RemoteTCListenerUPDATE_TYPE reads its constants and calls valueOf and
 * values through lazily cached field and method IDs on a cached class handle.
 * IRemoteTCListenerInvoker works in both directions: its static n_ methods receive calls from
 * Java, turn JNI handles into managed objects and forward them to the IRemoteTCListener
 * implementation, while its instance methods call the Java object the invoker wraps. The constants
 * run STATE_ERROR 0, STATE_UPDATE 1, STATE_OK 2 and STATE_OTHERS 3.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Albenix.Sdk
{
  // Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListener.UPDATE_TYPE']"
  [global::Android.Runtime.Register("com/albenix/sdk/RemoteTCListener$UPDATE_TYPE", DoNotGenerateAcw=true)]
  public sealed class RemoteTCListenerUPDATE_TYPE : Java.Lang.Enum {
  
  	/// <summary>
  	/// Cached JNI field ID for CONFIG, where zero means not yet looked up; each of the four enum
  	/// getters below follows the same pattern.
  	/// </summary>
  	static IntPtr CONFIG_jfieldId;
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListener.UPDATE_TYPE']/field[@name='CONFIG']"
  	[Register ("CONFIG")]
  	public static RemoteTCListenerUPDATE_TYPE Config {
  		get {
  			// The lookup runs on first access only, and later reads reuse the ID, which stays
  			// valid while the class is loaded.
  			if (CONFIG_jfieldId == IntPtr.Zero)
  				CONFIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG", "Lcom/albenix/sdk/RemoteTCListener$UPDATE_TYPE;");
  			// GetStaticObjectField returns a fresh local reference, and TransferLocalRef hands it
  			// to GetObject, which takes ownership, so no separate DeleteLocalRef is needed here.
  			return GetObject<RemoteTCListenerUPDATE_TYPE> (JNIEnv.GetStaticObjectField (class_ref, CONFIG_jfieldId), JniHandleOwnership.TransferLocalRef);
  		}
  	}
  
  	static IntPtr FIRMWARE_jfieldId;
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListener.UPDATE_TYPE']/field[@name='FIRMWARE']"
  	[Register ("FIRMWARE")]
  	public static RemoteTCListenerUPDATE_TYPE Firmware {
  		get {
  			if (FIRMWARE_jfieldId == IntPtr.Zero)
  				FIRMWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRMWARE", "Lcom/albenix/sdk/RemoteTCListener$UPDATE_TYPE;");
  			return GetObject<RemoteTCListenerUPDATE_TYPE> (JNIEnv.GetStaticObjectField (class_ref, FIRMWARE_jfieldId), JniHandleOwnership.TransferLocalRef);
  		}
  	}
  
  	static IntPtr NONE_jfieldId;
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListener.UPDATE_TYPE']/field[@name='NONE']"
  	[Register ("NONE")]
  	public static RemoteTCListenerUPDATE_TYPE None {
  		get {
  			if (NONE_jfieldId == IntPtr.Zero)
  				NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/albenix/sdk/RemoteTCListener$UPDATE_TYPE;");
  			return GetObject<RemoteTCListenerUPDATE_TYPE> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
  		}
  	}
  
  	static IntPtr OS_jfieldId;
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListener.UPDATE_TYPE']/field[@name='OS']"
  	[Register ("OS")]
  	public static RemoteTCListenerUPDATE_TYPE Os {
  		get {
  			if (OS_jfieldId == IntPtr.Zero)
  				OS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OS", "Lcom/albenix/sdk/RemoteTCListener$UPDATE_TYPE;");
  			return GetObject<RemoteTCListenerUPDATE_TYPE> (JNIEnv.GetStaticObjectField (class_ref, OS_jfieldId), JniHandleOwnership.TransferLocalRef);
  		}
  	}
  
  	/// <summary>
  	/// Holds the class handle found by FindClass; it is passed by ref so that the lookup result is
  	/// stored here and reused.
  	/// </summary>
  	internal static IntPtr java_class_handle;
  	/// <summary>
  	/// The new modifier hides the base class_ref, so JNI calls in this type target the nested enum
  	/// class rather than a base class.
  	/// </summary>
  	internal static new IntPtr class_ref {
  		get {
  			return JNIEnv.FindClass ("com/albenix/sdk/RemoteTCListener$UPDATE_TYPE", ref java_class_handle);
  		}
  	}
  
  	/// <summary>
  	/// ThresholdClass and ThresholdType identify this binding's Java class and .NET type to the
  	/// base Java.Lang.Object machinery.
  	/// </summary>
  	protected override IntPtr ThresholdClass {
  		get { return class_ref; }
  	}
  
  	protected override global::System.Type ThresholdType {
  		get { return typeof (RemoteTCListenerUPDATE_TYPE); }
  	}
  
  	/// <summary>
  	/// Wraps an existing Java enum reference; the transfer value decides whether the wrapper takes
  	/// ownership of that reference.
  	/// </summary>
  	internal RemoteTCListenerUPDATE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
  
  	static IntPtr id_valueOf_Ljava_lang_String_;
  
  	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListener.UPDATE_TYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
  	[Register ("valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/RemoteTCListener$UPDATE_TYPE;", "")]
  	public static unsafe RemoteTCListenerUPDATE_TYPE ValueOf (string p0)
  	{
  		// The static method ID for valueOf is resolved once and kept in a static field shared by
  		// all callers.
  		if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
  			id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/RemoteTCListener$UPDATE_TYPE;");
  		// The .NET string becomes a new Java string local reference, which the finally block
  		// deletes even when the call throws.
  		IntPtr native_p0 = JNIEnv.NewString (p0);
  		try {
  			// One JValue slot per Java parameter, allocated on the stack for the duration of the
  			// call.
  			JValue* __args = stackalloc JValue [1];
  			__args [0] = new JValue (native_p0);
  			// The returned enum reference is owned by the new wrapper, as in the constant getters.
  			return GetObject<RemoteTCListenerUPDATE_TYPE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
  		} finally {
  			JNIEnv.DeleteLocalRef (native_p0);
  		}
  	}
  
  	static IntPtr id_values;
  
  	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListener.UPDATE_TYPE']/method[@name='values' and count(parameter)=0]"
  	[Register ("values", "()[Lcom/albenix/sdk/RemoteTCListener$UPDATE_TYPE;", "")]
  	public static RemoteTCListenerUPDATE_TYPE[] Values ()
  	{
  		if (id_values == IntPtr.Zero)
  			id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/albenix/sdk/RemoteTCListener$UPDATE_TYPE;");
  		// GetArray converts the returned Java array into a .NET array of wrappers and takes
  		// ownership of the array reference.
  		return (global::Com.Albenix.Sdk.RemoteTCListenerUPDATE_TYPE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Albenix.Sdk.RemoteTCListenerUPDATE_TYPE));
  	}
  
  }

  // Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListener']"
  [global::Android.Runtime.Register("com/albenix/sdk/RemoteTCListener", DoNotGenerateAcw=true)]
  public abstract class RemoteTCListener : Java.Lang.Object {
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListener']/field[@name='STATE_ERROR']"
  	[Register ("STATE_ERROR")]
  	public const int StateError = (int) 0;
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListener']/field[@name='STATE_OK']"
  	[Register ("STATE_OK")]
  	public const int StateOk = (int) 2;
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListener']/field[@name='STATE_OTHERS']"
  	[Register ("STATE_OTHERS")]
  	public const int StateOthers = (int) 3;
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListener']/field[@name='STATE_UPDATE']"
  	[Register ("STATE_UPDATE")]
  	public const int StateUpdate = (int) 1;
  
  	/// <summary>
  	/// An internal constructor stops code outside this assembly from deriving the type, so the
  	/// class serves only as a holder for the four state constants.
  	/// </summary>
  	internal RemoteTCListener ()
  	{
  	}
  
  }
  
  // Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTCListenerConsts']"
  [global::System.Obsolete ("Use the 'RemoteTCListener' type. This type will be removed in a future release.")]
  [global::Android.Runtime.Register ("com/albenix/sdk/RemoteTCListener", DoNotGenerateAcw=true)]
  public abstract class RemoteTCListenerConsts : global::Com.Albenix.Sdk.RemoteTCListener {
  
  	/// <summary>
  	/// A private constructor on an abstract class leaves this type with no instances and no
  	/// subclasses, so it only re-exposes the inherited constants.
  	/// </summary>
  	private RemoteTCListenerConsts ()
  	{
  	}
  
  }
  
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTCListener']"
  [Register ("com/albenix/sdk/RemoteTCListener", DoNotGenerateAcw=true)]
  internal class IRemoteTCListenerInvoker : Java.Lang.Object, global::Com.Albenix.Sdk.IRemoteTCListener {
  	/// <summary>
  	/// Global reference to the runtime class of the wrapped object, created in the constructor and
  	/// released in Dispose; instance method IDs are looked up against it.
  	/// </summary>
  	IntPtr class_ref;
  
  	/// <summary>
  	/// Reports the wrapped object's own class as held in class_ref.
  	/// </summary>
  	protected override IntPtr ThresholdClass {
  		get { return class_ref; }
  	}
  
  	protected override global::System.Type ThresholdType {
  		get { return typeof (IRemoteTCListenerInvoker); }
  	}
  
  	/// <summary>
  	/// Interface class handle looked up once when the type is initialized; Validate checks incoming
  	/// handles against it.
  	/// </summary>
  	static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/RemoteTCListener");
  
  	/// <summary>
  	/// Resolves a JNI handle to an IRemoteTCListener through the base GetObject, with transfer
  	/// deciding ownership of the handle.
  	/// </summary>
  	public static global::Com.Albenix.Sdk.IRemoteTCListener GetObject (IntPtr handle, JniHandleOwnership transfer)
  	{
  		return GetObject<global::Com.Albenix.Sdk.IRemoteTCListener> (handle, transfer);
  	}
  
  	/// <summary>
  	/// Runs inside the base-constructor argument, so a handle whose object does not implement the
  	/// interface is rejected with InvalidCastException before the wrapper takes it. The message
  	/// names the object's actual Java class.
  	/// </summary>
  	static IntPtr Validate (IntPtr handle)
  	{
  		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
  			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
  					JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.RemoteTCListener"));
  		return handle;
  	}
  
  	/// <summary>
  	/// Deletes the class global reference and zeroes the field before the base dispose runs, so a
  	/// repeated Dispose skips the delete.
  	/// </summary>
  	protected override void Dispose (bool disposing)
  	{
  		if (class_ref != IntPtr.Zero)
  			JNIEnv.DeleteGlobalRef (class_ref);
  		class_ref = IntPtr.Zero;
  		base.Dispose (disposing);
  	}
  
  	/// <summary>
  	/// GetObjectClass yields a local reference, which is promoted to a global one so that it
  	/// survives past this call. The local reference is then deleted so the constructor does not
  	/// hold two references.
  	/// </summary>
  	public IRemoteTCListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
  	{
  		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
  		class_ref = JNIEnv.NewGlobalRef (local_ref);
  		JNIEnv.DeleteLocalRef (local_ref);
  	}
  
  	/// <summary>
  	/// Delegate built on first request and reused for every later request.
  	/// </summary>
  	static Delegate cb_onReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_Z;
  #pragma warning disable 0169
  	/// <summary>
  	/// The Register attribute on IRemoteTCListener.OnReceiveTerminalStatus names this method as the
  	/// connector that supplies the native callback delegate for that Java method.
  	/// </summary>
  	static Delegate GetOnReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_ZHandler ()
  	{
  		if (cb_onReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_Z == null)
  			cb_onReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, bool>) n_OnReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_Z);
  		return cb_onReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_Z;
  	}
  
  	/// <summary>
  	/// Entry point for Java calls. It finds the managed object for native__this, converts the enum
  	/// and both string arguments with DoNotTransfer because the JNI caller still owns those
  	/// references, and forwards them to the interface method.
  	/// </summary>
  	static void n_OnReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, bool p4)
  	{
  		global::Com.Albenix.Sdk.IRemoteTCListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IRemoteTCListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
  		global::Com.Albenix.Sdk.RemoteTCListenerUPDATE_TYPE p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.RemoteTCListenerUPDATE_TYPE> (native_p1, JniHandleOwnership.DoNotTransfer);
  		string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
  		string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
  		__this.OnReceiveTerminalStatus (p0, p1, p2, p3, p4);
  	}
  #pragma warning restore 0169
  
  	IntPtr id_onReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_Z;
  	/// <summary>
  	/// Calls onReceiveTerminalStatus on the wrapped Java object; the method ID is looked up lazily
  	/// on class_ref and cached per instance.
  	/// </summary>
  	public unsafe void OnReceiveTerminalStatus (int p0, global::Com.Albenix.Sdk.RemoteTCListenerUPDATE_TYPE p1, string p2, string p3, bool p4)
  	{
  		if (id_onReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
  			id_onReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onReceiveTerminalStatus", "(ILcom/albenix/sdk/RemoteTCListener$UPDATE_TYPE;Ljava/lang/String;Ljava/lang/String;Z)V");
  		// Each string becomes a new local reference that must be deleted after the call.
  		IntPtr native_p2 = JNIEnv.NewString (p2);
  		IntPtr native_p3 = JNIEnv.NewString (p3);
  		// Five slots in the order of the JNI signature: int, enum object, two strings, then
  		// boolean.
  		JValue* __args = stackalloc JValue [5];
  		__args [0] = new JValue (p0);
  		__args [1] = new JValue (p1);
  		__args [2] = new JValue (native_p2);
  		__args [3] = new JValue (native_p3);
  		__args [4] = new JValue (p4);
  		// CallVoidMethod dispatches virtually on Handle, so the wrapped object's own
  		// implementation runs.
  		JNIEnv.CallVoidMethod (Handle, id_onReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_Z, __args);
  		// Releasing both string references after the call keeps local references from building up
  		// when this runs on a long-lived thread.
  		JNIEnv.DeleteLocalRef (native_p2);
  		JNIEnv.DeleteLocalRef (native_p3);
  	}
  
  	/// <summary>
  	/// Same lazy connector pattern as above, for the single-int verify-server-response method.
  	/// </summary>
  	static Delegate cb_onReceiveVerifyServerResponse_I;
  #pragma warning disable 0169
  	static Delegate GetOnReceiveVerifyServerResponse_IHandler ()
  	{
  		if (cb_onReceiveVerifyServerResponse_I == null)
  			cb_onReceiveVerifyServerResponse_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveVerifyServerResponse_I);
  		return cb_onReceiveVerifyServerResponse_I;
  	}
  
  	/// <summary>
  	/// Only a primitive int crosses the boundary here, so no argument conversion or reference
  	/// handling is needed.
  	/// </summary>
  	static void n_OnReceiveVerifyServerResponse_I (IntPtr jnienv, IntPtr native__this, int p0)
  	{
  		global::Com.Albenix.Sdk.IRemoteTCListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IRemoteTCListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
  		__this.OnReceiveVerifyServerResponse (p0);
  	}
  #pragma warning restore 0169
  
  	IntPtr id_onReceiveVerifyServerResponse_I;
  	/// <summary>
  	/// Passes the int directly in one JValue; with no reference arguments there is nothing to
  	/// delete after the call.
  	/// </summary>
  	public unsafe void OnReceiveVerifyServerResponse (int p0)
  	{
  		if (id_onReceiveVerifyServerResponse_I == IntPtr.Zero)
  			id_onReceiveVerifyServerResponse_I = JNIEnv.GetMethodID (class_ref, "onReceiveVerifyServerResponse", "(I)V");
  		JValue* __args = stackalloc JValue [1];
  		__args [0] = new JValue (p0);
  		JNIEnv.CallVoidMethod (Handle, id_onReceiveVerifyServerResponse_I, __args);
  	}
  
  }
  
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTCListener']"
  [Register ("com/albenix/sdk/RemoteTCListener", DoNotGenerateAcw=true)]
  public partial interface IRemoteTCListener : IJavaObject {
  
  	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTCListener']/method[@name='onReceiveTerminalStatus' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='com.albenix.sdk.RemoteTCListener.UPDATE_TYPE'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
  	[Register ("onReceiveTerminalStatus", "(ILcom/albenix/sdk/RemoteTCListener$UPDATE_TYPE;Ljava/lang/String;Ljava/lang/String;Z)V", "GetOnReceiveTerminalStatus_ILcom_albenix_sdk_RemoteTCListener_UPDATE_TYPE_Ljava_lang_String_Ljava_lang_String_ZHandler:Com.Albenix.Sdk.IRemoteTCListenerInvoker, SolviBex")]
  	void OnReceiveTerminalStatus (int p0, global::Com.Albenix.Sdk.RemoteTCListenerUPDATE_TYPE p1, string p2, string p3, bool p4);
  
  	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTCListener']/method[@name='onReceiveVerifyServerResponse' and count(parameter)=1 and parameter[1][@type='int']]"
  	[Register ("onReceiveVerifyServerResponse", "(I)V", "GetOnReceiveVerifyServerResponse_IHandler:Com.Albenix.Sdk.IRemoteTCListenerInvoker, SolviBex")]
  	void OnReceiveVerifyServerResponse (int p0);
  
  }

  // Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTCListener']"
  [global::System.Obsolete ("Use the 'IRemoteTCListener' interface. This interface will be removed in a future release.")]
  [Register ("com/albenix/sdk/RemoteTCListener", DoNotGenerateAcw=true)]
  public interface IRemoteTCListenerConsts : IRemoteTCListener {

  }
}
