/*
 * Wraps a Java object implementing ICLDownloadService so managed code can raise its two result
 * callbacks, onDownloadImageSuccess and onDownloadImageError, and provides the static entry points
 * Java uses when a managed class implements the interface. Incoming calls go through a lazily
 * created, statically cached delegate that wraps the raw JNI handles and forwards to the managed
 * method. Outgoing calls resolve a per-instance method ID against class_ref on first use and pass
 * the response object in a one-element JValue array. The global class reference taken in the
 * constructor is the shared state all outgoing calls depend on, and Dispose frees it.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Imagehandler {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLDownloadService']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/imagehandler/ICLDownloadService", DoNotGenerateAcw=true)]
	internal class ICLDownloadServiceInvoker : Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService {
		/// <summary>
		/// Class reference for the interface itself, looked up once when the type is first used and
		/// consulted only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/imagehandler/ICLDownloadService");
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLDownloadServiceInvoker); }
		}

		public static global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose Java object is not an instance of the interface, naming the
		/// object's actual Java class in the InvalidCastException message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.imagehandler.ICLDownloadService"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete means a second Dispose skips DeleteGlobalRef instead
		/// of releasing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base constructor argument, so a handle of the wrong Java type
		/// throws before any wrapper state is set up.
		/// </summary>
		public ICLDownloadServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate on first request and keeps it in a static field, so
		/// later requests reuse one instance that stays reachable while the type is loaded.
		/// </summary>
		static Delegate GetOnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Called from Java with the target object and a CLErrorResponse handle; both are wrapped
		/// without taking ownership and the call is forwarded to the managed OnDownloadImageError.
		/// </summary>
		static void n_OnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadImageError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onDownloadImageError; IntPtr.Zero means it has not been looked up yet for
		/// this instance.
		/// </summary>
		IntPtr id_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnDownloadImageError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onDownloadImageError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue takes the response object's existing handle, so unlike the string-based
			// methods no local reference is created here and none needs deleting.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
#pragma warning disable 0169
		static Delegate GetOnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
		{
			if (cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
				cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
			return cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		}

		/// <summary>
		/// Same path as the error callback, except the argument is wrapped as a
		/// CLDownloadImageResponse and forwarded to OnDownloadImageSuccess.
		/// </summary>
		static void n_OnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadImageSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		public unsafe void OnDownloadImageSuccess (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0)
		{
			// The lookup is made on class_ref rather than the interface class, so it resolves
			// against the concrete Java class of this instance.
			if (id_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == IntPtr.Zero)
				id_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNIEnv.GetMethodID (class_ref, "onDownloadImageSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_, __args);
		}

	}
}
