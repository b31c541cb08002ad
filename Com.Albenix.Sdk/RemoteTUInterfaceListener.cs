/*
 * Exposes the Java RemoteTUInterfaceListener interface and its integer state constants to .NET
 * through JNI. IRemoteTUInterfaceListenerInvoker carries calls both ways: its static n_ methods
 * take calls arriving from Java and forward them to the managed IRemoteTUInterfaceListener, and
 * its instance methods call the wrapped Java object through lazily cached method IDs. The
 * constants are STATE_ERROR 0, STATE_GETFILES 1, STATE_SELECTFILE 2, STATE_WRITETODEVICE 3,
 * STATE_SUCCESS 4 and STATE_NONE -1, since unchecked((int) 0xffffffff) reinterprets all 32 set
 * bits as a signed int.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Albenix.Sdk
{
  // Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTUInterfaceListener']"
  [global::Android.Runtime.Register("com/albenix/sdk/RemoteTUInterfaceListener", DoNotGenerateAcw=true)]
  public abstract class RemoteTUInterfaceListener : Java.Lang.Object {
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTUInterfaceListener']/field[@name='STATE_ERROR']"
  	[Register ("STATE_ERROR")]
  	public const int StateError = (int) 0;
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTUInterfaceListener']/field[@name='STATE_GETFILES']"
  	[Register ("STATE_GETFILES")]
  	public const int StateGetfiles = (int) 1;
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTUInterfaceListener']/field[@name='STATE_NONE']"
  	[Register ("STATE_NONE")]
  	public const int StateNone = unchecked((int) 0xffffffff);
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTUInterfaceListener']/field[@name='STATE_SELECTFILE']"
  	[Register ("STATE_SELECTFILE")]
  	public const int StateSelectfile = (int) 2;
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTUInterfaceListener']/field[@name='STATE_SUCCESS']"
  	[Register ("STATE_SUCCESS")]
  	public const int StateSuccess = (int) 4;
  
  	// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTUInterfaceListener']/field[@name='STATE_WRITETODEVICE']"
  	[Register ("STATE_WRITETODEVICE")]
  	public const int StateWritetodevice = (int) 3;
  
  	/// <summary>
  	/// The internal constructor means no type outside this assembly can derive from this constants
  	/// holder.
  	/// </summary>
  	internal RemoteTUInterfaceListener ()
  	{
  	}
  
  }
  
  // Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='RemoteTUInterfaceListenerConsts']"
  [global::System.Obsolete ("Use the 'RemoteTUInterfaceListener' type. This type will be removed in a future release.")]
  [global::Android.Runtime.Register ("com/albenix/sdk/RemoteTUInterfaceListener", DoNotGenerateAcw=true)]
  public abstract class RemoteTUInterfaceListenerConsts : global::Com.Albenix.Sdk.RemoteTUInterfaceListener {
  
  	/// <summary>
  	/// A private constructor on an abstract class allows no instances and no subclasses, so the
  	/// type only re-exposes the inherited constants.
  	/// </summary>
  	private RemoteTUInterfaceListenerConsts ()
  	{
  	}
  
  }
  
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTUInterfaceListener']"
  [Register ("com/albenix/sdk/RemoteTUInterfaceListener", DoNotGenerateAcw=true)]
  internal class IRemoteTUInterfaceListenerInvoker : Java.Lang.Object, global::Com.Albenix.Sdk.IRemoteTUInterfaceListener {
  	/// <summary>
  	/// Per-instance global reference to the wrapped object's runtime class, set in the constructor
  	/// and freed in Dispose; both instance method lookups use it.
  	/// </summary>
  	IntPtr class_ref;
  
  	/// <summary>
  	/// Returns the wrapped object's runtime class from class_ref, not the interface class held in
  	/// java_class_ref.
  	/// </summary>
  	protected override IntPtr ThresholdClass {
  		get { return class_ref; }
  	}
  
  	protected override global::System.Type ThresholdType {
  		get { return typeof (IRemoteTUInterfaceListenerInvoker); }
  	}
  
  	/// <summary>
  	/// Interface class handle resolved once at type initialization and used only by Validate.
  	/// </summary>
  	static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/RemoteTUInterfaceListener");
  
  	/// <summary>
  	/// Resolves a JNI handle to the interface through the base GetObject; transfer decides who owns
  	/// the handle.
  	/// </summary>
  	public static global::Com.Albenix.Sdk.IRemoteTUInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
  	{
  		return GetObject<global::Com.Albenix.Sdk.IRemoteTUInterfaceListener> (handle, transfer);
  	}
  
  	/// <summary>
  	/// Evaluated as the base-constructor argument, so a handle whose object is not a
  	/// RemoteTUInterfaceListener throws InvalidCastException, naming its actual class, before the
  	/// wrapper is built.
  	/// </summary>
  	static IntPtr Validate (IntPtr handle)
  	{
  		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
  			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
  					JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.RemoteTUInterfaceListener"));
  		return handle;
  	}
  
  	/// <summary>
  	/// Zeroing class_ref after deleting it makes a second Dispose skip the delete.
  	/// </summary>
  	protected override void Dispose (bool disposing)
  	{
  		if (class_ref != IntPtr.Zero)
  			JNIEnv.DeleteGlobalRef (class_ref);
  		class_ref = IntPtr.Zero;
  		base.Dispose (disposing);
  	}
  
  	/// <summary>
  	/// The local class reference from GetObjectClass is promoted to a global one that outlives this
  	/// call, then deleted.
  	/// </summary>
  	public IRemoteTUInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
  	{
  		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
  		class_ref = JNIEnv.NewGlobalRef (local_ref);
  		JNIEnv.DeleteLocalRef (local_ref);
  	}
  
  	/// <summary>
  	/// Connector delegate, built the first time it is requested and reused afterwards.
  	/// </summary>
  	static Delegate cb_onReceiveStatus_I;
  #pragma warning disable 0169
  	/// <summary>
  	/// Named in the Register attribute of IRemoteTUInterfaceListener.OnReceiveStatus, which ties
  	/// the Java onReceiveStatus callback to n_OnReceiveStatus_I.
  	/// </summary>
  	static Delegate GetOnReceiveStatus_IHandler ()
  	{
  		if (cb_onReceiveStatus_I == null)
  			cb_onReceiveStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveStatus_I);
  		return cb_onReceiveStatus_I;
  	}
  
  	/// <summary>
  	/// Maps native__this to its managed object without taking ownership of the caller's reference,
  	/// then forwards the int unchanged.
  	/// </summary>
  	static void n_OnReceiveStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
  	{
  		global::Com.Albenix.Sdk.IRemoteTUInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IRemoteTUInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
  		__this.OnReceiveStatus (p0);
  	}
  #pragma warning restore 0169
  
  	IntPtr id_onReceiveStatus_I;
  	/// <summary>
  	/// Calls the wrapped Java object's onReceiveStatus; the (I)V method ID is resolved on first use
  	/// against class_ref and cached in this instance.
  	/// </summary>
  	public unsafe void OnReceiveStatus (int p0)
  	{
  		if (id_onReceiveStatus_I == IntPtr.Zero)
  			id_onReceiveStatus_I = JNIEnv.GetMethodID (class_ref, "onReceiveStatus", "(I)V");
  		// A single stack slot holds the int, and no references are created, so nothing needs
  		// releasing afterwards.
  		JValue* __args = stackalloc JValue [1];
  		__args [0] = new JValue (p0);
  		JNIEnv.CallVoidMethod (Handle, id_onReceiveStatus_I, __args);
  	}
  
  	static Delegate cb_onReceiveVerifyServerResponse_I;
  #pragma warning disable 0169
  	/// <summary>
  	/// Connector for onReceiveVerifyServerResponse, wired the same way through the interface's
  	/// Register attribute.
  	/// </summary>
  	static Delegate GetOnReceiveVerifyServerResponse_IHandler ()
  	{
  		if (cb_onReceiveVerifyServerResponse_I == null)
  			cb_onReceiveVerifyServerResponse_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveVerifyServerResponse_I);
  		return cb_onReceiveVerifyServerResponse_I;
  	}
  
  	/// <summary>
  	/// Same dispatch as n_OnReceiveStatus_I, for the verify-server-response callback.
  	/// </summary>
  	static void n_OnReceiveVerifyServerResponse_I (IntPtr jnienv, IntPtr native__this, int p0)
  	{
  		global::Com.Albenix.Sdk.IRemoteTUInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IRemoteTUInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
  		__this.OnReceiveVerifyServerResponse (p0);
  	}
  #pragma warning restore 0169
  
  	IntPtr id_onReceiveVerifyServerResponse_I;
  	/// <summary>
  	/// Mirrors OnReceiveStatus with its own cached method ID, since the two Java methods differ
  	/// only by name.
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
  
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTUInterfaceListener']"
  [Register ("com/albenix/sdk/RemoteTUInterfaceListener", DoNotGenerateAcw=true)]
  public partial interface IRemoteTUInterfaceListener : IJavaObject {
  
  	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTUInterfaceListener']/method[@name='onReceiveStatus' and count(parameter)=1 and parameter[1][@type='int']]"
  	[Register ("onReceiveStatus", "(I)V", "GetOnReceiveStatus_IHandler:Com.Albenix.Sdk.IRemoteTUInterfaceListenerInvoker, SolviBex")]
  	void OnReceiveStatus (int p0);
  
  	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTUInterfaceListener']/method[@name='onReceiveVerifyServerResponse' and count(parameter)=1 and parameter[1][@type='int']]"
  	[Register ("onReceiveVerifyServerResponse", "(I)V", "GetOnReceiveVerifyServerResponse_IHandler:Com.Albenix.Sdk.IRemoteTUInterfaceListenerInvoker, SolviBex")]
  	void OnReceiveVerifyServerResponse (int p0);
  
  }

  // Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='RemoteTUInterfaceListener']"
  [global::System.Obsolete ("Use the 'IRemoteTUInterfaceListener' interface. This interface will be removed in a future release.")]
  [Register ("com/albenix/sdk/RemoteTUInterfaceListener", DoNotGenerateAcw=true)]
  public interface IRemoteTUInterfaceListenerConsts : IRemoteTUInterfaceListener {

  }
}
