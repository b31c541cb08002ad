/*
 * Wraps a Java object implementing ICLUploadHandler so managed code can call its doUpload method
 * with a string, and supplies the static callback that routes a Java call on a managed
 * implementation to DoUpload. It follows the same pattern as the download handler wrapper: a
 * validated handle, a global reference to the runtime class that Dispose frees, a method ID cached
 * on first use, and a temporary Java string released after each call.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Imagehandler {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLUploadHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/imagehandler/ICLUploadHandler", DoNotGenerateAcw=true)]
	internal class ICLUploadHandlerInvoker : Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadHandler {
		/// <summary>
		/// Interface class reference, looked up once for the type and used only by Validate to
		/// reject handles of another Java type.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/imagehandler/ICLUploadHandler");
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLUploadHandlerInvoker); }
		}

		public static global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.imagehandler.ICLUploadHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLUploadHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is fetched from the already stored Handle, and the local reference is
			// swapped for a global one that lives until Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_doUpload_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the native-callable delegate for doUpload and caches it in a static field
		/// for reuse.
		/// </summary>
		static Delegate GetDoUpload_Ljava_lang_String_Handler ()
		{
			if (cb_doUpload_Ljava_lang_String_ == null)
				cb_doUpload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoUpload_Ljava_lang_String_);
			return cb_doUpload_Ljava_lang_String_;
		}

		static void n_DoUpload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string without taking ownership of the JNI
			// reference, then passed to the managed DoUpload.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoUpload (p0);
		}
#pragma warning restore 0169

		IntPtr id_doUpload_Ljava_lang_String_;
		public unsafe void DoUpload (string p0)
		{
			if (id_doUpload_Ljava_lang_String_ == IntPtr.Zero)
				id_doUpload_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doUpload", "(Ljava/lang/String;)V");
			// Creates a local Java string for the argument, which is deleted once the call returns
			// so repeated uploads do not accumulate local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_doUpload_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
