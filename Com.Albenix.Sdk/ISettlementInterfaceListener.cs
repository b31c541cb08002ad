/*
 * Lets managed code call a Java object that implements the SettlementInterfaceListener interface,
 * and lets Java calls reach a managed implementation of it. The invoker checks at construction
 * that the handle is an instance of the Java interface and keeps a global reference to the
 * object's actual runtime class. Each method ID is looked up on the first call and cached. The
 * static n_ callbacks work in the other direction: they find the managed object behind a JNI
 * handle and forward the arguments, turning a HashMap handle into an IDictionary. Dispose releases
 * the class reference before base disposal.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='SettlementInterfaceListener']"
	[global::Android.Runtime.Register ("com/albenix/sdk/SettlementInterfaceListener", DoNotGenerateAcw=true)]
	internal class ISettlementInterfaceListenerInvoker : global::Java.Lang.Object, global::Com.Albenix.Sdk.ISettlementInterfaceListener {

		/// <summary>
		/// Reference to the interface's class, looked up once for the type and used only by
		/// Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/SettlementInterfaceListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface, and method
		/// IDs are resolved against it; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISettlementInterfaceListenerInvoker); }
		}

		public static new ISettlementInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISettlementInterfaceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong type throws
		/// InvalidCastException before the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.SettlementInterfaceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset stop a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISettlementInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onReceiveFailedVerifyFgsPin_I;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate on the first request and stores it in a static field,
		/// so later requests get the same instance.
		/// </summary>
		static Delegate GetOnReceiveFailedVerifyFgsPin_IHandler ()
		{
			if (cb_onReceiveFailedVerifyFgsPin_I == null)
				cb_onReceiveFailedVerifyFgsPin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveFailedVerifyFgsPin_I);
			return cb_onReceiveFailedVerifyFgsPin_I;
		}

		/// <summary>
		/// Called when Java invokes onReceiveFailedVerifyFgsPin on a managed implementation;
		/// DoNotTransfer leaves ownership of native__this with the caller.
		/// </summary>
		static void n_OnReceiveFailedVerifyFgsPin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Albenix.Sdk.ISettlementInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISettlementInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveFailedVerifyFgsPin (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onReceiveFailedVerifyFgsPin_I;
		public unsafe void OnReceiveFailedVerifyFgsPin (int p0)
		{
			// The signature (I)V means one int argument and a void return.
			if (id_onReceiveFailedVerifyFgsPin_I == IntPtr.Zero)
				id_onReceiveFailedVerifyFgsPin_I = JNIEnv.GetMethodID (class_ref, "onReceiveFailedVerifyFgsPin", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReceiveFailedVerifyFgsPin_I, __args);
		}

		static Delegate cb_onReceiveSettlementResponse_Ljava_util_HashMap_;
		#pragma warning disable 0169
		static Delegate GetOnReceiveSettlementResponse_Ljava_util_HashMap_Handler ()
		{
			if (cb_onReceiveSettlementResponse_Ljava_util_HashMap_ == null)
				cb_onReceiveSettlementResponse_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveSettlementResponse_Ljava_util_HashMap_);
			return cb_onReceiveSettlementResponse_Ljava_util_HashMap_;
		}

		static void n_OnReceiveSettlementResponse_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.ISettlementInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ISettlementInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map without taking ownership of its handle.
			global::System.Collections.Generic.IDictionary<string, string> p0 = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveSettlementResponse (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onReceiveSettlementResponse_Ljava_util_HashMap_;
		public unsafe void OnReceiveSettlementResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_onReceiveSettlementResponse_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveSettlementResponse_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveSettlementResponse", "(Ljava/util/HashMap;)V");
			// Creates a new local Java reference for the dictionary; it is deleted after the call
			// so repeated calls don't fill the local reference table.
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReceiveSettlementResponse_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
	public partial interface ISettlementInterfaceListener : IJavaObject {



		void OnReceiveFailedVerifyFgsPin (int p0);

		void OnReceiveSettlementResponse (global::System.Collections.Generic.IDictionary<string, string> p0);

	}
}
