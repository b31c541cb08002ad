/*
 * Wraps a Java object of the change-password handler type so that managed code can call
 * doChangePassword on it, and routes Java calls of that method into managed implementations. Class
 * pinning, validation and disposal follow the same pattern as the callback invoker. The difference
 * is the string argument: it must become a Java string before the outgoing call, and it is
 * converted back to a managed string on the incoming side.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Managepassword
{
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/managepassword/ICLManagePasswordHandler", DoNotGenerateAcw=true)]
	internal class ICLManagePasswordHandlerInvoker : global::Java.Lang.Object, ICLManagePasswordHandler
	{

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/managepassword/ICLManagePasswordHandler");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLManagePasswordHandlerInvoker); }
		}

		public static ICLManagePasswordHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLManagePasswordHandler> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the handler type before the base constructor stores it. A
		/// mismatch throws InvalidCastException that names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.managepassword.ICLManagePasswordHandler"));
			}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's own class, which the doChangePassword method ID
		/// lookup uses.
		/// </summary>
		public ICLManagePasswordHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		static Delegate cb_doChangePassword_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetDoChangePassword_Ljava_lang_String_Handler ()
		{
			if (cb_doChangePassword_Ljava_lang_String_ == null)
				cb_doChangePassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoChangePassword_Ljava_lang_String_);
			return cb_doChangePassword_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString builds a managed string from the Java string, and DoNotTransfer leaves
		/// the Java reference with its caller.
		/// </summary>
		static void n_DoChangePassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoChangePassword (p0);
		}

		IntPtr id_doChangePassword_Ljava_lang_String_;

		public unsafe void DoChangePassword (string p0)
		{
			if (id_doChangePassword_Ljava_lang_String_ == IntPtr.Zero)
				id_doChangePassword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doChangePassword", "(Ljava/lang/String;)V");
			// NewString creates a Java string as a local reference that this method owns. It is
			// deleted right after the call, so repeated calls do not fill the local reference
			// table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_doChangePassword_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
