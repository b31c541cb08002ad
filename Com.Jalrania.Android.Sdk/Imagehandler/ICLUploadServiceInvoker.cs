/*
 * Lets managed code hold and call a Java object that implements the upload-service callback
 * interface. The constructor checks that the object is an instance of the interface, then keeps a
 * global reference to its actual Java class. The IDs for onUploadError and onUploadSuccess are
 * looked up against that class on first call and cached per instance. Calls go straight to the
 * Java object, while the n_ methods route calls arriving from Java to the managed ICLUploadService
 * peer that wraps the object.
 */
using Android.Runtime;
using System;
using Java.Lang;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Imagehandler {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLUploadService']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/imagehandler/ICLUploadService", DoNotGenerateAcw=true)]
	internal class ICLUploadServiceInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadService {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface. Because of
		/// this, the method IDs below are instance fields rather than static ones.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		IntPtr id_onUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		static Delegate cb_onUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		IntPtr id_onUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLUploadServiceInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for the handle, typed as the interface rather than as this
		/// invoker.
		/// </summary>
		public static new global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadService> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A Java object that does not implement
		/// the interface fails with an InvalidCastException naming its real class, before any
		/// wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.imagehandler.ICLUploadService"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose does not delete it
		/// twice. The base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLUploadServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			// valid across later JNI calls, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Called from Java with references borrowed from the JNI frame, hence DoNotTransfer. The
		/// call goes to the interface method on whatever managed peer wraps the object.
		/// </summary>
		static void n_OnUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUploadError (p0);
		}

		public unsafe void OnUploadError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onUploadError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// There is no threshold check here, so the call always goes through normal Java
			// dispatch to the object's own implementation.
			JNIEnv.CallVoidMethod  (Handle, id_onUploadError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate GetOnUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_Handler ()
		{
			if (cb_onUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ == null)
				cb_onUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_);
			return cb_onUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		}

		static void n_OnUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The upload response is wrapped as a CLUploadResponse peer before the interface
			// method is called.
			__this.OnUploadSuccess (p0);
		}

		public unsafe void OnUploadSuccess (global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse p0)
		{
			if (id_onUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ == IntPtr.Zero)
				id_onUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ = JNIEnv.GetMethodID (class_ref, "onUploadSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLUploadResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUploadSuccess_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_, __args);
		}

		/// <summary>
		/// Static reference to the interface itself. It is used only by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/imagehandler/ICLUploadService");
	}
}
