/*
 * Lets .NET code and a Java object implementing the activity interface call each other through
 * JNI, for its single method, which takes a string. The constructor validates the handle and holds
 * a global reference to the object's class until Dispose. Outgoing calls cache the method ID on
 * first use. The static n_ path forwards calls from Java to the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/interface[@name='CLCommonActivityInterface']"
		[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/ingenico/CLCommonActivityInterface", DoNotGenerateAcw=true)]
	internal class ICLCommonActivityInterfaceInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLCommonActivityInterface {

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLCommonActivityInterfaceInvoker); }
		}

		public static global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLCommonActivityInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLCommonActivityInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.companion.reader.ingenico.CLCommonActivityInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor. The class is then held as a global reference
		/// and the temporary local reference is freed.
		/// </summary>
		public ICLCommonActivityInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onStateChanged_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnStateChanged_Ljava_lang_String_Handler ()
		{
			if (cb_onStateChanged_Ljava_lang_String_ == null)
				cb_onStateChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStateChanged_Ljava_lang_String_);
			return cb_onStateChanged_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the managed target and copies the string without taking ownership of either
		/// Java reference.
		/// </summary>
		static void n_OnStateChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLCommonActivityInterface __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLCommonActivityInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStateChanged_Ljava_lang_String_;
		/// <summary>
		/// "(Ljava/lang/String;)V" means one String argument and a void return. The new local
		/// string reference is deleted after the call so it does not build up.
		/// </summary>
		public unsafe void OnStateChanged (string p0)
		{
			if (id_onStateChanged_Ljava_lang_String_ == IntPtr.Zero)
				id_onStateChanged_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onStateChanged_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Resolved once at static initialization and used only by Validate to check instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/companion/reader/ingenico/CLCommonActivityInterface");
	}
}
