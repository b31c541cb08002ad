/*
 * Wraps a Java object implementing ICLSetPhoto so managed code can invoke its onUploaded and
 * onUploadedExist callbacks, and exposes the static entry points Java calls when the interface is
 * implemented in managed code. Construction validates the handle and keeps a global reference to
 * the object's class, from which both outgoing methods lazily resolve and cache their method IDs.
 * Dispose releases that reference. onUploaded carries a CLUploadResponse, while onUploadedExist
 * carries a CLErrorResponse.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Imagehandler {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLSetPhoto']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/imagehandler/ICLSetPhoto", DoNotGenerateAcw=true)]
	internal class ICLSetPhotoInvoker : Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto {
		/// <summary>
		/// Interface class reference used only to test incoming handles in Validate; the runtime
		/// class in class_ref is what method lookups use.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/imagehandler/ICLSetPhoto");
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLSetPhotoInvoker); }
		}

		public static global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.imagehandler.ICLSetPhoto"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base disposal and clears it, so calling Dispose
		/// again does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// A handle that is not an ICLSetPhoto instance makes Validate throw InvalidCastException
		/// before the base constructor runs.
		/// </summary>
		public ICLSetPhotoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is promoted to a global one and then
			// deleted, because local references do not survive past the current native call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for onUploaded once and caches it statically; later requests return
		/// the same instance.
		/// </summary>
		static Delegate GetOnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_Handler ()
		{
			if (cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ == null)
				cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_);
			return cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		}

		/// <summary>
		/// Wraps the Java receiver and CLUploadResponse without taking ownership of either handle,
		/// then calls the managed OnUploaded.
		/// </summary>
		static void n_OnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUploaded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		public unsafe void OnUploaded (global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse p0)
		{
			// Method ID is resolved on first use and kept per instance, so later calls skip the
			// JNI lookup.
			if (id_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ == IntPtr.Zero)
				id_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ = JNIEnv.GetMethodID (class_ref, "onUploaded", "(Lcom/jalrania/android/sdk/imagehandler/CLUploadResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// The response's own handle goes into the argument slot, so no local reference is
			// created and nothing is deleted after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_, __args);
		}

		static Delegate cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Same path as onUploaded, but the argument is wrapped as a CLErrorResponse and forwarded
		/// to OnUploadedExist.
		/// </summary>
		static void n_OnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUploadedExist (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnUploadedExist (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Looks up onUploadedExist with a CLErrorResponse parameter on the instance's runtime
			// class the first time, then reuses the cached ID.
			if (id_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onUploadedExist", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

	}
}
