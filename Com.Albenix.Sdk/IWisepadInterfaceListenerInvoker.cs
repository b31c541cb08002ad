/*
 * Bridges a Java listener interface and C# in both directions. IWisepadInterfaceListenerInvoker
 * wraps a Java object that implements the interface: each C# method looks up and caches a Java
 * method ID on the object's own class, turns its arguments into JNI values and makes the call. The
 * static n_ methods handle calls coming from Java: they rebuild the managed listener and its
 * arguments from raw handles and forward the call. IWisepadInterfaceListenerImplementor works the
 * other way round: it is a Java-visible object whose callbacks raise C# handlers with a fixed
 * sender, packing arguments into the EventArgs classes. The invoker's class reference is taken in
 * its constructor and released in Dispose, so method lookups need an undisposed instance.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using Com.Albenix.Sdk;

namespace Com.Albenix.Sdk {
	/// <summary>
	/// Binds this C# type to the Java interface name. DoNotGenerateAcw means no Java callable
	/// wrapper is built for this type, because it wraps Java objects that already exist.
	/// </summary>
	[Register ("com/albenix/sdk/WisepadInterfaceListener", DoNotGenerateAcw=true)]
	internal class IWisepadInterfaceListenerInvoker : Java.Lang.Object, IWisepadInterfaceListener {

		/// <summary>
		/// Looked up once, when the type initializes, and used only by Validate to test incoming
		/// handles; per-instance method lookups use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/WisepadInterfaceListener");
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, taken in the constructor.
		/// Every method ID below is resolved against it, and Dispose releases it and resets it to
		/// zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Tells the base class which Java class and managed type identify this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IWisepadInterfaceListenerInvoker); }
		}

		/// <summary>
		/// Maps a raw handle to an IWisepadInterfaceListener through the runtime's object lookup;
		/// transfer states what happens to ownership of the handle.
		/// </summary>
		public static IWisepadInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IWisepadInterfaceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored. A Java object of the
		/// wrong type therefore fails at once with an InvalidCastException naming both classes,
		/// instead of producing a wrapper whose calls fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.WisepadInterfaceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset mean a second Dispose does not delete the same global
			// reference twice; the base then releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is already set by the base constructor when this body runs. GetObjectClass
		/// returns a local reference, which is promoted to a global one so it outlives the current
		/// JNI frame; the local one is then deleted straight away.
		/// </summary>
		public IWisepadInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-C# calls of onReceiveConnectionStatus. It is static, so one
		/// delegate serves every instance.
		/// </summary>
		static Delegate cb_onReceiveConnectionStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ConnectionStatus_;
		/// <summary>
		/// Creates the wrapping delegate on the first request and returns that same delegate on
		/// later requests.
		/// </summary>
		static Delegate GetOnReceiveConnectionStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ConnectionStatus_Handler ()
		{
			if (cb_onReceiveConnectionStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ConnectionStatus_ == null)
				cb_onReceiveConnectionStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ConnectionStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveConnectionStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ConnectionStatus_);
			return cb_onReceiveConnectionStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ConnectionStatus_;
		}

		/// <summary>
		/// Entry point when Java calls onReceiveConnectionStatus: native__this is the receiving
		/// object and native_p0 the argument. Both are read with DoNotTransfer, so this code takes
		/// no ownership of either handle.
		/// </summary>
		static void n_OnReceiveConnectionStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ConnectionStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IWisepadInterfaceListener __this = Java.Lang.Object.GetObject<IWisepadInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			WisepadInterfaceListenerConnectionStatus p0 = Java.Lang.Object.GetObject<WisepadInterfaceListenerConnectionStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveConnectionStatus (p0);
		}

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means it has not been looked up yet, and
		/// the first call fills it from class_ref.
		/// </summary>
		IntPtr id_onReceiveConnectionStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ConnectionStatus_;
		public unsafe void OnReceiveConnectionStatus (WisepadInterfaceListenerConnectionStatus p0)
		{
			if (id_onReceiveConnectionStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ConnectionStatus_ == IntPtr.Zero)
				id_onReceiveConnectionStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ConnectionStatus_ = JNIEnv.GetMethodID (class_ref, "onReceiveConnectionStatus", "(Lcom/albenix/sdk/WisepadInterfaceListener$ConnectionStatus;)V");
			// The one-element argument array is stack-allocated for this call only, so nothing
			// needs freeing. p0 is passed through its existing Java handle, so no reference is
			// created or deleted here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveConnectionStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ConnectionStatus_, __args);
		}

		/// <summary>
		/// Same pattern as the connection-status delegate, for onReceiveErrorStatus.
		/// </summary>
		static Delegate cb_onReceiveErrorStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ErrorStatus_;
		static Delegate GetOnReceiveErrorStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ErrorStatus_Handler ()
		{
			if (cb_onReceiveErrorStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ErrorStatus_ == null)
				cb_onReceiveErrorStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ErrorStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveErrorStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ErrorStatus_);
			return cb_onReceiveErrorStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ErrorStatus_;
		}

		/// <summary>
		/// Java-side entry for onReceiveErrorStatus; it converts the receiver and the argument
		/// without taking ownership, then forwards the call.
		/// </summary>
		static void n_OnReceiveErrorStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ErrorStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IWisepadInterfaceListener __this = Java.Lang.Object.GetObject<IWisepadInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			WisepadInterfaceListenerErrorStatus p0 = Java.Lang.Object.GetObject<WisepadInterfaceListenerErrorStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveErrorStatus (p0);
		}

		/// <summary>
		/// Cached ID of onReceiveErrorStatus, resolved on the first call.
		/// </summary>
		IntPtr id_onReceiveErrorStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ErrorStatus_;
		public unsafe void OnReceiveErrorStatus (WisepadInterfaceListenerErrorStatus p0)
		{
			if (id_onReceiveErrorStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ErrorStatus_ == IntPtr.Zero)
				id_onReceiveErrorStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ErrorStatus_ = JNIEnv.GetMethodID (class_ref, "onReceiveErrorStatus", "(Lcom/albenix/sdk/WisepadInterfaceListener$ErrorStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveErrorStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ErrorStatus_, __args);
		}

		/// <summary>
		/// Same lazy delegate pattern, for onReceiveMagSwipeResponse with a HashMap argument.
		/// </summary>
		static Delegate cb_onReceiveMagSwipeResponse_Ljava_util_HashMap_;
		static Delegate GetOnReceiveMagSwipeResponse_Ljava_util_HashMap_Handler ()
		{
			if (cb_onReceiveMagSwipeResponse_Ljava_util_HashMap_ == null)
				cb_onReceiveMagSwipeResponse_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveMagSwipeResponse_Ljava_util_HashMap_);
			return cb_onReceiveMagSwipeResponse_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Converts the Java HashMap handle into an IDictionary&lt;string, string&gt; before
		/// forwarding it to the managed listener.
		/// </summary>
		static void n_OnReceiveMagSwipeResponse_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IWisepadInterfaceListener __this = Java.Lang.Object.GetObject<IWisepadInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveMagSwipeResponse (p0);
		}

		IntPtr id_onReceiveMagSwipeResponse_Ljava_util_HashMap_;
		public unsafe void OnReceiveMagSwipeResponse (System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_onReceiveMagSwipeResponse_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveMagSwipeResponse_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveMagSwipeResponse", "(Ljava/util/HashMap;)V");
			// ToLocalJniHandle yields a local reference to the dictionary's Java form. It is
			// deleted right after the call, so repeated callbacks do not build up local
			// references.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveMagSwipeResponse_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Same lazy delegate pattern, for onReceiveReaderStatus.
		/// </summary>
		static Delegate cb_onReceiveReaderStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ReaderStatus_;
		static Delegate GetOnReceiveReaderStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ReaderStatus_Handler ()
		{
			if (cb_onReceiveReaderStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ReaderStatus_ == null)
				cb_onReceiveReaderStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ReaderStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveReaderStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ReaderStatus_);
			return cb_onReceiveReaderStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ReaderStatus_;
		}

		/// <summary>
		/// Java-side entry for onReceiveReaderStatus; it converts the status object without taking
		/// ownership of it.
		/// </summary>
		static void n_OnReceiveReaderStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ReaderStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IWisepadInterfaceListener __this = Java.Lang.Object.GetObject<IWisepadInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			WisepadInterfaceListenerReaderStatus p0 = Java.Lang.Object.GetObject<WisepadInterfaceListenerReaderStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveReaderStatus (p0);
		}

		IntPtr id_onReceiveReaderStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ReaderStatus_;
		public unsafe void OnReceiveReaderStatus (WisepadInterfaceListenerReaderStatus p0)
		{
			// Resolves onReceiveReaderStatus on the first call and reuses the ID afterwards.
			if (id_onReceiveReaderStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ReaderStatus_ == IntPtr.Zero)
				id_onReceiveReaderStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ReaderStatus_ = JNIEnv.GetMethodID (class_ref, "onReceiveReaderStatus", "(Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveReaderStatus_Lcom_albenix_sdk_WisepadInterfaceListener_ReaderStatus_, __args);
		}

		/// <summary>
		/// The delegate type takes four IntPtr parameters: the environment, the receiver, the map
		/// and the string.
		/// </summary>
		static Delegate cb_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_;
		static Delegate GetOnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ == null)
				cb_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_);
			return cb_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes two arguments besides the receiver. The map becomes an IDictionary, and the Java
		/// string is read into a managed string with DoNotTransfer, so the Java string handle stays
		/// owned by the caller.
		/// </summary>
		static void n_OnReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IWisepadInterfaceListener __this = Java.Lang.Object.GetObject<IWisepadInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveRequestGoOnline (p0, p1);
		}

		IntPtr id_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_;
		public unsafe void OnReceiveRequestGoOnline (System.Collections.Generic.IDictionary<string, string> p0, string p1)
		{
			if (id_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveRequestGoOnline", "(Ljava/util/HashMap;Ljava/lang/String;)V");
			// Both arguments become local references: the map through ToLocalJniHandle and the
			// string through NewString. Each is deleted once the call returns.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// __args[0] holds the map and __args[1] the string, matching the (HashMap, String)
			// order in the method signature looked up above.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveRequestGoOnline_Ljava_util_HashMap_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Same lazy delegate pattern, for onReceiveResponseReader.
		/// </summary>
		static Delegate cb_onReceiveResponseReader_Ljava_util_HashMap_;
		static Delegate GetOnReceiveResponseReader_Ljava_util_HashMap_Handler ()
		{
			if (cb_onReceiveResponseReader_Ljava_util_HashMap_ == null)
				cb_onReceiveResponseReader_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveResponseReader_Ljava_util_HashMap_);
			return cb_onReceiveResponseReader_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Java-side entry for onReceiveResponseReader; it converts the HashMap and forwards it.
		/// </summary>
		static void n_OnReceiveResponseReader_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IWisepadInterfaceListener __this = Java.Lang.Object.GetObject<IWisepadInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveResponseReader (p0);
		}

		IntPtr id_onReceiveResponseReader_Ljava_util_HashMap_;
		public unsafe void OnReceiveResponseReader (System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_onReceiveResponseReader_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveResponseReader_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveResponseReader", "(Ljava/util/HashMap;)V");
			// Local reference for the map, deleted after the call as in the other map callbacks.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveResponseReader_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Same lazy delegate pattern, for onReceiveSelectAIDs with an ArrayList argument.
		/// </summary>
		static Delegate cb_onReceiveSelectAIDs_Ljava_util_ArrayList_;
		static Delegate GetOnReceiveSelectAIDs_Ljava_util_ArrayList_Handler ()
		{
			if (cb_onReceiveSelectAIDs_Ljava_util_ArrayList_ == null)
				cb_onReceiveSelectAIDs_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveSelectAIDs_Ljava_util_ArrayList_);
			return cb_onReceiveSelectAIDs_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Converts the Java ArrayList handle into an IList&lt;string&gt; before forwarding it.
		/// </summary>
		static void n_OnReceiveSelectAIDs_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IWisepadInterfaceListener __this = Java.Lang.Object.GetObject<IWisepadInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveSelectAIDs (p0);
		}

		IntPtr id_onReceiveSelectAIDs_Ljava_util_ArrayList_;
		public unsafe void OnReceiveSelectAIDs (System.Collections.Generic.IList<string> p0)
		{
			if (id_onReceiveSelectAIDs_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_onReceiveSelectAIDs_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onReceiveSelectAIDs", "(Ljava/util/ArrayList;)V");
			// JavaList.ToLocalJniHandle gives a local reference to the list's Java form; it is
			// deleted after the call.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveSelectAIDs_Ljava_util_ArrayList_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	#region " IWisepadInterfaceListener Implementation "

	/// <summary>
	/// Carries the argument of onReceiveConnectionStatus to OnReceiveConnectionStatusHandler; P0
	/// returns the value given to the constructor and has no setter.
	/// </summary>
	public class ReceiveConnectionStatusEventArgs : EventArgs {
		public ReceiveConnectionStatusEventArgs (WisepadInterfaceListenerConnectionStatus p0)
		{
			this.p0 = p0;
		}
		WisepadInterfaceListenerConnectionStatus p0;
		public WisepadInterfaceListenerConnectionStatus P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the error status to OnReceiveErrorStatusHandler, read-only through P0.
	/// </summary>
	public class ReceiveErrorStatusEventArgs : EventArgs {
		public ReceiveErrorStatusEventArgs (WisepadInterfaceListenerErrorStatus p0)
		{
			this.p0 = p0;
		}
		WisepadInterfaceListenerErrorStatus p0;
		public WisepadInterfaceListenerErrorStatus P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the swipe-response map to its handler; P0 returns the same dictionary reference that
	/// was passed in.
	/// </summary>
	public class ReceiveMagSwipeResponseEventArgs : EventArgs {
		public ReceiveMagSwipeResponseEventArgs (System.Collections.Generic.IDictionary<string, string> p0)
		{
			this.p0 = p0;
		}
		System.Collections.Generic.IDictionary<string, string> p0;
		public System.Collections.Generic.IDictionary<string, string> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the reader status to OnReceiveReaderStatusHandler.
	/// </summary>
	public class ReceiveReaderStatusEventArgs : EventArgs {
		public ReceiveReaderStatusEventArgs (WisepadInterfaceListenerReaderStatus p0)
		{
			this.p0 = p0;
		}
		WisepadInterfaceListenerReaderStatus p0;
		public WisepadInterfaceListenerReaderStatus P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries both go-online arguments in the Java call's order: P0 is the map and P1 the string.
	/// </summary>
	public class ReceiveRequestGoOnlineEventArgs : EventArgs {
		public ReceiveRequestGoOnlineEventArgs (System.Collections.Generic.IDictionary<string, string> p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		System.Collections.Generic.IDictionary<string, string> p0;
		public System.Collections.Generic.IDictionary<string, string> P0 {
			get { return p0; }
		}
		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the reader-response map to its handler.
	/// </summary>
	public class ReceiveResponseReaderEventArgs : EventArgs {
		public ReceiveResponseReaderEventArgs (System.Collections.Generic.IDictionary<string, string> p0)
		{
			this.p0 = p0;
		}
		System.Collections.Generic.IDictionary<string, string> p0;
		public System.Collections.Generic.IDictionary<string, string> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the list of strings from onReceiveSelectAIDs to its handler.
	/// </summary>
	public class ReceiveSelectAIDsEventArgs : EventArgs {
		public ReceiveSelectAIDsEventArgs (System.Collections.Generic.IList<string> p0)
		{
			this.p0 = p0;
		}
		System.Collections.Generic.IList<string> p0;
		public System.Collections.Generic.IList<string> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Registers the Java peer class under this name; the constructor below instantiates exactly
	/// this class.
	/// </summary>
	[Register ("mono/com/albenix/sdk/WisepadInterfaceListenerImplementor")]
	internal sealed class IWisepadInterfaceListenerImplementor : Java.Lang.Object, IWisepadInterfaceListener {
		/// <summary>
		/// Passed as the sender to every handler, so subscribers see the object given at
		/// construction rather than this implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// Public delegate fields rather than events: each callback invokes only its matching
		/// field, and a null field makes that callback do nothing.
		/// </summary>
		public EventHandler<ReceiveConnectionStatusEventArgs> OnReceiveConnectionStatusHandler;
		public EventHandler<ReceiveErrorStatusEventArgs> OnReceiveErrorStatusHandler;
		public EventHandler<ReceiveMagSwipeResponseEventArgs> OnReceiveMagSwipeResponseHandler;
		public EventHandler<ReceiveReaderStatusEventArgs> OnReceiveReaderStatusHandler;
		public EventHandler<ReceiveRequestGoOnlineEventArgs> OnReceiveRequestGoOnlineHandler;
		public EventHandler<ReceiveResponseReaderEventArgs> OnReceiveResponseReaderHandler;
		public EventHandler<ReceiveSelectAIDsEventArgs> OnReceiveSelectAIDsHandler;

		/// <summary>
		/// StartCreateInstance makes the Java object and the base takes its local reference
		/// (TransferLocalRef). FinishCreateInstance then runs the ()V constructor, so the managed
		/// peer is bound to the handle before that constructor executes.
		/// </summary>
		public IWisepadInterfaceListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/WisepadInterfaceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;

		}
		
		public void OnReceiveConnectionStatus (WisepadInterfaceListenerConnectionStatus p0)
		{
			// Copying the field to a local first means a handler removed by another thread between
			// the null test and the call cannot cause a NullReferenceException; the other
			// callbacks follow the same pattern.
			var __h = OnReceiveConnectionStatusHandler;
			if (__h != null)
				__h (sender, new ReceiveConnectionStatusEventArgs (p0));
		}

		/// <summary>
		/// Raises OnReceiveErrorStatusHandler with new event args wrapping p0.
		/// </summary>
		public void OnReceiveErrorStatus (WisepadInterfaceListenerErrorStatus p0)
		{
			var __h = OnReceiveErrorStatusHandler;
			if (__h != null)
				__h (sender, new ReceiveErrorStatusEventArgs (p0));
		}

		public void OnReceiveMagSwipeResponse (System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnReceiveMagSwipeResponseHandler;
			if (__h != null)
				__h (sender, new ReceiveMagSwipeResponseEventArgs (p0));
		}
		
		public void OnReceiveReaderStatus (WisepadInterfaceListenerReaderStatus p0)
		{
			var __h = OnReceiveReaderStatusHandler;
			if (__h != null)
				__h (sender, new ReceiveReaderStatusEventArgs (p0));
		}

		/// <summary>
		/// Both arguments go into one ReceiveRequestGoOnlineEventArgs, so the handler receives them
		/// together.
		/// </summary>
		public void OnReceiveRequestGoOnline (System.Collections.Generic.IDictionary<string, string> p0, string p1)
		{
			var __h = OnReceiveRequestGoOnlineHandler;
			if (__h != null)
				__h (sender, new ReceiveRequestGoOnlineEventArgs (p0, p1));
		}
		
		public void OnReceiveResponseReader (System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnReceiveResponseReaderHandler;
			if (__h != null)
				__h (sender, new ReceiveResponseReaderEventArgs (p0));
		}
		
		/// <summary>
		/// Raises OnReceiveSelectAIDsHandler with the list unchanged.
		/// </summary>
		public void OnReceiveSelectAIDs (System.Collections.Generic.IList<string> p0)
		{
			var __h = OnReceiveSelectAIDsHandler;
			if (__h != null)
				__h (sender, new ReceiveSelectAIDsEventArgs (p0));
		}

		/// <summary>
		/// True only when all seven handler fields are null; for example, if only
		/// OnReceiveErrorStatusHandler is set, it returns false. A null value throws a
		/// NullReferenceException, because the fields are read without a check.
		/// </summary>
		internal static bool __IsEmpty (IWisepadInterfaceListenerImplementor value)
		{
			return value.OnReceiveConnectionStatusHandler == null && value.OnReceiveErrorStatusHandler == null && value.OnReceiveMagSwipeResponseHandler == null && value.OnReceiveReaderStatusHandler == null && value.OnReceiveRequestGoOnlineHandler == null && value.OnReceiveResponseReaderHandler == null && value.OnReceiveSelectAIDsHandler == null;
		}
	}
	#endregion
}
