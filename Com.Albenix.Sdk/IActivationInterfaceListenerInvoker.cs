/*
 * Connects the Java listener interface for activation callbacks to managed code in both
 * directions. The invoker wraps an existing Java object so that C# calls become JNI method calls
 * on it, and its static n_ methods turn incoming Java calls into calls on the managed peer. The
 * implementor is a Java-visible object whose callbacks raise C# event-handler delegates, passing a
 * stored sender. Each callback argument is carried unchanged in a small EventArgs class.
 */
using System;
using Android.Runtime;
using Com.Albenix.Sdk;
using System.Collections.Generic;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='ActivationInterfaceListener']"
	[Register ("com/albenix/sdk/ActivationInterfaceListener", DoNotGenerateAcw=true)]
	internal class IActivationInterfaceListenerInvoker : Java.Lang.Object, IActivationInterfaceListener {

		/// <summary>
		/// Looked up once when the type is initialised; Validate checks every wrapped handle
		/// against this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/ActivationInterfaceListener");

		IntPtr class_ref;

		public static IActivationInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IActivationInterfaceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle of the wrong type throws
		/// InvalidCastException, naming its real class, before any peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.ActivationInterfaceListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deleting the global reference keeps a second Dispose from
		/// deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActivationInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's own runtime class is promoted to a global reference because the local
			// reference stops being valid when the current JNI frame ends; the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IActivationInterfaceListenerInvoker); }
		}

		static Delegate cb_onReceiveActivationResponse_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the native entry point once and returns the cached delegate on every later call.
		/// </summary>
		static Delegate GetOnReceiveActivationResponse_Ljava_util_HashMap_Handler ()
		{
			if (cb_onReceiveActivationResponse_Ljava_util_HashMap_ == null)
				cb_onReceiveActivationResponse_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveActivationResponse_Ljava_util_HashMap_);
			return cb_onReceiveActivationResponse_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Entry point for calls from Java: finds the managed peer for the Java object without
		/// taking ownership of the handle, wraps the HashMap as an IDictionary, then dispatches.
		/// </summary>
		static void n_OnReceiveActivationResponse_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IActivationInterfaceListener __this = global::Java.Lang.Object.GetObject<IActivationInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p0 = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveActivationResponse (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved against class_ref on the first call and cached per instance, so later calls
		/// skip the lookup.
		/// </summary>
		IntPtr id_onReceiveActivationResponse_Ljava_util_HashMap_;
		public unsafe void OnReceiveActivationResponse (IDictionary<string, string> p0)
		{
			if (id_onReceiveActivationResponse_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveActivationResponse_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveActivationResponse", "(Ljava/util/HashMap;)V");
			// The dictionary becomes a new local reference; it is deleted after the call so
			// repeated calls do not fill the local reference table.
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveActivationResponse_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReceiveDeviceBlock_I;
#pragma warning disable 0169
		static Delegate GetOnReceiveDeviceBlock_IHandler ()
		{
			if (cb_onReceiveDeviceBlock_I == null)
				cb_onReceiveDeviceBlock_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveDeviceBlock_I);
			return cb_onReceiveDeviceBlock_I;
		}

		static void n_OnReceiveDeviceBlock_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IActivationInterfaceListener __this = global::Java.Lang.Object.GetObject<IActivationInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveDeviceBlock (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveDeviceBlock_I;
		public unsafe void OnReceiveDeviceBlock (int p0)
		{
			// Same lazy method-ID lookup; the int is passed directly as a JNI int, so no reference
			// needs freeing afterwards.
			if (id_onReceiveDeviceBlock_I == IntPtr.Zero)
				id_onReceiveDeviceBlock_I = JNIEnv.GetMethodID (class_ref, "onReceiveDeviceBlock", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveDeviceBlock_I, __args);
		}

	}

	/// <summary>
	/// Holds the HashMap contents delivered with an activation response, exactly as received.
	/// </summary>
	public class ReceiveActivationResponseEventArgs : EventArgs {
		private IDictionary<string, string> p0;

		public ReceiveActivationResponseEventArgs (IDictionary<string, string> p0)
		{
			this.p0 = p0;
		}

		public IDictionary<string, string> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the integer delivered with a device-block callback, unchanged.
	/// </summary>
	public class ReceiveDeviceBlockEventArgs : EventArgs {
		private int p0;

		public ReceiveDeviceBlockEventArgs (int p0)
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/albenix/sdk/ActivationInterfaceListenerImplementor")]
	internal sealed class IActivationInterfaceListenerImplementor : global::Java.Lang.Object, IActivationInterfaceListener {


		/// <summary>
		/// Passed as the sender to every handler, so subscribers receive this object rather than
		/// the implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer with its no-argument constructor in two steps, and this object
		/// takes ownership of the returned local reference.
		/// </summary>
		public IActivationInterfaceListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/ActivationInterfaceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
#pragma warning disable 0169

		public EventHandler<ReceiveActivationResponseEventArgs> OnReceiveActivationResponseHandler;
		public EventHandler<ReceiveDeviceBlockEventArgs> OnReceiveDeviceBlockHandler;
#pragma warning restore 0169

		public void OnReceiveActivationResponse (IDictionary<string, string> p0)
		{
			// Copying the delegate to a local before the null check keeps it from turning null
			// between the check and the call; with no handler, the callback is ignored.
			EventHandler<ReceiveActivationResponseEventArgs> handler = this.OnReceiveActivationResponseHandler;
			if (handler != null)
				handler (this.sender, new ReceiveActivationResponseEventArgs (p0));
		}

		public void OnReceiveDeviceBlock (int p0)
		{
			EventHandler<ReceiveDeviceBlockEventArgs> handler = this.OnReceiveDeviceBlockHandler;
			if (handler != null)
				handler (this.sender, new ReceiveDeviceBlockEventArgs (p0));
		}

		/// <summary>
		/// True only when neither handler is set; a null argument throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IActivationInterfaceListenerImplementor value)
		{
			return value.OnReceiveActivationResponseHandler == null && value.OnReceiveDeviceBlockHandler == null;
		}
	}
}
