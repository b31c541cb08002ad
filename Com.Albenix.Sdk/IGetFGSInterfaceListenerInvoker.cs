/*
 * Wraps a Java object implementing GetFGSInterfaceListener so managed code can call its
 * onReceiveFGSMessage method, and routes Java calls of that method into managed implementations.
 * Both directions convert the string. Outgoing calls build a Java string and free its local
 * reference after the call, while incoming calls read the Java string into a managed one before
 * dispatch. The method id and the callback delegate are each looked up once and cached.
 */
using System;
using System.Text;
using System.Runtime;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='GetFGSInterfaceListener']"
	[global::Android.Runtime.Register ("com/albenix/sdk/GetFGSInterfaceListener", DoNotGenerateAcw=true)]
	internal class IGetFGSInterfaceListenerInvoker : Java.Lang.Object, Com.Albenix.Sdk.IGetFGSInterfaceListener
	{		
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/GetFGSInterfaceListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGetFGSInterfaceListenerInvoker); }
		}

		public static Com.Albenix.Sdk.IGetFGSInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Albenix.Sdk.IGetFGSInterfaceListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's actual Java class when the handle is not
		/// a GetFGSInterfaceListener, so the base constructor never wraps a wrong object.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.GetFGSInterfaceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGetFGSInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onReceiveFGSMessage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and returns the cached instance afterward; the
		/// Action's three IntPtrs are the JNI environment, the receiver, and the string still as a
		/// raw handle.
		/// </summary>
		static Delegate GetOnReceiveFGSMessage_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveFGSMessage_Ljava_lang_String_ == null)
				cb_onReceiveFGSMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveFGSMessage_Ljava_lang_String_);
			return cb_onReceiveFGSMessage_Ljava_lang_String_;
		}

		static void n_OnReceiveFGSMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Albenix.Sdk.IGetFGSInterfaceListener __this = global::Java.Lang.Object.GetObject<Com.Albenix.Sdk.IGetFGSInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java caller owning native_p0, so this conversion does not
			// release it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveFGSMessage (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveFGSMessage_Ljava_lang_String_;
		public unsafe void OnReceiveFGSMessage (string p0)
		{
			// Fetched from class_ref on the first call and reused; "(Ljava/lang/String;)V" means
			// one String parameter and a void return.
			if (id_onReceiveFGSMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveFGSMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveFGSMessage", "(Ljava/lang/String;)V");
			// This local reference belongs to this method, which is why it is deleted after
			// CallVoidMethod.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveFGSMessage_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
