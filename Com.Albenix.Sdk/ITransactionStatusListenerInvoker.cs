/*
 * Bridges three Java listener interfaces over JNI: transaction status results, server verification
 * responses, and void-result and PIN-failure callbacks. For each interface, an Invoker wraps a
 * Java object that implements it so managed code can call into Java. The Invoker validates the
 * handle, keeps a global reference to the object's class, looks up each Java method ID on first
 * use and turns arguments into JNI references. Static n_ methods run the other way: they convert
 * raw JNI arguments into managed strings, lists or dictionaries and call the managed listener
 * found for the Java object. Each Implementor builds a Java peer and turns every callback into an
 * EventHandler call, passing its stored sender and a new EventArgs that holds the callback's
 * arguments.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='TransactionStatusListener']"
	[global::Android.Runtime.Register ("com/albenix/sdk/TransactionStatusListener", DoNotGenerateAcw=true)]
	internal class ITransactionStatusListenerInvoker : global::Java.Lang.Object, global::Com.Albenix.Sdk.ITransactionStatusListener {

		/// <summary>
		/// Resolved once when the type is initialised and used only by Validate, to check that
		/// incoming handles implement the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/TransactionStatusListener");

		/// <summary>
		/// These two overrides give the Java.Lang.Object base the class reference captured in the
		/// constructor and this invoker's own type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITransactionStatusListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; every GetMethodID lookup below resolves against it, so it must stay
		/// non-zero until disposal.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Hides the base GetObject so callers get the handle back typed as
		/// ITransactionStatusListener; transfer states whether the returned wrapper takes over the
		/// caller's reference.
		/// </summary>
		public static new global::Com.Albenix.Sdk.ITransactionStatusListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ITransactionStatusListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) call, so a handle whose object does not
		/// implement the Java interface is rejected before any wrapper exists; for instance, a
		/// handle to a java.lang.String yields a message naming 'java.lang.String' as the actual
		/// type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.TransactionStatusListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base disposes the handle; resetting the field to
		/// zero makes a second Dispose skip the delete instead of freeing the same global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already accepted the handle by the time this body runs, so GetObjectClass
		/// is called on an object known to implement the interface.
		/// </summary>
		public ITransactionStatusListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference for the invoker's lifetime and the
			// local one is dropped at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and therefore shared by all instances; it is filled on the first request, so the
		/// delegate wrapping the n_ method is built once and then reused.
		/// </summary>
		static Delegate cb_onReceiveGetSettledTransactionInfoByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it the first time through
		/// JNINativeWrapper.CreateDelegate; the five IntPtr parameters of the Action are the JNI
		/// environment, the receiver and the three object arguments.
		/// </summary>
		static Delegate GetOnReceiveGetSettledTransactionInfoByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			if (cb_onReceiveGetSettledTransactionInfoByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_onReceiveGetSettledTransactionInfoByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceiveGetSettledTransactionInfoByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_onReceiveGetSettledTransactionInfoByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Entry point for a call arriving from Java. Every handle uses DoNotTransfer because the
		/// references belong to the calling JNI frame. The two strings are copied into managed
		/// strings, and the ArrayList is wrapped as an IList of TransactionStatus before the
		/// managed listener behind native__this receives them.
		/// </summary>
		static void n_OnReceiveGetSettledTransactionInfoByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Albenix.Sdk.ITransactionStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ITransactionStatusListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2 = global::Android.Runtime.JavaList<global::Com.Albenix.Sdk.TransactionStatus>.FromJniHandle (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveGetSettledTransactionInfoByTransRef (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; zero means the lookup has not happened yet, and once set it is
		/// reused for every later call on this wrapper.
		/// </summary>
		IntPtr id_onReceiveGetSettledTransactionInfoByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
		/// <summary>
		/// The descriptor must match the Java declaration exactly: two String parameters, an
		/// ArrayList and a void return. GetMethodID resolves a method by its name together with
		/// that descriptor.
		/// </summary>
		public unsafe void OnReceiveGetSettledTransactionInfoByTransRef (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2)
		{
			if (id_onReceiveGetSettledTransactionInfoByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_onReceiveGetSettledTransactionInfoByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onReceiveGetSettledTransactionInfoByTransRef", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V");
			// Each argument becomes a JNI local reference, and the three handles are packed into a
			// JValue array that is stack-allocated and lives only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Albenix.Sdk.TransactionStatus>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveGetSettledTransactionInfoByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_, __args);
			// The local references are deleted only after CallVoidMethod returns, because the Java
			// method reads them during the call; deleting them keeps repeated calls from filling
			// the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Uses the same lazy, shared caching as the settled-info callback, here for
		/// onReceiveGetTransactionHistoryByTransRef.
		/// </summary>
		static Delegate cb_onReceiveGetTransactionHistoryByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetOnReceiveGetTransactionHistoryByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			if (cb_onReceiveGetTransactionHistoryByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_onReceiveGetTransactionHistoryByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceiveGetTransactionHistoryByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_onReceiveGetTransactionHistoryByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Converts the incoming handles exactly as the settled-info entry point does, then
		/// dispatches to OnReceiveGetTransactionHistoryByTransRef on the managed listener.
		/// </summary>
		static void n_OnReceiveGetTransactionHistoryByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Albenix.Sdk.ITransactionStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ITransactionStatusListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2 = global::Android.Runtime.JavaList<global::Com.Albenix.Sdk.TransactionStatus>.FromJniHandle (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveGetTransactionHistoryByTransRef (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveGetTransactionHistoryByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
		/// <summary>
		/// Looks up the history method once per instance with the same three-argument descriptor,
		/// then marshals the arguments, calls and cleans up in the same order as the settled-info
		/// call.
		/// </summary>
		public unsafe void OnReceiveGetTransactionHistoryByTransRef (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2)
		{
			if (id_onReceiveGetTransactionHistoryByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_onReceiveGetTransactionHistoryByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onReceiveGetTransactionHistoryByTransRef", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Albenix.Sdk.TransactionStatus>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveGetTransactionHistoryByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Shared delegate cache for onReceiveGetTransactionStatus, filled on the first request.
		/// </summary>
		static Delegate cb_onReceiveGetTransactionStatus_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetOnReceiveGetTransactionStatus_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			if (cb_onReceiveGetTransactionStatus_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_onReceiveGetTransactionStatus_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceiveGetTransactionStatus_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_onReceiveGetTransactionStatus_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed path for onReceiveGetTransactionStatus; none of the incoming references
		/// are owned or released here.
		/// </summary>
		static void n_OnReceiveGetTransactionStatus_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Albenix.Sdk.ITransactionStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ITransactionStatusListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2 = global::Android.Runtime.JavaList<global::Com.Albenix.Sdk.TransactionStatus>.FromJniHandle (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveGetTransactionStatus (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveGetTransactionStatus_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
		/// <summary>
		/// Sends the two strings and the status list to the Java object's
		/// onReceiveGetTransactionStatus and frees the three local references once the call
		/// returns.
		/// </summary>
		public unsafe void OnReceiveGetTransactionStatus (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2)
		{
			if (id_onReceiveGetTransactionStatus_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_onReceiveGetTransactionStatus_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onReceiveGetTransactionStatus", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Albenix.Sdk.TransactionStatus>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveGetTransactionStatus_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}

	/// <summary>
	/// Carries the three arguments of a settled-info callback to event subscribers. The list is
	/// stored by reference, so P2 is the same IList instance the callback received.
	/// </summary>
	public class ReceiveGetSettledTransactionInfoByTransRefEventArgs : global::System.EventArgs {

		public ReceiveGetSettledTransactionInfoByTransRefEventArgs (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2;
		public global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Same read-only shape as the settled-info arguments, raised for transaction-history
	/// callbacks.
	/// </summary>
	public class ReceiveGetTransactionHistoryByTransRefEventArgs : global::System.EventArgs {

		public ReceiveGetTransactionHistoryByTransRefEventArgs (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2;
		public global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Same read-only shape again, raised for transaction-status callbacks.
	/// </summary>
	public class ReceiveGetTransactionStatusEventArgs : global::System.EventArgs {

		public ReceiveGetTransactionStatusEventArgs (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2;
		public global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Managed object with a Java peer under the registered name, and that peer implements
	/// TransactionStatusListener. Each Java callback is forwarded to the matching EventHandler
	/// field, if one is set.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/albenix/sdk/TransactionStatusListenerImplementor")]
	internal sealed class ITransactionStatusListenerImplementor : global::Java.Lang.Object, global::Com.Albenix.Sdk.ITransactionStatusListener {

		object sender;

		/// <summary>
		/// StartCreateInstance and FinishCreateInstance together build the Java peer with the
		/// no-argument constructor signature "()V". TransferLocalRef hands the returned local
		/// reference to the base, which owns it from then on.
		/// </summary>
		public ITransactionStatusListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/TransactionStatusListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Stored untouched and passed as the first argument of every handler invocation.
			this.sender = sender;
		}

		/// <summary>
		/// True only when all three handler fields are null, meaning no callback would reach any
		/// subscriber.
		/// </summary>
		internal static bool __IsEmpty (ITransactionStatusListenerImplementor value)
		{
			return value.OnReceiveGetSettledTransactionInfoByTransRefHandler == null && value.OnReceiveGetTransactionHistoryByTransRefHandler == null && value.OnReceiveGetTransactionStatusHandler == null;
		}

		public global::System.EventHandler<global::Com.Albenix.Sdk.ReceiveGetSettledTransactionInfoByTransRefEventArgs> OnReceiveGetSettledTransactionInfoByTransRefHandler;
		public void OnReceiveGetSettledTransactionInfoByTransRef (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2)
		{
			// Copying the field into a local before the null check means a handler removed by
			// another thread between the check and the call cannot cause a NullReferenceException.
			// When no handler is set, the callback is dropped silently; otherwise a new EventArgs
			// is built for each call.
			var __h = OnReceiveGetSettledTransactionInfoByTransRefHandler;
			if (__h != null)
				__h (sender, new global::Com.Albenix.Sdk.ReceiveGetSettledTransactionInfoByTransRefEventArgs (p0, p1, p2));
		}

		public global::System.EventHandler<global::Com.Albenix.Sdk.ReceiveGetTransactionHistoryByTransRefEventArgs> OnReceiveGetTransactionHistoryByTransRefHandler;
		public void OnReceiveGetTransactionHistoryByTransRef (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2)
		{
			// Raises the history event with the same copy-then-check guard; the arguments are
			// wrapped without changes.
			var __h = OnReceiveGetTransactionHistoryByTransRefHandler;
			if (__h != null)
				__h (sender, new global::Com.Albenix.Sdk.ReceiveGetTransactionHistoryByTransRefEventArgs (p0, p1, p2));
		}

		public global::System.EventHandler<global::Com.Albenix.Sdk.ReceiveGetTransactionStatusEventArgs> OnReceiveGetTransactionStatusHandler;
		public void OnReceiveGetTransactionStatus (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2)
		{
			// Raises the status event the same way; a null handler means nothing happens.
			var __h = OnReceiveGetTransactionStatusHandler;
			if (__h != null)
				__h (sender, new global::Com.Albenix.Sdk.ReceiveGetTransactionStatusEventArgs (p0, p1, p2));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='VerifyServerInterfaceListener']"
	[global::Android.Runtime.Register ("com/albenix/sdk/VerifyServerInterfaceListener", DoNotGenerateAcw=true)]
	internal class IVerifyServerInterfaceListenerInvoker : global::Java.Lang.Object, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener {

		/// <summary>
		/// Class reference for VerifyServerInterfaceListener, used only by Validate below.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/VerifyServerInterfaceListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVerifyServerInterfaceListenerInvoker); }
		}

		/// <summary>
		/// Global class reference for this wrapper, with the same lifetime rules as in the
		/// transaction invoker: created in the constructor and deleted once in Dispose.
		/// </summary>
		IntPtr class_ref;
		public static new global::Com.Albenix.Sdk.IVerifyServerInterfaceListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVerifyServerInterfaceListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with the object's real class name when the handle does not
		/// implement VerifyServerInterfaceListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.VerifyServerInterfaceListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference and zeroes it before base disposal, so repeated calls do
		/// nothing extra.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVerifyServerInterfaceListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onReceiveVerifyServerResponse_I;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes the environment, the receiver and a plain int, matching the "(I)V"
		/// descriptor used for the outgoing call.
		/// </summary>
		static Delegate GetOnReceiveVerifyServerResponse_IHandler ()
		{
			if (cb_onReceiveVerifyServerResponse_I == null)
				cb_onReceiveVerifyServerResponse_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveVerifyServerResponse_I);
			return cb_onReceiveVerifyServerResponse_I;
		}

		/// <summary>
		/// The int arrives by value, so it needs no conversion and no reference handling before the
		/// managed listener is called.
		/// </summary>
		static void n_OnReceiveVerifyServerResponse_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Albenix.Sdk.IVerifyServerInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVerifyServerInterfaceListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveVerifyServerResponse (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveVerifyServerResponse_I;
		/// <summary>
		/// The int goes straight into a JValue, so no local reference is created and nothing has to
		/// be deleted after the call.
		/// </summary>
		public unsafe void OnReceiveVerifyServerResponse (int p0)
		{
			if (id_onReceiveVerifyServerResponse_I == IntPtr.Zero)
				id_onReceiveVerifyServerResponse_I = JNIEnv.GetMethodID (class_ref, "onReceiveVerifyServerResponse", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveVerifyServerResponse_I, __args);
		}
	}
	/// <summary>
	/// Carries the int from onReceiveVerifyServerResponse to subscribers.
	/// </summary>
	public class VerifyServerInterfaceEventArgs : global::System.EventArgs {

		public VerifyServerInterfaceEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java peer for VerifyServerInterfaceListener with a single handler field, since the interface
	/// has only one callback.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/albenix/sdk/VerifyServerInterfaceListenerImplementor")]
	internal sealed class IVerifyServerInterfaceListenerImplementor : global::Java.Lang.Object, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener {

		object sender;

		/// <summary>
		/// Builds the peer the same way as the transaction implementor and keeps sender for every
		/// event raised.
		/// </summary>
		public IVerifyServerInterfaceListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/VerifyServerInterfaceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// True when Handler is null, the only handler this implementor has.
		/// </summary>
		internal static bool __IsEmpty (IVerifyServerInterfaceListenerImplementor value)
		{
			return value.Handler == null;
		}

		public global::System.EventHandler<global::Com.Albenix.Sdk.VerifyServerInterfaceEventArgs> Handler;
		/// <summary>
		/// Copies Handler before testing it and raises it with a new VerifyServerInterfaceEventArgs
		/// holding p0.
		/// </summary>
		public void OnReceiveVerifyServerResponse (int p0)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Albenix.Sdk.VerifyServerInterfaceEventArgs (p0));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='VoidInterfaceListener']"
	[global::Android.Runtime.Register ("com/albenix/sdk/VoidInterfaceListener", DoNotGenerateAcw=true)]
	internal class IVoidInterfaceListenerInvoker : global::Java.Lang.Object, global::Com.Albenix.Sdk.IVoidInterfaceListener {

		/// <summary>
		/// Class reference for VoidInterfaceListener; Validate checks every wrapped handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/VoidInterfaceListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVoidInterfaceListenerInvoker); }
		}

		IntPtr class_ref;
		public static new global::Com.Albenix.Sdk.IVoidInterfaceListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVoidInterfaceListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement VoidInterfaceListener, naming both
		/// classes in the exception message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.VoidInterfaceListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once and clears it, then lets the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Captures a global reference to the object's class for the method lookups in the two
		/// calls below.
		/// </summary>
		public IVoidInterfaceListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onReceiveFailedVerifyFgsPin_I;
#pragma warning disable 0169
		/// <summary>
		/// Shared delegate cache for onReceiveFailedVerifyFgsPin, built from an Action taking the
		/// environment, the receiver and an int.
		/// </summary>
		static Delegate GetOnReceiveFailedVerifyFgsPin_IHandler ()
		{
			if (cb_onReceiveFailedVerifyFgsPin_I == null)
				cb_onReceiveFailedVerifyFgsPin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveFailedVerifyFgsPin_I);
			return cb_onReceiveFailedVerifyFgsPin_I;
		}

		/// <summary>
		/// Passes the int straight to OnReceiveFailedVerifyFgsPin on the managed listener found for
		/// native__this.
		/// </summary>
		static void n_OnReceiveFailedVerifyFgsPin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Albenix.Sdk.IVoidInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVoidInterfaceListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveFailedVerifyFgsPin (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveFailedVerifyFgsPin_I;
		/// <summary>
		/// Resolves "(I)V" once per instance and passes the int by value, so there is no reference
		/// to free afterwards.
		/// </summary>
		public unsafe void OnReceiveFailedVerifyFgsPin (int p0)
		{
			if (id_onReceiveFailedVerifyFgsPin_I == IntPtr.Zero)
				id_onReceiveFailedVerifyFgsPin_I = JNIEnv.GetMethodID (class_ref, "onReceiveFailedVerifyFgsPin", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveFailedVerifyFgsPin_I, __args);
		}

		static Delegate cb_onReceiveVoidResult_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Shared delegate cache for onReceiveVoidResult; the third IntPtr is the HashMap handle.
		/// </summary>
		static Delegate GetOnReceiveVoidResult_Ljava_util_HashMap_Handler ()
		{
			if (cb_onReceiveVoidResult_Ljava_util_HashMap_ == null)
				cb_onReceiveVoidResult_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveVoidResult_Ljava_util_HashMap_);
			return cb_onReceiveVoidResult_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Wraps the incoming HashMap as an IDictionary of string to string through JavaDictionary
		/// without taking ownership, then hands it to the managed listener.
		/// </summary>
		static void n_OnReceiveVoidResult_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.IVoidInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVoidInterfaceListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveVoidResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveVoidResult_Ljava_util_HashMap_;
		/// <summary>
		/// The descriptor requires a java.util.HashMap. ToLocalJniHandle turns the managed
		/// dictionary into a local reference, which is deleted after the call returns.
		/// </summary>
		public unsafe void OnReceiveVoidResult (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_onReceiveVoidResult_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveVoidResult_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveVoidResult", "(Ljava/util/HashMap;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceiveVoidResult_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
	/// <summary>
	/// EventArgs that carries the int from onReceiveFailedVerifyFgsPin, despite a name that does
	/// not end in EventArgs.
	/// </summary>
	public class VoidReceiveFailedVerifyFgsPin : global::System.EventArgs {

		public VoidReceiveFailedVerifyFgsPin (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the result map by reference; P0 is the dictionary the callback received.
	/// </summary>
	public class ReceiveVoidResultEventArgs : global::System.EventArgs {

		public ReceiveVoidResultEventArgs (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IDictionary<string, string> p0;
		public global::System.Collections.Generic.IDictionary<string, string> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java peer for VoidInterfaceListener, which routes its two callbacks to two separate handler
	/// fields.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/albenix/sdk/VoidInterfaceListenerImplementor")]
	internal sealed class IVoidInterfaceListenerImplementor : global::Java.Lang.Object, global::Com.Albenix.Sdk.IVoidInterfaceListener {

		object sender;

		/// <summary>
		/// Creates the Java peer through the "()V" constructor, takes ownership of its local
		/// reference and stores sender.
		/// </summary>
		public IVoidInterfaceListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/VoidInterfaceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// True only when neither the PIN-failure handler nor the void-result handler is set.
		/// </summary>
		internal static bool __IsEmpty (IVoidInterfaceListenerImplementor value)
		{
			return value.OnReceiveFailedVerifyFgsPinHandler == null && value.OnReceiveVoidResultHandler == null;
		}

		public global::System.EventHandler<global::Com.Albenix.Sdk.VoidReceiveFailedVerifyFgsPin> OnReceiveFailedVerifyFgsPinHandler;
		/// <summary>
		/// Raises the PIN-failure handler, if any, with a new VoidReceiveFailedVerifyFgsPin holding
		/// p0.
		/// </summary>
		public void OnReceiveFailedVerifyFgsPin (int p0)
		{
			var __h = OnReceiveFailedVerifyFgsPinHandler;
			if (__h != null)
				__h (sender, new global::Com.Albenix.Sdk.VoidReceiveFailedVerifyFgsPin (p0));
		}

		public global::System.EventHandler<global::Com.Albenix.Sdk.ReceiveVoidResultEventArgs> OnReceiveVoidResultHandler;
		/// <summary>
		/// Raises the void-result handler, if any, with a new ReceiveVoidResultEventArgs wrapping
		/// the map; with no handler the result is dropped.
		/// </summary>
		public void OnReceiveVoidResult (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnReceiveVoidResultHandler;
			if (__h != null)
				__h (sender, new global::Com.Albenix.Sdk.ReceiveVoidResultEventArgs (p0));
		}
	}
}
#pragma warning restore 1591
