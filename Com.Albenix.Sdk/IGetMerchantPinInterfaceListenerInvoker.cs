/*
 * Wraps a Java object that implements GetMerchantPinInterfaceListener so managed code can invoke
 * its onReceivePinResult method. It also provides the static entry point through which Java calls
 * of that method reach a managed implementation. The bool crosses JNI directly as a primitive, so
 * neither direction creates or frees a Java reference for the argument.
 */
using System;
using System.Runtime;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='GetMerchantPinInterfaceListener']"
	[global::Android.Runtime.Register ("com/albenix/sdk/GetMerchantPinInterfaceListener", DoNotGenerateAcw=true)]
	internal class IGetMerchantPinInterfaceListenerInvoker : Java.Lang.Object, Com.Albenix.Sdk.IGetMerchantPinInterfaceListener
	{		
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/GetMerchantPinInterfaceListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGetMerchantPinInterfaceListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed object already bound to handle, or a wrapper for it, with transfer
		/// deciding whether the given JNI reference is taken over.
		/// </summary>
		public static Com.Albenix.Sdk.IGetMerchantPinInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Albenix.Sdk.IGetMerchantPinInterfaceListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.GetMerchantPinInterfaceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGetMerchantPinInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onReceivePinResult_Z;
#pragma warning disable 0169
		static Delegate GetOnReceivePinResult_ZHandler ()
		{
			if (cb_onReceivePinResult_Z == null)
				cb_onReceivePinResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnReceivePinResult_Z);
			return cb_onReceivePinResult_Z;
		}

		static void n_OnReceivePinResult_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer means the caller's reference is only looked up, not owned; the result
			// may be any managed implementor of the interface, not only an invoker.
			Com.Albenix.Sdk.IGetMerchantPinInterfaceListener __this = global::Java.Lang.Object.GetObject<Com.Albenix.Sdk.IGetMerchantPinInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivePinResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceivePinResult_Z;
		public unsafe void OnReceivePinResult (bool p0)
		{
			// Cached per instance, so each wrapper looks up "(Z)V", one boolean parameter and a
			// void return, on its first call only.
			if (id_onReceivePinResult_Z == IntPtr.Zero)
				id_onReceivePinResult_Z = JNIEnv.GetMethodID (class_ref, "onReceivePinResult", "(Z)V");
			// The stack-allocated argument array lives only until this method returns, which is
			// long enough because CallVoidMethod completes before returning.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReceivePinResult_Z, __args);
		}

	}
}
