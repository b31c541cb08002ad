/*
 * Wraps a Java payment-history-detail handler object so C# code can call its methods and Java can
 * call back into C# overrides. Each Java method has three members: a cached method ID, a public or
 * protected C# method that forwards through JNI, and a static delegate plus an `n_` entry point
 * that Java uses to reach the C# override. The Java class reference is looked up once and shared
 * by every member; the constructor must set `Handle` before any other method is used. Every
 * forwarding method first caches its method ID. It then picks a virtual or non-virtual JNI call,
 * depending on whether the runtime type is this class or a C# subclass.
 */
using System;
using Android.Runtime;
using Android.Content;

namespace Com.Jalrania.Android.Sdk.Paymenthistorydetail
{
	/// <summary>
	/// Registers this type against the named Java class. `DoNotGenerateAcw=true` means no Java
	/// wrapper class is produced for this type itself, because the Java class already exists.
	/// </summary>
	[Register ("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailHandler", DoNotGenerateAcw=true)]
	public class CLPaymentHistoryDetailHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService, global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallback, global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandler
	{
		/// <summary>
		/// Global reference to the Java class, filled in on first use by `FindClass` through
		/// `class_ref`. It is shared by all instances and all method-ID lookups below.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Finds the Java class at most once. `FindClass` stores the result in `java_class_handle`
		/// by ref, and later reads return that cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose implementation the forwarding methods call non-virtually when the C#
		/// object is a subclass, so a `base` call reaches the Java code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with `GetType()` in each forwarding method. Equality means no C# subclass is
		/// involved, so a plain virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLPaymentHistoryDetailHandler); }
		}

		#region Constructors
		/// <summary>
		/// Used when Java hands an existing object to C#. It wraps `javaReference` under the given
		/// ownership rule instead of creating a new Java object.
		/// </summary>
		protected CLPaymentHistoryDetailHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the two-argument Java constructor. It is fetched on the first
		/// direct construction of this exact type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_paymenthistorydetail_ICLPaymentHistoryDetailService_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistorydetail']/class[@name='CLPaymentHistoryDetailHandler']/constructor[@name='CLPaymentHistoryDetailHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.paymenthistorydetail.ICLPaymentHistoryDetailService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/paymenthistorydetail/ICLPaymentHistoryDetailService;)V", "")]
		public unsafe CLPaymentHistoryDetailHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailService historyDetailService)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero `Handle` here means the Java peer already exists, for example when Java
			// itself started construction. Creating a second Java object would then be wrong, so
			// the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// Holds the two constructor arguments on the stack for the JNI call. Both are passed
			// as Java object references taken from the wrapped C# objects.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((IJavaObject) context);
			__args [1] = new JValue ((IJavaObject) historyDetailService);

			// For a C# subclass, the Java object must be created from the subclass's own
			// registered Java type, which is looked up from `GetType()`. Using `class_ref` would
			// produce a plain base object whose callbacks never reach the subclass overrides.
			if (GetType () != typeof (CLPaymentHistoryDetailHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/paymenthistorydetail/ICLPaymentHistoryDetailService;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into allocate (`StartCreateInstance`) and run-constructor
				// (`FinishCreateInstance`). `SetHandle` sits between them so the C# wrapper is
				// already bound when the Java constructor runs and possibly calls back into C#.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/paymenthistorydetail/ICLPaymentHistoryDetailService;)V", __args);
				return;
			}

			// Only this exact type reaches this point. It uses the cached `<init>` ID on
			// `class_ref`, fetching it on first use.
			if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_paymenthistorydetail_ICLPaymentHistoryDetailService_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_paymenthistorydetail_ICLPaymentHistoryDetailService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/paymenthistorydetail/ICLPaymentHistoryDetailService;)V");
			// `TransferLocalRef` lets the wrapper take over the local reference from
			// `StartCreateInstance` and release it once it holds its own reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_paymenthistorydetail_ICLPaymentHistoryDetailService_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_paymenthistorydetail_ICLPaymentHistoryDetailService_, __args);
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Delegate cached after first creation. It is handed to the Java runtime when a C#
		/// subclass overrides `doGetSalesHistoryDetail`, so Java calls land in
		/// `n_DoGetSalesHistoryDetail_Ljava_lang_String_`.
		/// </summary>
		static Delegate cb_doGetSalesHistoryDetail_Ljava_lang_String_;
		/// <summary>
		/// Named in the `Register` attribute of `DoGetSalesHistoryDetail`.
		/// `JNINativeWrapper.CreateDelegate` wraps the static entry point so managed exceptions are
		/// handled at the JNI boundary.
		/// </summary>
		static Delegate GetDoGetSalesHistoryDetail_Ljava_lang_String_Handler ()
		{
			if (cb_doGetSalesHistoryDetail_Ljava_lang_String_ == null)
				cb_doGetSalesHistoryDetail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoGetSalesHistoryDetail_Ljava_lang_String_);
			return cb_doGetSalesHistoryDetail_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. It turns the raw handles back into the C# wrapper and a .NET
		/// string, then calls the virtual method so a subclass override runs.
		/// </summary>
		static void n_DoGetSalesHistoryDetail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transId)
		{
			// `DoNotTransfer` because Java still owns `native__this`. The lookup returns the
			// existing C# wrapper tied to that Java object.
			var __this = global::Java.Lang.Object.GetObject<CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string. A null Java reference yields a null
			// `transId`.
			string transId = JNIEnv.GetString (native_transId, JniHandleOwnership.DoNotTransfer);
			__this.DoGetSalesHistoryDetail (transId);
		}

		static IntPtr id_doGetSalesHistoryDetail_Ljava_lang_String_;
		/// <summary>
		/// The third `Register` argument links this method to its callback-delegate getter, which
		/// is how Java-side calls reach overrides in C# subclasses.
		/// </summary>
		[Register ("doGetSalesHistoryDetail", "(Ljava/lang/String;)V", "GetDoGetSalesHistoryDetail_Ljava_lang_String_Handler")]
		public virtual unsafe void DoGetSalesHistoryDetail (string transId)
		{
			if (id_doGetSalesHistoryDetail_Ljava_lang_String_ == IntPtr.Zero)
				id_doGetSalesHistoryDetail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doGetSalesHistoryDetail", "(Ljava/lang/String;)V");
			// Creates a JNI local reference for the string argument. It must be released in
			// `finally`, because local references are a limited per-thread resource.
			IntPtr native_transId = JNIEnv.NewString (transId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_transId);

				// The type test picks the dispatch mode. Suppose `MyHandler` overrides this method
				// and calls `base`. `GetType()` is then `MyHandler`, not `ThresholdType`, so the
				// non-virtual branch runs. A virtual call in that case would dispatch back to the
				// C# override and recurse.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_doGetSalesHistoryDetail_Ljava_lang_String_, __args);
					return;
				}
				// Calls the Java implementation declared on `ThresholdClass` directly, skipping
				// Java's virtual dispatch. The method ID comes from `ThresholdClass` at call time.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doGetSalesHistoryDetail", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs on both the normal return and the early `return` inside `try`, so the
				// string's local reference is freed on every path.
				JNIEnv.DeleteLocalRef (native_transId);
			}
		}
		#endregion

		#region Internal methods
		/// <summary>
		/// Cached delegate for Java calls to `onDownloadImageError`, created on first request by
		/// the getter below.
		/// </summary>
		static Delegate cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		static Delegate GetOnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-C# bridge for the download-error callback. It wraps the error object without
		/// taking ownership and forwards it to the virtual C# method.
		/// </summary>
		static void n_OnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadImageError (errorResponse);
		}

		static IntPtr id_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		[Register ("onDownloadImageError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnDownloadImageError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Same pattern as `DoGetSalesHistoryDetail`, except the argument is a Java object
			// already held by its C# wrapper. No local reference is created here, so no `finally`
			// cleanup is needed.
			if (id_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onDownloadImageError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((IJavaObject) errorResponse);

			// A virtual call when no C# subclass is involved. Otherwise it falls through to the
			// non-virtual call on `ThresholdClass`, so a subclass's `base` call reaches the Java
			// code.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
				return;
			}
			// Non-virtual call reached only for C# subclasses. It runs the Java class's own
			// `onDownloadImageError`.
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDownloadImageError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		static Delegate cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		static Delegate GetOnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
		{
			if (cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
				cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
			return cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		}

		static void n_OnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var downloadResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (native_downloadResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadImageSuccess (downloadResponse);
		}

		static IntPtr id_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		/// <summary>
		/// Forwards the successful image-download result to Java. Dispatch follows the same
		/// virtual/non-virtual rule as the other forwarding methods.
		/// </summary>
		[Register ("onDownloadImageSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler")]
		public virtual unsafe void OnDownloadImageSuccess (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse downloadResponse)
		{
			if (id_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == IntPtr.Zero)
				id_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNIEnv.GetMethodID (class_ref, "onDownloadImageSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((IJavaObject) downloadResponse);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDownloadImageSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the parameterless `onHandleNoNetwork` callback. It uses
		/// `Action&lt;IntPtr, IntPtr&gt;` because only the environment and `this` handles are
		/// passed.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Bridge from Java. It resolves the C# wrapper and invokes the protected override, which a
		/// further subclass may override again.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}

		static IntPtr id_onHandleNoNetwork;
		/// <summary>
		/// Overrides the base request handler's hook of the same name. It still forwards to Java
		/// through the cached `onHandleNoNetwork` method ID on `class_ref`.
		/// </summary>
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override void OnHandleNoNetwork ()
		{
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");

			// With no arguments, the JNI calls take no argument array.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onHandleNoNetwork);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
		}

		/// <summary>
		/// Cached delegate for the `onHandleSessionNotValid` callback, built on first request.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}

		static IntPtr id_onHandleSessionNotValid;
		/// <summary>
		/// Overrides the base handler's session-invalid hook and forwards it to the Java method of
		/// the same name, with the usual subclass-aware dispatch.
		/// </summary>
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override void OnHandleSessionNotValid ()
		{
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onHandleSessionNotValid);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
		}

		/// <summary>
		/// Cached delegate for `onTransHistoryDetailError`, used when a C# subclass overrides that
		/// callback.
		/// </summary>
		static Delegate cb_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		static Delegate GetOnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-C# bridge. It wraps the incoming error response without taking ownership, then
		/// calls the virtual method.
		/// </summary>
		static void n_OnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnTransHistoryDetailError (errorResponse);
		}

		static IntPtr id_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Forwards the history-detail error to Java. The C# wrapper supplies the error object's
		/// reference, so no local reference needs freeing.
		/// </summary>
		[Register ("onTransHistoryDetailError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnTransHistoryDetailError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTransHistoryDetailError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((IJavaObject) errorResponse);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransHistoryDetailError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the two-argument success callback. Its `Action` has four `IntPtr`
		/// parameters: environment, `this`, the image string and the response object.
		/// </summary>
		static Delegate cb_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_;
		static Delegate GetOnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_Handler ()
		{
			if (cb_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ == null)
				cb_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_);
			return cb_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_;
		}

		/// <summary>
		/// Converts both Java arguments before calling the C# override. The string is copied into
		/// .NET and the response object is wrapped without taking ownership.
		/// </summary>
		static void n_OnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemImage, IntPtr native_transHistoryDetailResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java string arrives as a null `itemImage`, and the override must allow for
			// that.
			string itemImage = JNIEnv.GetString (native_itemImage, JniHandleOwnership.DoNotTransfer);
			var transHistoryDetailResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse> (native_transHistoryDetailResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnTransHistoryDetailSuccess (itemImage, transHistoryDetailResponse);
		}

		static IntPtr id_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_;
		[Register ("onTransHistoryDetailSuccess", "(Ljava/lang/String;Lcom/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse;)V", "GetOnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_Handler")]
		public virtual unsafe void OnTransHistoryDetailSuccess (string itemImage, global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse transHistoryDetailResponse)
		{
			if (id_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ == IntPtr.Zero)
				id_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ = JNIEnv.GetMethodID (class_ref, "onTransHistoryDetailSuccess", "(Ljava/lang/String;Lcom/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse;)V");
			// Only the string argument needs a fresh local reference. The response object already
			// has one through its C# wrapper.
			IntPtr native_itemImage = JNIEnv.NewString (itemImage);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_itemImage);
				__args [1] = new JValue ((IJavaObject) transHistoryDetailResponse);

				// The same dispatch rule as every other forwarding method. For a C# subclass, the
				// non-virtual path stops a `base` call from looping back into the override.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransHistoryDetailSuccess", "(Ljava/lang/String;Lcom/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse;)V"), __args);
			} finally {
				// Frees the string's local reference on every exit path, including the early
				// `return` after the virtual call.
				JNIEnv.DeleteLocalRef (native_itemImage);
			}
		}
		#endregion
	}
}
