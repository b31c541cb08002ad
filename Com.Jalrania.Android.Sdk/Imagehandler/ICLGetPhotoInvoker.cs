/*
 * Wraps a Java object implementing ICLGetPhoto so managed code can raise its three callbacks,
 * onDownloadFailed, onDownloaded and onDownloading, and provides the static entry points Java uses
 * when a managed class implements the interface. Each callback follows the same path: a lazily
 * created delegate receives the raw JNI handles, wraps them without taking ownership and forwards
 * to the managed method. The outgoing methods resolve a per-instance method ID on class_ref and
 * call it with a one-element JValue array. onDownloading differs by passing an array, which is
 * copied across JNI in both directions around the call.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Imagehandler {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLGetPhoto']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/imagehandler/ICLGetPhoto", DoNotGenerateAcw=true)]
	internal class ICLGetPhotoInvoker : Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/imagehandler/ICLGetPhoto");
		/// <summary>
		/// Global reference to the wrapped object's runtime class; every outgoing method looks up
		/// its ID here, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Reports the object's own Java class and this invoker type to the Java.Lang.Object base,
		/// which uses them when choosing between virtual and non-virtual JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLGetPhotoInvoker); }
		}

		public static global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.imagehandler.ICLGetPhoto"));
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
		/// The handle is type-checked by Validate before the base constructor stores it; the class
		/// reference is then promoted from local to global so it outlives this native frame.
		/// </summary>
		public ICLGetPhotoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
#pragma warning disable 0169
		static Delegate GetOnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
		{
			if (cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
				cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
			return cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		}

		/// <summary>
		/// Wraps the Java receiver and the CLDownloadImageResponse argument, then dispatches to the
		/// managed OnDownloadFailed.
		/// </summary>
		static void n_OnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadFailed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		/// <summary>
		/// The response is passed by its existing handle, so no temporary reference is created or
		/// released.
		/// </summary>
		public unsafe void OnDownloadFailed (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0)
		{
			if (id_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == IntPtr.Zero)
				id_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNIEnv.GetMethodID (class_ref, "onDownloadFailed", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onDownloaded, filled on first request by its getter and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
#pragma warning disable 0169
		static Delegate GetOnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
		{
			if (cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
				cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
			return cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		}

		/// <summary>
		/// Identical to the failure path except that it forwards to OnDownloaded.
		/// </summary>
		static void n_OnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloaded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		public unsafe void OnDownloaded (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0)
		{
			if (id_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == IntPtr.Zero)
				id_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNIEnv.GetMethodID (class_ref, "onDownloaded", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onDownloading, whose Java signature takes an array of java.lang.Void.
		/// </summary>
		static Delegate cb_onDownloading_arrayLjava_lang_Void_;
#pragma warning disable 0169
		static Delegate GetOnDownloading_arrayLjava_lang_Void_Handler ()
		{
			if (cb_onDownloading_arrayLjava_lang_Void_ == null)
				cb_onDownloading_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloading_arrayLjava_lang_Void_);
			return cb_onDownloading_arrayLjava_lang_Void_;
		}

		static void n_OnDownloading_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed Java.Lang.Void array,
			// so the managed callee works on a copy rather than the Java array itself.
			global::Java.Lang.Void[] p0 = (global::Java.Lang.Void[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
			__this.OnDownloading (p0);
			// Writes the managed array back into the Java array after the callee returns, so
			// element changes it made are visible to the Java caller; skipped when p0 is null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_onDownloading_arrayLjava_lang_Void_;
		public unsafe void OnDownloading (global::Java.Lang.Void[] p0)
		{
			if (id_onDownloading_arrayLjava_lang_Void_ == IntPtr.Zero)
				id_onDownloading_arrayLjava_lang_Void_ = JNIEnv.GetMethodID (class_ref, "onDownloading", "([Ljava/lang/Void;)V");
			// NewArray builds a fresh Java array holding the elements of p0, returned as a local
			// reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDownloading_arrayLjava_lang_Void_, __args);
			// After the call the Java array's elements are copied back into p0 so changes made on
			// the Java side reach the caller, and only then is the local reference released; the
			// whole block is skipped for a null p0.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
