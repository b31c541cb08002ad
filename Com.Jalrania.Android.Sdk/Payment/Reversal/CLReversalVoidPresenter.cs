/*
 * Wraps a Java presenter class so managed code can create it, ask it to void a transaction by id,
 * and receive the four service outcomes: error, failed, success and unauthorized. Each Java method
 * has a managed virtual method that calls into Java through JNI. Each also has a static native
 * callback, with a cached delegate, that the runtime uses when Java calls a method a managed
 * subclass overrides. Method IDs and delegates are cached in static fields on first use and shared
 * by all instances. The explicit ICLServiceCallback members take untyped Java objects, cast them
 * and pass them to the typed virtual methods, so both entry points end in the same Java call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/CLReversalVoidPresenter", DoNotGenerateAcw=true)]
	public partial class CLReversalVoidPresenter : global::Com.Jalrania.Android.Sdk.CLBasePresenter, global::Com.Jalrania.Android.Sdk.ICLServiceCallback, global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalVoid {
		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills through its ref parameter, so the class lookup
		/// runs once and later reads of class_ref reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/reversal/CLReversalVoidPresenter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this class stands in the hierarchy. When the
		/// runtime type equals ThresholdType, calls go through normal virtual dispatch. Otherwise
		/// this class's Java implementation is invoked non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLReversalVoidPresenter); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this
		/// wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected CLReversalVoidPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java constructor, looked up on the first construction of the exact
		/// type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidPaymentServiceCallback_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback;)V", "")]
		public unsafe CLReversalVoidPresenter (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback voidPaymentHandlerCallback)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object already backs this wrapper, so creating a
			// second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack of this constructor call only, so every use of
			// it must finish before the constructor returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (applicationState);
			__args [1] = new JValue (voidPaymentHandlerCallback);
			// A managed subclass is being built. The Java object is created from the runtime
			// type's registered Java class rather than this one, so Java-side calls can reach the
			// subclass overrides.
			if (GetType () != typeof (CLReversalVoidPresenter)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction can already map back to this managed object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback;)V", __args);
				return;
			}

			// Exact-type path: resolve the constructor ID once against class_ref, then create and
			// initialise the Java object with it.
			if (id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidPaymentServiceCallback_ == IntPtr.Zero)
				id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidPaymentServiceCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidPaymentServiceCallback_, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidPaymentServiceCallback_, __args);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed entry point, and cache for the JNI method ID used
		/// by managed-to-Java calls.
		/// </summary>
		static Delegate cb_doReversalVoid_Ljava_lang_String_;
		static IntPtr id_doReversalVoid_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute below. The runtime calls this handler when it binds the
		/// Java native method for a managed subclass, and the delegate is built only on the first
		/// request.
		/// </summary>
		static Delegate GetDoReversalVoid_Ljava_lang_String_Handler ()
		{
			if (cb_doReversalVoid_Ljava_lang_String_ == null)
				cb_doReversalVoid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoReversalVoid_Ljava_lang_String_);
			return cb_doReversalVoid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed object for native__this and converts
		/// the Java string without taking ownership of either reference. It then calls the virtual
		/// method, so an override in a subclass runs.
		/// </summary>
		static void n_DoReversalVoid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
			__this.DoReversalVoid (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("doReversalVoid", "(Ljava/lang/String;)V", "GetDoReversalVoid_Ljava_lang_String_Handler")]
		public virtual unsafe void DoReversalVoid (string transactionId)
		{
			if (id_doReversalVoid_Ljava_lang_String_ == IntPtr.Zero)
				id_doReversalVoid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doReversalVoid", "(Ljava/lang/String;)V");
			// NewString makes a JNI local reference, which the finally block deletes even if the
			// Java call throws; without it, repeated calls would pile up local references.
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_transactionId);
				// Example: a subclass MyPresenter calls base.DoReversalVoid. GetType() is
				// MyPresenter, not ThresholdType, so the call goes non-virtually to this class's
				// Java method. A virtual call would reach the subclass's Java override, then the
				// managed override, and loop back here.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doReversalVoid_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doReversalVoid", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_transactionId);
			}
		}

		/// <summary>
		/// Caches for onServiceError, following the same pattern as doReversalVoid.
		/// </summary>
		static Delegate cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		static IntPtr id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Both Java arguments are wrapped with DoNotTransfer, so the Java caller keeps ownership
		/// of its references.
		/// </summary>
		static void n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dto, IntPtr native_voidResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_dto, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceError (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnServiceError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
		{
			if (id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			// JValue wraps the handles already held by dto and voidResponse. No new local
			// references are made here, so unlike DoReversalVoid there is nothing to delete
			// afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dto);
			__args [1] = new JValue (voidResponse);
			// Same threshold check as DoReversalVoid: virtual dispatch for the exact type,
			// non-virtual call into this class's Java method for a managed subclass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V"), __args);
		}

		/// <summary>
		/// Caches for onServiceFailed, which takes only the response object.
		/// </summary>
		static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		static IntPtr id_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Wraps the single Java argument without taking ownership and calls the virtual
		/// OnServiceFailed.
		/// </summary>
		static void n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_voidResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-argument version of the call pattern used by OnServiceError.
		/// </summary>
		[global::Android.Runtime.Register ("onServiceFailed", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnServiceFailed (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
		{
			if (id_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceFailed", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (voidResponse);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceFailed", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V"), __args);
		}

		/// <summary>
		/// Caches for onServiceSuccess; the arguments match onServiceError.
		/// </summary>
		static Delegate cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		static IntPtr id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Wraps both Java arguments without taking ownership and calls the virtual
		/// OnServiceSuccess, so a subclass override receives the success result.
		/// </summary>
		static void n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_voidResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceSuccess (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnServiceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
		{
			// The method ID is looked up once against class_ref; the non-virtual branch resolves
			// it again on each call against ThresholdClass.
			if (id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (serviceDTO);
			__args [1] = new JValue (voidResponse);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V"), __args);
		}

		/// <summary>
		/// Caches for onServiceUnauthorized, which takes only the response object.
		/// </summary>
		static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		static IntPtr id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Wraps the Java argument without taking ownership and calls the virtual
		/// OnServiceUnauthorized.
		/// </summary>
		static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_voidResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceUnauthorized (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnServiceUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
		{
			// Same lazy ID lookup and threshold dispatch as OnServiceFailed, for the unauthorized
			// outcome.
			if (id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (voidResponse);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V"), __args);
		}

		#pragma warning disable 0169
		// This method is explicitly implemented as a member of an explicitly implemented interface
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceError (Java.Lang.Object p0, Java.Lang.Object p1)
		{
			// JavaCast turns the loosely typed interface arguments into the wrapper types the
			// typed overload expects; a Java object of another type makes the cast throw instead
			// of reaching Java.
			OnServiceError (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p1));
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		// This method is explicitly implemented as a member of an explicitly implemented interface
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceFailed (Java.Lang.Object p0)
		{
			// Casts the untyped argument to CLVoidResponse and passes it to the typed
			// OnServiceFailed.
			OnServiceFailed (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p0));
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		// This method is explicitly implemented as a member of an explicitly implemented interface
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceSuccess (Java.Lang.Object p0, Java.Lang.Object p1)
		{
			// Casts both untyped arguments and passes them to the typed OnServiceSuccess, so
			// interface callers and direct callers share one path.
			OnServiceSuccess (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p1));
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		// This method is explicitly implemented as a member of an explicitly implemented interface
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceUnauthorized (Java.Lang.Object p0)
		{
			// Casts the untyped argument to CLVoidResponse and passes it to the typed
			// OnServiceUnauthorized.
			OnServiceUnauthorized (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p0));
		}
		#pragma warning restore 0169

	}
}
