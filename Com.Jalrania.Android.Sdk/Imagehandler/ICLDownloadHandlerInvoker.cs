/*
 * Wraps a Java object that implements the ICLDownloadHandler interface so managed code can call
 * its doDownload method, and supplies the static callback through which Java reaches a managed
 * implementation of the same interface. The constructor checks the handle against the interface
 * class and holds the object's runtime class in a global reference. DoDownload looks up its method
 * ID on that class the first time it is called and reuses it afterwards, and Dispose releases the
 * class reference.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Imagehandler {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLDownloadHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/imagehandler/ICLDownloadHandler", DoNotGenerateAcw=true)]
	internal class ICLDownloadHandlerInvoker : Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandler {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/imagehandler/ICLDownloadHandler");
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, used for method ID lookups
		/// and freed in Dispose.
		/// </summary>
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLDownloadHandlerInvoker); }
		}

		public static global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.imagehandler.ICLDownloadHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLDownloadHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is valid only in the current native
			// frame, so it is promoted to a global reference kept until Dispose and the local one
			// is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_doDownload_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoDownload_Ljava_lang_String_Handler ()
		{
			if (cb_doDownload_Ljava_lang_String_ == null)
				cb_doDownload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoDownload_Ljava_lang_String_);
			return cb_doDownload_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls doDownload on an object backed by managed code;
		/// DoNotTransfer leaves the incoming local references owned by the JNI caller.
		/// </summary>
		static void n_DoDownload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoDownload (p0);
		}
#pragma warning restore 0169

		IntPtr id_doDownload_Ljava_lang_String_;
		public unsafe void DoDownload (string p0)
		{
			if (id_doDownload_Ljava_lang_String_ == IntPtr.Zero)
				id_doDownload_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doDownload", "(Ljava/lang/String;)V");
			// The Java string is a local reference and is deleted right after the call, so
			// repeated calls do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_doDownload_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
