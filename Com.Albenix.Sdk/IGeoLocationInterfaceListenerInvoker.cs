/*
 * Lets C# code call into a Java object that implements GeoLocationInterfaceListener, and lets Java
 * calls on that interface reach managed implementations. Construction validates the handle, then
 * caches a global reference to the object's own class. OnReceiveErrorMsg looks up the Java method
 * id once on that class and calls it with the int packed as a JValue. The static
 * n_OnReceiveErrorMsg_I path runs the other way, resolving the managed object for a Java handle
 * and calling its OnReceiveErrorMsg.
 */
using System;
using System.Runtime;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='GeoLocationInterfaceListener']"
	[global::Android.Runtime.Register ("com/albenix/sdk/GeoLocationInterfaceListener", DoNotGenerateAcw=true)]
	internal class IGeoLocationInterfaceListenerInvoker : Java.Lang.Object, Com.Albenix.Sdk.IGeoLocationInterfaceListener
	{		
		/// <summary>
		/// Resolved once, on type initialisation; Validate uses it only for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/GeoLocationInterfaceListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGeoLocationInterfaceListenerInvoker); }
		}

		public static Com.Albenix.Sdk.IGeoLocationInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Albenix.Sdk.IGeoLocationInterfaceListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.GeoLocationInterfaceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deletion means a second Dispose call does not delete the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGeoLocationInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that stops being valid when the current JNI
			// frame ends. It is therefore promoted to a global one for the wrapper's lifetime, and
			// the local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onReceiveErrorMsg_I;
#pragma warning disable 0169
		static Delegate GetOnReceiveErrorMsg_IHandler ()
		{
			if (cb_onReceiveErrorMsg_I == null)
				cb_onReceiveErrorMsg_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReceiveErrorMsg_I);
			return cb_onReceiveErrorMsg_I;
		}

		static void n_OnReceiveErrorMsg_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Albenix.Sdk.IGeoLocationInterfaceListener __this = global::Java.Lang.Object.GetObject<Com.Albenix.Sdk.IGeoLocationInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveErrorMsg (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveErrorMsg_I;
		public unsafe void OnReceiveErrorMsg (int p0)
		{
			if (id_onReceiveErrorMsg_I == IntPtr.Zero)
				id_onReceiveErrorMsg_I = JNIEnv.GetMethodID (class_ref, "onReceiveErrorMsg", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveErrorMsg_I, __args);
		}

	}
}
