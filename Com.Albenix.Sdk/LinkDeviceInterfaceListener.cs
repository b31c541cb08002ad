/*
 * Connects a Java listener interface to .NET in both directions. Calls from Java enter through the
 * static n_ methods, which the runtime reaches via the Get…Handler names in the interface's
 * Register attributes; each n_ method finds the managed object for the Java handle and calls the
 * matching interface method. The invoker wraps an existing Java object that implements the
 * interface: each of its methods resolves and caches a JNI method ID, then calls into Java,
 * turning strings and dictionaries into local references that are freed after the call. The
 * implementor is a Java-side object whose methods raise public EventHandler fields with a stored
 * sender and an EventArgs object holding the single argument.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='LinkDeviceInterfaceListener']"
	[Register ("com/albenix/sdk/LinkDeviceInterfaceListener", "", "Com.Albenix.Sdk.ILinkDeviceInterfaceListenerInvoker")]
	public partial interface ILinkDeviceInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='LinkDeviceInterfaceListener']/method[@name='onReceiveAddAccountSuccessful' and count(parameter)=0]"
		[Register ("onReceiveAddAccountSuccessful", "()V", "GetOnReceiveAddAccountSuccessfulHandler:Com.Albenix.Sdk.ILinkDeviceInterfaceListenerInvoker, SolviBex")]
		void OnReceiveAddAccountSuccessful ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='LinkDeviceInterfaceListener']/method[@name='onReceiveAddFailed' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveAddFailed", "(I)V", "GetOnReceiveAddFailed_IHandler:Com.Albenix.Sdk.ILinkDeviceInterfaceListenerInvoker, SolviBex")]
		void OnReceiveAddFailed (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='LinkDeviceInterfaceListener']/method[@name='onReceiveFailedVerifyFgsLink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onReceiveFailedVerifyFgsLink", "(Ljava/lang/String;)V", "GetOnReceiveFailedVerifyFgsLink_Ljava_lang_String_Handler:Com.Albenix.Sdk.ILinkDeviceInterfaceListenerInvoker, SolviBex")]
		void OnReceiveFailedVerifyFgsLink (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='LinkDeviceInterfaceListener']/method[@name='onReceiveFailedVerifyFgsPin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveFailedVerifyFgsPin", "(I)V", "GetOnReceiveFailedVerifyFgsPin_IHandler:Com.Albenix.Sdk.ILinkDeviceInterfaceListenerInvoker, SolviBex")]
		void OnReceiveFailedVerifyFgsPin (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='LinkDeviceInterfaceListener']/method[@name='onReceiveLinkDeviceResult' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onReceiveLinkDeviceResult", "(Ljava/util/HashMap;)V", "GetOnReceiveLinkDeviceResult_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.ILinkDeviceInterfaceListenerInvoker, SolviBex")]
		void OnReceiveLinkDeviceResult (IDictionary<string, string> p0);

	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this class, because it
	/// only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/albenix/sdk/LinkDeviceInterfaceListener", DoNotGenerateAcw=true)]
	internal class ILinkDeviceInterfaceListenerInvoker : global::Java.Lang.Object, ILinkDeviceInterfaceListener {

		/// <summary>
		/// Loaded once when the type is initialized and used only by Validate to check instances,
		/// while method IDs are resolved against the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/LinkDeviceInterfaceListener");

		/// <summary>
		/// Gives the Java.Lang.Object base the wrapped object's own class (class_ref) and this
		/// invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILinkDeviceInterfaceListenerInvoker); }
		}

		/// <summary>
		/// A global reference owned by this instance: it is created in the constructor, deleted in
		/// Dispose, and zero afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle. transfer tells the runtime whether it takes
		/// ownership of that JNI reference.
		/// </summary>
		public static ILinkDeviceInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILinkDeviceInterfaceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument, so the check happens before any wrapper state
		/// exists. A handle whose object does not implement the interface throws
		/// InvalidCastException naming its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.LinkDeviceInterfaceListener"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset make a second Dispose skip the delete, so the global reference
		/// is released at most once. Base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILinkDeviceInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed right
			// away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onReceiveAddAccountSuccessful;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and kept in a static field. The runtime gets the
		/// same instance every time, and it stays alive for the whole process.
		/// </summary>
		static Delegate GetOnReceiveAddAccountSuccessfulHandler ()
		{
			if (cb_onReceiveAddAccountSuccessful == null)
				cb_onReceiveAddAccountSuccessful = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceiveAddAccountSuccessful);
			return cb_onReceiveAddAccountSuccessful;
		}

		/// <summary>
		/// Java calls this. The reference belongs to the caller, so DoNotTransfer leaves it alone,
		/// and the call is forwarded to whatever managed object wraps native__this.
		/// </summary>
		static void n_OnReceiveAddAccountSuccessful (IntPtr jnienv, IntPtr native__this)
		{
			ILinkDeviceInterfaceListener __this = global::Java.Lang.Object.GetObject<ILinkDeviceInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveAddAccountSuccessful ();
		}
#pragma warning restore 0169

		IntPtr id_onReceiveAddAccountSuccessful;
		public void OnReceiveAddAccountSuccessful ()
		{
			// The method ID is looked up only when the cached field is still zero. Later calls
			// reuse it. Lookup is against class_ref, which Dispose clears.
			if (id_onReceiveAddAccountSuccessful == IntPtr.Zero)
				id_onReceiveAddAccountSuccessful = JNIEnv.GetMethodID (class_ref, "onReceiveAddAccountSuccessful", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveAddAccountSuccessful);
		}

		static Delegate cb_onReceiveAddFailed_I;
#pragma warning disable 0169
		static Delegate GetOnReceiveAddFailed_IHandler ()
		{
			if (cb_onReceiveAddFailed_I == null)
				cb_onReceiveAddFailed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveAddFailed_I);
			return cb_onReceiveAddFailed_I;
		}

		static void n_OnReceiveAddFailed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			ILinkDeviceInterfaceListener __this = global::Java.Lang.Object.GetObject<ILinkDeviceInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveAddFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveAddFailed_I;
		public unsafe void OnReceiveAddFailed (int p0)
		{
			if (id_onReceiveAddFailed_I == IntPtr.Zero)
				id_onReceiveAddFailed_I = JNIEnv.GetMethodID (class_ref, "onReceiveAddFailed", "(I)V");
			// JNI takes its arguments as a JValue array. One stack-allocated slot holds the int,
			// and nothing needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveAddFailed_I, __args);
		}

		static Delegate cb_onReceiveFailedVerifyFgsLink_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceiveFailedVerifyFgsLink_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveFailedVerifyFgsLink_Ljava_lang_String_ == null)
				cb_onReceiveFailedVerifyFgsLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveFailedVerifyFgsLink_Ljava_lang_String_);
			return cb_onReceiveFailedVerifyFgsLink_Ljava_lang_String_;
		}

		static void n_OnReceiveFailedVerifyFgsLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILinkDeviceInterfaceListener __this = global::Java.Lang.Object.GetObject<ILinkDeviceInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string without taking ownership of the caller's
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveFailedVerifyFgsLink (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveFailedVerifyFgsLink_Ljava_lang_String_;
		public unsafe void OnReceiveFailedVerifyFgsLink (string p0)
		{
			if (id_onReceiveFailedVerifyFgsLink_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveFailedVerifyFgsLink_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveFailedVerifyFgsLink", "(Ljava/lang/String;)V");
			// NewString creates a local reference that is deleted right after the call, so
			// repeated calls do not build up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveFailedVerifyFgsLink_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReceiveFailedVerifyFgsPin_I;
#pragma warning disable 0169
		static Delegate GetOnReceiveFailedVerifyFgsPin_IHandler ()
		{
			if (cb_onReceiveFailedVerifyFgsPin_I == null)
				cb_onReceiveFailedVerifyFgsPin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveFailedVerifyFgsPin_I);
			return cb_onReceiveFailedVerifyFgsPin_I;
		}

		static void n_OnReceiveFailedVerifyFgsPin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			ILinkDeviceInterfaceListener __this = global::Java.Lang.Object.GetObject<ILinkDeviceInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveFailedVerifyFgsPin (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveFailedVerifyFgsPin_I;
		public unsafe void OnReceiveFailedVerifyFgsPin (int p0)
		{
			if (id_onReceiveFailedVerifyFgsPin_I == IntPtr.Zero)
				id_onReceiveFailedVerifyFgsPin_I = JNIEnv.GetMethodID (class_ref, "onReceiveFailedVerifyFgsPin", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveFailedVerifyFgsPin_I, __args);
		}

		static Delegate cb_onReceiveLinkDeviceResult_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetOnReceiveLinkDeviceResult_Ljava_util_HashMap_Handler ()
		{
			if (cb_onReceiveLinkDeviceResult_Ljava_util_HashMap_ == null)
				cb_onReceiveLinkDeviceResult_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveLinkDeviceResult_Ljava_util_HashMap_);
			return cb_onReceiveLinkDeviceResult_Ljava_util_HashMap_;
		}

		static void n_OnReceiveLinkDeviceResult_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILinkDeviceInterfaceListener __this = global::Java.Lang.Object.GetObject<ILinkDeviceInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Exposes the incoming Java HashMap as an IDictionary<string, string>. DoNotTransfer
			// leaves the reference with the caller.
			System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveLinkDeviceResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveLinkDeviceResult_Ljava_util_HashMap_;
		public unsafe void OnReceiveLinkDeviceResult (System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_onReceiveLinkDeviceResult_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveLinkDeviceResult_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveLinkDeviceResult", "(Ljava/util/HashMap;)V");
			// Converts the dictionary into a local JNI reference to a Java map for the call. That
			// reference is released after the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveLinkDeviceResult_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Carries the int argument of OnReceiveAddFailed to OnReceiveAddFailedHandler subscribers.
	/// </summary>
	public class ReceiveAddFailedEventArgs : EventArgs {

		public ReceiveAddFailedEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the string argument of OnReceiveFailedVerifyFgsLink to its handler.
	/// </summary>
	public class ReceiveFailedVerifyFgsLinkEventArgs : EventArgs {

		public ReceiveFailedVerifyFgsLinkEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the int argument of OnReceiveFailedVerifyFgsPin to
	/// OnReceiveFailedVerifyFgsPinHandler, even though its name lacks the EventArgs suffix.
	/// </summary>
	public class LinkDeviceReceiveFailedVerifyFgsPin : EventArgs {

		public LinkDeviceReceiveFailedVerifyFgsPin (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the dictionary from OnReceiveLinkDeviceResult exactly as received. No copy is made
	/// here.
	/// </summary>
	public class ReceiveLinkDeviceResultEventArgs : EventArgs {

		public ReceiveLinkDeviceResultEventArgs (System.Collections.Generic.IDictionary<string, string> p0)
		{
			this.p0 = p0;
		}

		System.Collections.Generic.IDictionary<string, string> p0;
		public System.Collections.Generic.IDictionary<string, string> P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/albenix/sdk/LinkDeviceInterfaceListenerImplementor")]
	internal sealed partial class ILinkDeviceInterfaceListenerImplementor : global::Java.Lang.Object, ILinkDeviceInterfaceListener {
		/// <summary>
		/// Creates the Java instance in two steps around the base constructor. StartCreateInstance
		/// allocates it and hands its local reference to the base (TransferLocalRef), then
		/// FinishCreateInstance runs the "()V" constructor on the wrapped handle.
		/// </summary>
		public ILinkDeviceInterfaceListenerImplementor (object sender)
			: base (
				Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/LinkDeviceInterfaceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Passed as the sender argument of every event this object raises.
		/// </summary>
		object sender;

		/// <summary>
		/// The caller assigns these public handler fields. If a field is null, the matching Java
		/// callback does nothing.
		/// </summary>
		public EventHandler OnReceiveAddAccountSuccessfulHandler;

		public void OnReceiveAddAccountSuccessful ()
		{
			// The handler is copied to a local before the null check, so clearing the field
			// between the check and the call cannot cause a NullReferenceException.
			var __h = OnReceiveAddAccountSuccessfulHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<ReceiveAddFailedEventArgs> OnReceiveAddFailedHandler;

		public void OnReceiveAddFailed (int p0)
		{
			var __h = OnReceiveAddFailedHandler;
			if (__h != null)
				__h (sender, new ReceiveAddFailedEventArgs (p0));
		}

		public EventHandler<ReceiveFailedVerifyFgsLinkEventArgs> OnReceiveFailedVerifyFgsLinkHandler;

		public void OnReceiveFailedVerifyFgsLink (string p0)
		{
			var __h = OnReceiveFailedVerifyFgsLinkHandler;
			if (__h != null)
				__h (sender, new ReceiveFailedVerifyFgsLinkEventArgs (p0));
		}

		public EventHandler<LinkDeviceReceiveFailedVerifyFgsPin> OnReceiveFailedVerifyFgsPinHandler;

		public void OnReceiveFailedVerifyFgsPin (int p0)
		{
			var __h = OnReceiveFailedVerifyFgsPinHandler;
			if (__h != null)
				__h (sender, new LinkDeviceReceiveFailedVerifyFgsPin (p0));
		}

		public EventHandler<ReceiveLinkDeviceResultEventArgs> OnReceiveLinkDeviceResultHandler;

		public void OnReceiveLinkDeviceResult (System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnReceiveLinkDeviceResultHandler;
			if (__h != null)
				__h (sender, new ReceiveLinkDeviceResultEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all five handler fields are null. A non-null value is required,
		/// since it is dereferenced directly.
		/// </summary>
		internal static bool __IsEmpty (ILinkDeviceInterfaceListenerImplementor value)
		{
			return value.OnReceiveAddAccountSuccessfulHandler == null && value.OnReceiveAddFailedHandler == null && value.OnReceiveFailedVerifyFgsLinkHandler == null && value.OnReceiveFailedVerifyFgsPinHandler == null && value.OnReceiveLinkDeviceResultHandler == null;
		}
	}
}
