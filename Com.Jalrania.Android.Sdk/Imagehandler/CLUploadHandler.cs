/*
 * Exposes a Java upload handler class to managed code through JNI, in both directions. Calls made
 * from managed code, such as DoUpload and the upload and network or session callbacks, look up the
 * Java method ID once, cache it in a static field, and invoke the Java method on the peer's
 * Handle. For each of these members, a static n_ method and a lazily built delegate let Java call
 * into a managed override: the n_ method turns raw JNI handles into managed objects and calls the
 * virtual member. In each wrapper the ThresholdType check chooses between a virtual Java call and
 * a nonvirtual one, so a subclass's call to the base member does not loop back into itself. The
 * constructor must run first, so that Handle refers to a live Java object before any wrapper is
 * used.
 */
using System;
using System.Text;

using Android.Content;
using Android.Runtime;
using Android.OS;

namespace Com.Jalrania.Android.Sdk.Imagehandler
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']"
	[global::Android.Runtime.Register("com/jalrania/android/sdk/imagehandler/CLUploadHandler", DoNotGenerateAcw=true)]
	public class CLUploadHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadHandler
	{
		/// <summary>
		/// Holds the Java class reference. FindClass fills it on first use and returns the stored
		/// value after that, so every instance shares one lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every method ID lookup in this class goes through this reference. Each ID
				// therefore belongs to this Java class, not to a subclass's Java class.
				return JNIEnv.FindClass ("com/jalrania/android/sdk/imagehandler/CLUploadHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared against the running object's type in each
		/// wrapper, to tell an exact instance of this class from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLUploadHandler); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether this peer takes ownership of the passed reference.
		/// </summary>
		protected CLUploadHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']/constructor[@name='CLUploadHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.imagehandler.ICLUploadService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/imagehandler/ICLUploadService;)V", "")]
		public unsafe CLUploadHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadService uploadService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java instance may already be attached, as when the runtime builds the peer for an
			// existing Java object. In that case, creating another would leave two Java objects
			// behind one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/imagehandler/ICLUploadService;)V";
			try {
				// The two arguments are packed into JValue slots on the stack, in the order the
				// JNI signature gives: Context first, then the upload service. The array lives
				// only for this call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (uploadService);
				// A managed subclass has its own registered Java class. The instance is therefore
				// created from GetType(), so that Java calls to overridden methods reach managed
				// code. This path returns early because the cached constructor ID belongs to this
				// class only.
				if (GetType () != typeof (CLUploadHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The constructor ID is looked up only while the static field is still zero. Later
				// constructions reuse it.
				if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_imagehandler_ICLUploadService_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_imagehandler_ICLUploadService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/imagehandler/ICLUploadService;)V");
				// Creation is split in two steps so that Handle is set before the Java constructor
				// body runs. Calls that the constructor makes back into managed code can then find
				// this peer. TransferLocalRef hands the new local reference to SetHandle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_imagehandler_ICLUploadService_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_imagehandler_ICLUploadService_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_imagehandler_ICLUploadService_;
		/// <summary>
		/// Kept in a static field, so the delegate is built once and stays reachable for as long as
		/// Java may call through it.
		/// </summary>
		static Delegate cb_doUpload_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DoUpload names this getter. The runtime uses it to bind the
		/// Java doUpload native method to n_DoUpload when a managed subclass overrides DoUpload.
		/// </summary>
		static Delegate GetDoUpload_Ljava_lang_String_Handler ()
		{
			if (cb_doUpload_Ljava_lang_String_ == null)
				cb_doUpload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoUpload_Ljava_lang_String_);
			return cb_doUpload_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry point. Both handles are read with DoNotTransfer because the Java
		/// caller owns them, and they stay valid only for this call. The call goes through the
		/// virtual DoUpload, so a subclass override runs.
		/// </summary>
		static void n_DoUpload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoPath)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string photoPath = JNIEnv.GetString (native_photoPath, JniHandleOwnership.DoNotTransfer);
			__this.DoUpload (photoPath);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first DoUpload call, which fills it. Calls after that skip the
		/// lookup.
		/// </summary>
		static IntPtr id_doUpload_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']/method[@name='doUpload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("doUpload", "(Ljava/lang/String;)V", "GetDoUpload_Ljava_lang_String_Handler")]
		public virtual unsafe void DoUpload (string photoPath)
		{
			if (id_doUpload_Ljava_lang_String_ == IntPtr.Zero)
				id_doUpload_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doUpload", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference from the managed path. The finally
			// block deletes it even when the Java call throws, so repeated uploads do not pile up
			// local references.
			IntPtr native_photoPath = JNIEnv.NewString (photoPath);
			try { 
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_photoPath);
				// For an exact instance, a plain virtual call lets Java dispatch normally. A
				// subclass's Java class routes doUpload back into managed DoUpload, so a virtual
				// call from base.DoUpload would land here again without end. The nonvirtual call
				// runs this class's Java body instead, and it looks up the method ID on every call
				// rather than caching it.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doUpload_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doUpload", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_photoPath);
			}
		}

		/// <summary>
		/// Same lazy, static caching as the DoUpload delegate. It is bound only when a managed
		/// subclass overrides OnHandleNoNetwork.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
		#pragma warning disable 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// The callback has no arguments besides the target object, so only the peer lookup is
		/// needed before the virtual call.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
		#pragma warning restore 0169

		static IntPtr id_onHandleNoNetwork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override void OnHandleNoNetwork ()
		{
			// This overrides a base handler member. It carries no arguments, so the Java method is
			// called without a JValue array.
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
			// The same exact-type test as in DoUpload. A subclass calling the base member reaches
			// the Java body through a nonvirtual call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleNoNetwork);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
		}

		/// <summary>
		/// Delegate for the session callback, created on first request and then reused.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;
		#pragma warning disable 0169
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Maps the Java this-reference to its managed peer and runs the possibly overridden
		/// OnHandleSessionNotValid.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
		#pragma warning restore 0169

		static IntPtr id_onHandleSessionNotValid;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override void OnHandleSessionNotValid ()
		{
			// The method ID is cached on first use. After that the call follows the same dispatch
			// rule as the other wrappers.
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleSessionNotValid);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
		}

		/// <summary>
		/// Delegate cache for the success callback. It is filled the first time the runtime asks
		/// for the handler.
		/// </summary>
		static Delegate cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		#pragma warning disable 0169
		static Delegate GetOnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_Handler ()
		{
			if (cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ == null)
				cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_);
			return cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		}

		/// <summary>
		/// Wraps both the handler and the response with DoNotTransfer. The managed CLUploadResponse
		/// therefore does not take ownership of Java's reference.
		/// </summary>
		static void n_OnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnUploaded (response);
		}
		#pragma warning restore 0169

		static IntPtr id_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']/method[@name='onUploaded' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.imagehandler.CLUploadResponse']]"
		[Register ("onUploaded", "(Lcom/jalrania/android/sdk/imagehandler/CLUploadResponse;)V", "GetOnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_Handler")]
		public virtual unsafe void OnUploaded (global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse response)
		{
			// The signature names the response class in the imagehandler package. A mismatch here
			// would make GetMethodID fail.
			if (id_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ == IntPtr.Zero)
				id_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ = JNIEnv.GetMethodID (class_ref, "onUploaded", "(Lcom/jalrania/android/sdk/imagehandler/CLUploadResponse;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue carries the Java handle of the response wrapper. The caller still owns
				// that object, so nothing is deleted after the call, unlike the string argument in
				// DoUpload.
				__args [0] = new JValue (response);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUploaded", "(Lcom/jalrania/android/sdk/imagehandler/CLUploadResponse;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the callback taken when an upload already exists.
		/// </summary>
		static Delegate cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_;
		#pragma warning disable 0169
		static Delegate GetOnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// The error response is wrapped without taking ownership, then passed to the virtual
		/// OnUploadedExist.
		/// </summary>
		static void n_OnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnUploadedExist (errorResponse);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The error callbacks take CLErrorResponse from com.jalrania.android.sdk, not the
		/// imagehandler package. The JNI signature must name that package, or the method lookup
		/// fails.
		/// </summary>
		static IntPtr id_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']/method[@name='onUploadedExist' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onUploadedExist", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnUploadedExist (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onUploadedExist", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (errorResponse);
				// An exact instance makes a virtual call. A subclass makes a nonvirtual call to
				// this class's Java body, with the method ID looked up on each call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUploadedExist", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the upload failure callback.
		/// </summary>
		static Delegate cb_onUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_;
		#pragma warning disable 0169
		static Delegate GetOnUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Converts the handles the same way as the exists callback, then dispatches to the virtual
		/// OnUploadedFailed.
		/// </summary>
		static void n_OnUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnUploadedFailed (errorResponse);
		}
		#pragma warning restore 0169

		static IntPtr id_onUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']/method[@name='onUploadedFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onUploadedFailed", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnUploadedFailed (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Cached on first use. It shares its argument type with onUploadedExist, so both
			// lookups name the same error response class.
			if (id_onUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onUploadedFailed", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (errorResponse);
				// The same exact-type test as the other wrappers. It is skipped by neither path,
				// since both pass the error response handle.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUploadedFailed", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
			} finally {
			}
		}

	}
}
