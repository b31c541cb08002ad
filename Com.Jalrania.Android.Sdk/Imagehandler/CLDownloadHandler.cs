/*
 * Exposes a Java download handler to managed code through JNI, and lets Java reach managed
 * overrides of its methods. The constructor creates the Java object from a Context and a download
 * service. DoDownload passes an image URL to Java. OnDownloaded and OnDownloadFailed take a
 * CLDownloadImageResponse, OnDownloading takes a Void array, and the two OnHandle methods take
 * nothing. Each method has a managed wrapper that calls into Java and a static n_ callback that
 * Java calls to reach the managed virtual method. The class reference and method IDs sit in static
 * fields and are shared by every instance once the first lookup fills them. A call is made
 * virtually or non-virtually depending on whether the runtime type is exactly CLDownloadHandler.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Imagehandler
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']"
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/imagehandler/CLDownloadHandler", DoNotGenerateAcw=true)]
	public class CLDownloadHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandler, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto
	{

		/// <summary>
		/// Holds the Java class reference; JNIEnv.FindClass fills it through the ref argument, so
		/// the class lookup is paid only while it is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/imagehandler/CLDownloadHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what each wrapper compares GetType() against to
		/// decide between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLDownloadHandler); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected CLDownloadHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}




		/// <summary>
		/// Constructor method ID, filled on the first construction of an exact CLDownloadHandler
		/// and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_imagehandler_ICLDownloadService_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/constructor[@name='CLDownloadHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.imagehandler.ICLDownloadService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/imagehandler/ICLDownloadService;)V", "")]
		public unsafe CLDownloadHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService downloadService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so creating a second one
			// here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/imagehandler/ICLDownloadService;)V";
			try {
				// The two JNI arguments follow the order of the constructor signature in __id: the
				// Context first, then the download service.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (downloadService);

				// For a managed subclass, the Java object is created from the Java type mapped to
				// GetType() rather than from class_ref, so that Java calls can reach the
				// subclass's overrides.
				if (GetType () != typeof (CLDownloadHandler)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Exact-type path: the constructor ID is looked up on class_ref once and then
				// reused.
				if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_imagehandler_ICLDownloadService_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_imagehandler_ICLDownloadService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/imagehandler/ICLDownloadService;)V");
				// TransferLocalRef lets the wrapper take ownership of the local reference that
				// StartCreateInstance returns.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_imagehandler_ICLDownloadService_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_imagehandler_ICLDownloadService_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, named as the connector in the Register attribute on DoDownload
		/// and built on first request.
		/// </summary>
		static Delegate cb_doDownload_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_DoDownload once with JNINativeWrapper.CreateDelegate and returns the same
		/// delegate on every later request.
		/// </summary>
		static Delegate GetDoDownload_Ljava_lang_String_Handler ()
		{
			if (cb_doDownload_Ljava_lang_String_ == null)
				cb_doDownload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoDownload_Ljava_lang_String_);
			return cb_doDownload_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls doDownload on an object that has a managed peer. It finds the
		/// managed wrapper, converts the Java string, and dispatches to the virtual DoDownload so
		/// an override runs. DoNotTransfer is used because the caller keeps ownership of both
		/// references.
		/// </summary>
		static void n_DoDownload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageUrl)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string imageUrl = JNIEnv.GetString (native_imageUrl, JniHandleOwnership.DoNotTransfer);
			__this.DoDownload (imageUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java doDownload, shared by all instances after the first call.
		/// </summary>
		static IntPtr id_doDownload_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/method[@name='doDownload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("doDownload", "(Ljava/lang/String;)V", "GetDoDownload_Ljava_lang_String_Handler")]
		public virtual unsafe void DoDownload (string imageUrl)
		{
			if (id_doDownload_Ljava_lang_String_ == IntPtr.Zero)
				id_doDownload_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doDownload", "(Ljava/lang/String;)V");
			// NewString creates a local reference, and the finally block deletes it even when the
			// Java call throws, so repeated calls do not pile up local references.
			IntPtr native_imageUrl = JNIEnv.NewString (imageUrl);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_imageUrl);
				// When GetType() is exactly CLDownloadHandler, a plain virtual call is made. A
				// subclass instead gets a non-virtual call to this class's Java method, for
				// example when an override calls base.DoDownload, which avoids Java dispatching
				// back into the override. The non-virtual path looks up the method ID on every
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doDownload_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doDownload", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_imageUrl);
			}
		}

		/// <summary>
		/// Cached callback delegate for onDownloadFailed, built on first request.
		/// </summary>
		static Delegate cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onDownloadFailed delegate once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetOnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
		{
			if (cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
				cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
			return cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		}

		/// <summary>
		/// Java-to-managed entry for onDownloadFailed. It wraps both the handler and the response
		/// without taking ownership, then calls the virtual method.
		/// </summary>
		static void n_OnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadFailed (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java onDownloadFailed.
		/// </summary>
		static IntPtr id_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/method[@name='onDownloadFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.imagehandler.CLDownloadImageResponse']]"
		[Register ("onDownloadFailed", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler")]
		public virtual unsafe void OnDownloadFailed (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse response)
		{
			if (id_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == IntPtr.Zero)
				id_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNIEnv.GetMethodID (class_ref, "onDownloadFailed", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V");
			// The response is passed as its existing handle, so no local reference is created here
			// and nothing needs deleting, unlike in DoDownload.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);
			// The same exact-type check as DoDownload picks between a virtual and a non-virtual
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDownloadFailed", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for onDownloaded.
		/// </summary>
		static Delegate cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onDownloaded delegate once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetOnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
		{
			if (cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
				cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
			return cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		}

		/// <summary>
		/// Java-to-managed entry for onDownloaded. It resolves the handler and response wrappers
		/// and calls the virtual OnDownloaded.
		/// </summary>
		static void n_OnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloaded (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java onDownloaded.
		/// </summary>
		static IntPtr id_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/method[@name='onDownloaded' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.imagehandler.CLDownloadImageResponse']]"
		[Register ("onDownloaded", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler")]
		public virtual unsafe void OnDownloaded (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse response)
		{
			if (id_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == IntPtr.Zero)
				id_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNIEnv.GetMethodID (class_ref, "onDownloaded", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V");
			// The single argument is the response's handle, matching the signature
			// (Lcom/.../CLDownloadImageResponse;)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDownloaded", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for onDownloading.
		/// </summary>
		static Delegate cb_onDownloading_arrayLjava_lang_Void_;
#pragma warning disable 0169
		static Delegate GetOnDownloading_arrayLjava_lang_Void_Handler ()
		{
			if (cb_onDownloading_arrayLjava_lang_Void_ == null)
				cb_onDownloading_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloading_arrayLjava_lang_Void_);
			return cb_onDownloading_arrayLjava_lang_Void_;
		}

		/// <summary>
		/// Converts the Java array into a managed Void[] before calling the override.
		/// </summary>
		static void n_OnDownloading_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Void[] value = (global::Java.Lang.Void[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
			__this.OnDownloading (value);
			// After the override returns, its element changes are copied back into the Java array
			// so the Java caller sees them. The check skips the copy when the converted array is
			// null.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java onDownloading.
		/// </summary>
		static IntPtr id_onDownloading_arrayLjava_lang_Void_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/method[@name='onDownloading' and count(parameter)=1 and parameter[1][@type='java.lang.Void[]']]"
		[Register ("onDownloading", "([Ljava/lang/Void;)V", "GetOnDownloading_arrayLjava_lang_Void_Handler")]
		public virtual unsafe void OnDownloading (global::Java.Lang.Void[] value)
		{
			if (id_onDownloading_arrayLjava_lang_Void_ == IntPtr.Zero)
				id_onDownloading_arrayLjava_lang_Void_ = JNIEnv.GetMethodID (class_ref, "onDownloading", "([Ljava/lang/Void;)V");
			// NewArray makes a Java array from value, and it is a local reference that this method
			// must release.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDownloading_arrayLjava_lang_Void_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDownloading", "([Ljava/lang/Void;)V"), __args);
			} finally {
				// Copies elements the Java side may have changed back into the managed array, then
				// deletes the local reference. All of this cleanup runs only when value is
				// non-null.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for onHandleNoNetwork.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		/// <summary>
		/// Builds the two-argument (env, this) delegate once, since the Java method takes no
		/// parameters.
		/// </summary>
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Java-to-managed entry for onHandleNoNetwork. It only needs the managed wrapper before
		/// calling the override.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java onHandleNoNetwork.
		/// </summary>
		static IntPtr id_onHandleNoNetwork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override void OnHandleNoNetwork ()
		{
			// This method overrides the base request handler's member, so base-class callers also
			// reach the Java method through this ID.
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
			// With no arguments, the calls pass no argument array.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleNoNetwork);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for onHandleSessionNotValid.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		/// <summary>
		/// Builds the no-parameter delegate once and reuses it.
		/// </summary>
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Java-to-managed entry for onHandleSessionNotValid, dispatching to the virtual override.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java onHandleSessionNotValid.
		/// </summary>
		static IntPtr id_onHandleSessionNotValid;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override void OnHandleSessionNotValid ()
		{
			// Looked up once on class_ref, and the same exact-type check as the other wrappers
			// follows.
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleSessionNotValid);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
		}

	}
}
