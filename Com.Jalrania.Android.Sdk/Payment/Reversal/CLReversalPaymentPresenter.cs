/*
 * Exposes a Java presenter class to .NET so managed code can construct it, start a reversal
 * payment and deliver payment-service results, while Java code can call back into managed
 * overrides of the same methods. Each Java method follows one pattern: a static method-ID cache, a
 * public virtual wrapper that packs arguments into JValue slots and calls into Java, a cached
 * delegate, and an n_ trampoline that turns raw handles back into managed objects before calling
 * the virtual wrapper. The only shared state is static caches (class handle, method IDs,
 * delegates), each filled lazily on first use. The explicit ICLServiceCallbackPayment members cast
 * loosely typed arguments and forward to the typed public methods.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw=true means no Java wrapper class
	/// is produced for this type, so the existing Java class is used as the peer.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/payment/reversal/CLReversalPaymentPresenter", DoNotGenerateAcw=true)]
	public class CLReversalPaymentPresenter : global::Com.Jalrania.Android.Sdk.CLBasePresenter, global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment, global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalPayment {
		/// <summary>
		/// Holds the global class reference that FindClass writes through the ref argument; it
		/// stays zero until class_ref is first read, and 'new' hides the base presenter's own
		/// cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The first read looks the class up and stores it in java_class_handle; later reads return
		/// the cached handle, so every method-ID lookup below shares one class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/reversal/CLReversalPaymentPresenter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class used for nonvirtual calls in the wrappers below when the managed
		/// object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this value to choose between a virtual Java call
		/// and a nonvirtual one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLReversalPaymentPresenter); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes over the incoming JNI reference or leaves it to the caller.
		/// </summary>
		protected CLReversalPaymentPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the two-argument Java constructor, looked up only on the exact-type
		/// path of the constructor below.
		/// </summary>
		static IntPtr id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_;
		/// <summary>
		/// The signature string must match the Java constructor exactly, or the method-ID lookup
		/// fails at run time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V", "")]
		public unsafe CLReversalPaymentPresenter (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback paymentServiceCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer already exists, as when Java created the object
			// and the runtime is now building its managed side, so a second Java instance must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots hold the Java references of the application state and the callback in the
			// order the constructor signature lists them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (applicationState);
			__args [1] = new JValue (paymentServiceCallback);
			// A managed subclass needs a Java peer of its own type, so the instance is created
			// from GetType() rather than from this class's cached ID.
			if (GetType () != typeof (CLReversalPaymentPresenter)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two: StartCreateInstance allocates and hands the local
				// reference to SetHandle, and FinishCreateInstance then runs the Java constructor
				// on that handle with the same arguments.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V", __args);
				// Returning here keeps the exact-type path below from creating a second instance.
				return;
			}

			// Looked up once and reused; the static field is shared by every instance of this
			// class.
			if (id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_ == IntPtr.Zero)
				id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V");
			// TransferLocalRef lets the wrapper take ownership of the local reference returned by
			// the allocation.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor for the exact class using the cached constructor ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_, __args);
		}

		/// <summary>
		/// Caches the delegate that Java invokes for doReversalPayment, so it is created once and
		/// stays referenced.
		/// </summary>
		static Delegate cb_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the third string in the Register attribute on
		/// DoReversalPayment and calls it when wiring the Java native method to managed code.
		/// </summary>
		static Delegate GetDoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler ()
		{
			if (cb_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == null)
				cb_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_);
			return cb_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		}

		/// <summary>
		/// Entry point from Java: resolves the managed presenter for native__this and wraps the
		/// failure argument without taking ownership of either reference, then calls the virtual
		/// method so a managed override receives the call.
		/// </summary>
		static void n_DoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionFailed)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalPaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed transactionFailed = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (native_transactionFailed, JniHandleOwnership.DoNotTransfer);
			__this.DoReversalPayment (transactionFailed);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID for doReversalPayment, filled on the first call to the wrapper below.
		/// </summary>
		static IntPtr id_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		/// <summary>
		/// The handler name here must match GetDoReversalPayment_…_Handler above, or the
		/// Java-to-managed link cannot be registered.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doReversalPayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler")]
		public virtual unsafe void DoReversalPayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed transactionFailed)
		{
			// The ID is resolved against class_ref only once; later calls skip the lookup.
			if (id_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == IntPtr.Zero)
				id_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNIEnv.GetMethodID (class_ref, "doReversalPayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V");
			// One slot carries the reference of transactionFailed, the method's only argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (transactionFailed);

			// For the exact type a virtual Java call is used; for a subclass a nonvirtual call on
			// ThresholdClass runs the Java implementation directly, since a virtual call could
			// dispatch back into the managed override and recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doReversalPayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doReversalPayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V"), __args);
		}

		/// <summary>
		/// Caches the Java-to-managed delegate for onServiceError, which takes two object arguments
		/// and so needs a four-pointer signature.
		/// </summary>
		static Delegate cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnServiceError and called by the runtime during
		/// native-method registration.
		/// </summary>
		static Delegate GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Wraps the service DTO and payment response handles as managed objects without taking
		/// ownership, then dispatches through the virtual method.
		/// </summary>
		static void n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalPaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceError (serviceDTO, paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onServiceError, shared by all instances.
		/// </summary>
		static IntPtr id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		[global::Android.Runtime.RegisterAttribute ("onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// The signature lists the DTO first and the response second, matching the order of the
			// argument slots filled below.
			if (id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// The slot order must follow the Java parameter order, since JNI passes arguments by
			// position.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (serviceDTO);
			__args [1] = new JValue (paymentResponse);

			// Same dispatch rule as DoReversalPayment: a virtual call for the exact type, a
			// nonvirtual call on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for onServiceFailed, a single-argument callback.
		/// </summary>
		static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime when it registers the Java native method named in the attribute
		/// on OnServiceFailed.
		/// </summary>
		static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Resolves the presenter and the payment response from raw handles and forwards to the
		/// virtual OnServiceFailed.
		/// </summary>
		static void n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalPaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceFailed (paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onServiceFailed, looked up on the first wrapper call.
		/// </summary>
		static IntPtr id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		[global::Android.Runtime.RegisterAttribute ("onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceFailed (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// The lookup uses class_ref, so it also triggers the class lookup if nothing else has
			// done so yet.
			if (id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (paymentResponse);

			// Subclasses take the nonvirtual path, which looks the method ID up on ThresholdClass
			// on every call instead of using the cached one.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for onServiceSuccess, which has the same two-argument shape as
		/// onServiceError.
		/// </summary>
		static Delegate cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this through the handler name given in the attribute on
		/// OnServiceSuccess.
		/// </summary>
		static Delegate GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Converts the DTO and response handles to managed wrappers without taking ownership and
		/// calls the virtual OnServiceSuccess.
		/// </summary>
		static void n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalPaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceSuccess (serviceDTO, paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onServiceSuccess, shared across instances.
		/// </summary>
		static IntPtr id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		[global::Android.Runtime.RegisterAttribute ("onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// The DTO goes in slot 0 and the response in slot 1, following the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (serviceDTO);
			__args [1] = new JValue (paymentResponse);

			// Chooses virtual or nonvirtual dispatch by comparing the runtime type with
			// ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for onServiceUnauthorized, the last of the single-argument
		/// callbacks.
		/// </summary>
		static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Supplied to the runtime through the handler name in the attribute on
		/// OnServiceUnauthorized.
		/// </summary>
		static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Rebuilds the presenter and response from handles and forwards to the virtual
		/// OnServiceUnauthorized.
		/// </summary>
		static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalPaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceUnauthorized (paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onServiceUnauthorized, filled on first use.
		/// </summary>
		static IntPtr id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		[global::Android.Runtime.RegisterAttribute ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// One slot carries the payment response reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (paymentResponse);

			// The exact type dispatches virtually; subclasses call the Java implementation on
			// ThresholdClass nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// The interface passes plain Java objects, so each is cast to its concrete wrapper type
		/// before forwarding; JavaCast fails if the Java object is not of the target class.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment.OnServiceError (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			OnServiceError (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p1));
		}

		/// <summary>
		/// Casts the single argument to CLPaymentResponse and forwards to the typed
		/// OnServiceFailed.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment.OnServiceFailed (global::Java.Lang.Object p0)
		{
			OnServiceFailed (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p0));
		}

		/// <summary>
		/// Casts the first argument to the DTO and the second to the response, the same order the
		/// typed OnServiceSuccess expects.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment.OnServiceSuccess (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			OnServiceSuccess (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p1));
		}

		/// <summary>
		/// Casts the argument to CLPaymentResponse and forwards to the typed OnServiceUnauthorized,
		/// so managed overrides also receive calls made through the interface.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallbackPayment.OnServiceUnauthorized (global::Java.Lang.Object p0)
		{
			OnServiceUnauthorized (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p0));
		}

	}
}
