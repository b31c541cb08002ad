/*
 * Exposes a Java presenter class to C# over JNI. Each public method packs its managed arguments
 * into JNI local references, calls the matching Java method on the wrapped object, and frees those
 * references afterwards. Calls from Java come in through the static n_ methods, which the runtime
 * binds by the handler names in the Register attributes. These turn raw handles back into managed
 * wrappers and call the virtual methods, so a C# subclass's overrides run. The class handle,
 * constructor and method IDs, and callback delegates are kept in static fields, filled on first
 * use and shared by all instances. The constructor and each outbound call take a separate path for
 * managed subclasses, so an override that calls base reaches Java's code instead of itself.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal
{
	/// <summary>
	///   <para>Call reversal before payment: unfinished payment</para>
	/// </summary>
	/// <java-name>com/jalrania/android/sdk/payment/reversal/CLReversalBeforePaymentPresenter</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/CLReversalBeforePaymentPresenter", DoNotGenerateAcw=true)]
	public class CLReversalBeforePaymentPresenter : global::Com.Jalrania.Android.Sdk.CLBasePresenter, global::Com.Jalrania.Android.Sdk.ICLServiceCallback, global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforePaymentPresenter {
		/// <summary>
		/// Holds the Java class handle once class_ref has looked it up; it stays zero until the
		/// first access.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass does the lookup only while java_class_handle is still zero and stores
				// the result through the ref argument. Later reads return the stored handle, so
				// every method ID below is resolved against the same class.
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/reversal/CLReversalBeforePaymentPresenter", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// Used by the call methods below. When the runtime type is a managed subclass, they call
		/// this Java class's own implementation on ThresholdClass instead of dispatching virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		/// <summary>
		/// Compared with GetType() in each call method. Only an instance of exactly this type
		/// equals it; any C# subclass takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLReversalBeforePaymentPresenter); }
		}
	
		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the wrapper whether it
		/// takes over the JNI reference it is given or leaves it with the caller.
		/// </summary>
		protected CLReversalBeforePaymentPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		/// <summary>
		/// Holds the ID of the two-argument Java constructor. It is zero until the first direct
		/// construction of this exact type resolves it, and stays cached afterwards.
		/// </summary>
		static IntPtr id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforePaymentPresenter']/constructor[@name='CLReversalBeforePaymentPresenter' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.ICLApplicationState'] and parameter[2][@type='com.jalrania.android.sdk.payment.noncash.CLPaymentServiceCallback']]"
		[Register (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V", "")]
		public unsafe CLReversalBeforePaymentPresenter (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentServiceCallback paymentServiceCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a nonzero Handle here means a Java object is
			// already attached to this wrapper. In that case no second Java object is created and
			// the arguments go unused.
			if (Handle != IntPtr.Zero)
				return;
		
			// This JNI signature names two object parameters of the listed Java types and a void
			// return. It must match the Java constructor exactly, because the subclass path below
			// passes it by string.
			const string __id = "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V";
		
			// Both arguments become local references before the try, so the finally block can
			// release them on every exit path once the Java constructor has received them.
			var native_applicationState = JNIEnv.ToLocalJniHandle (applicationState);
			var native_paymentServiceCallback = JNIEnv.ToLocalJniHandle (paymentServiceCallback);
			try {
				// The argument array is stack memory for this call only, which is why the
				// constructor is unsafe. Its order must follow the signature: application state
				// first, then the callback.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_applicationState);
				__args [1] = new JValue (native_paymentServiceCallback);
		
				// A managed subclass needs a Java object of its own Java type, not of this class.
				// So creation goes through GetType() and the signature string instead of the
				// cached constructor ID.
				if (GetType () != typeof (CLReversalBeforePaymentPresenter)) {
					// StartCreateInstance only allocates the object, and TransferLocalRef hands
					// its local reference to this wrapper. The handle is therefore set before any
					// Java constructor code runs, so callbacks made during construction can find
					// this managed object.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// This step runs the Java constructor on the allocated object with the two
					// arguments in __args.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					// Returning here skips caching the constructor ID below. The finally block
					// still deletes both argument references.
					return;
				}
		
				// Resolves the constructor ID on first use. Two threads may both perform the
				// lookup, but each gets the same ID, so a race only repeats the work.
				if (id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_ == IntPtr.Zero)
					id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V");
				// Uses the same allocate-then-construct sequence as the subclass path, but against
				// class_ref with the cached ID.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_, __args);
			} finally {
				// Runs after success, after the early return and after a failed construction
				// alike. Neither local reference outlives the constructor.
				JNIEnv.DeleteLocalRef (native_applicationState);
				JNIEnv.DeleteLocalRef (native_paymentServiceCallback);
			}
		}
	
		/// <summary>
		/// Caches the delegate that Java calls for doReversalBeforePayment. Keeping it in a static
		/// field keeps it reachable for as long as the native binding may use it.
		/// </summary>
		static Delegate cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name in the third argument of
		/// DoReversalBeforePayment's Register attribute; no C# code calls it. It builds the
		/// delegate on the first call and returns the same instance afterwards.
		/// </summary>
		static Delegate GetDoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler ()
		{
			// CreateDelegate wraps n_DoReversalBeforePayment so that exceptions thrown in managed
			// code are handled by the runtime instead of propagating into the native caller.
			if (cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == null)
				cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_);
			return cb_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		}
	
		/// <summary>
		/// Runs when Java calls doReversalBeforePayment on an object whose managed type overrides
		/// it. native__this is the Java object and native_transactionFailed is its single argument.
		/// </summary>
		static void n_DoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionFailed)
		{
			// DoNotTransfer is used because both references belong to the Java caller's frame, so
			// the wrappers must not delete them. GetObject returns the existing managed wrapper
			// for native__this when one is registered.
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforePaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforePaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed transactionFailed = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (native_transactionFailed, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lands in the managed override. If that override calls base, the
			// nonvirtual branch in DoReversalBeforePayment reaches the Java implementation instead
			// of looping back here.
			__this.DoReversalBeforePayment (transactionFailed);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Holds the ID of doReversalBeforePayment on this class, resolved on the first call and
		/// shared by all instances.
		/// </summary>
		static IntPtr id_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforePaymentPresenter']/method[@name='doReversalBeforePayment' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.noncash.CLPaymentFailed']]"
		[Register ("doReversalBeforePayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler")]
		public virtual unsafe void DoReversalBeforePayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed transactionFailed)
		{
			if (id_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == IntPtr.Zero)
				id_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNIEnv.GetMethodID (class_ref, "doReversalBeforePayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V");
			// transactionFailed becomes a local reference that lives only for this call. The
			// finally block deletes it whether the Java method returns normally or throws.
			IntPtr native_transactionFailed = JNIEnv.ToLocalJniHandle (transactionFailed);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_transactionFailed);
				// For an instance of exactly this type, a virtual call is made. For a managed
				// subclass, a virtual call would reach the Java stub that forwards back into the
				// managed override and recurse, so the call is made nonvirtually on
				// ThresholdClass. That branch looks up its method ID again on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_doReversalBeforePayment_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doReversalBeforePayment", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V"), __args);
			} finally {
				// The local reference is deleted even when the call throws, so repeated calls do
				// not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_transactionFailed);
			}
		}
	
		/// <summary>
		/// Caches the delegate for onServiceError. Its native form carries two object arguments
		/// after the environment and object pointers, hence the four-pointer Action type below.
		/// </summary>
		static Delegate cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this by the name given in OnServiceError's Register attribute. It
		/// creates the wrapped delegate once and reuses it.
		/// </summary>
		static Delegate GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}
	
		/// <summary>
		/// Runs when Java calls onServiceError on an object whose managed type overrides it. Both
		/// arguments are wrapped without taking ownership before the virtual method is called.
		/// </summary>
		static void n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dto, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforePaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforePaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_dto, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			// A managed override of OnServiceError receives the call here. Its base call goes to
			// Java through the nonvirtual branch below.
			__this.OnServiceError (dto, paymentResponse);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Holds the ID of onServiceError, resolved against class_ref on the first call.
		/// </summary>
		static IntPtr id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforePaymentPresenter']/method[@name='onServiceError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// The two arguments become separate local references, created in parameter order and
			// deleted together in the finally block.
			IntPtr native_dto = JNIEnv.ToLocalJniHandle (dto);
			IntPtr native_paymentResponse = JNIEnv.ToLocalJniHandle (paymentResponse);
			try {
				// The slots follow the Java signature: dto in slot 0, paymentResponse in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_dto);
				__args [1] = new JValue (native_paymentResponse);
				// Uses the same dispatch choice as DoReversalBeforePayment: a virtual call for
				// this exact type, and a nonvirtual call on ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_dto);
				JNIEnv.DeleteLocalRef (native_paymentResponse);
			}
		}
	
		/// <summary>
		/// Caches the delegate for onServiceFailed, which takes a single object argument, so three
		/// pointers reach the native entry.
		/// </summary>
		static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this by the name in OnServiceFailed's Register attribute. The delegate
		/// is built on first request only.
		/// </summary>
		static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}
	
		/// <summary>
		/// Maps the Java object and its one CLPaymentResponse argument to managed wrappers, leaving
		/// ownership with the Java caller, then calls the virtual method.
		/// </summary>
		static void n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforePaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforePaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceFailed (paymentResponse);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Holds the ID of onServiceFailed, cached after the first call.
		/// </summary>
		static IntPtr id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforePaymentPresenter']/method[@name='onServiceFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceFailed (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// paymentResponse is passed as a local reference that is released in the finally
			// block.
			IntPtr native_paymentResponse = JNIEnv.ToLocalJniHandle (paymentResponse);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_paymentResponse);
				// A managed subclass takes the nonvirtual branch, so its base call executes the
				// Java body of onServiceFailed.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentResponse);
			}
		}
	
		/// <summary>
		/// Caches the delegate for onServiceSuccess, which has the same two-argument shape as
		/// onServiceError.
		/// </summary>
		static Delegate cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this by the name in OnServiceSuccess's Register attribute, and it
		/// returns the cached delegate after the first call.
		/// </summary>
		static Delegate GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}
	
		/// <summary>
		/// Runs when Java reports success to an object whose managed type overrides
		/// OnServiceSuccess. The dto and response are wrapped without taking ownership.
		/// </summary>
		static void n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dto, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforePaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforePaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_dto, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceSuccess (dto, paymentResponse);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Holds the ID of onServiceSuccess, resolved on the first call.
		/// </summary>
		static IntPtr id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforePaymentPresenter']/method[@name='onServiceSuccess' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// Both arguments are turned into local references before the try and released together
			// afterwards.
			IntPtr native_dto = JNIEnv.ToLocalJniHandle (dto);
			IntPtr native_paymentResponse = JNIEnv.ToLocalJniHandle (paymentResponse);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_dto);
				__args [1] = new JValue (native_paymentResponse);
				// Uses the same split as the other outbound calls: virtual for this exact type,
				// nonvirtual on ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_dto);
				JNIEnv.DeleteLocalRef (native_paymentResponse);
			}
		}
	
		/// <summary>
		/// Caches the delegate for onServiceUnauthorized, which takes a single CLPaymentResponse.
		/// </summary>
		static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this by the name in OnServiceUnauthorized's Register attribute. It
		/// creates the delegate once.
		/// </summary>
		static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}
	
		/// <summary>
		/// Wraps the Java object and its response argument without taking ownership, then calls
		/// OnServiceUnauthorized so a managed override can handle it.
		/// </summary>
		static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforePaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforePaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceUnauthorized (paymentResponse);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Holds the ID of onServiceUnauthorized, cached after the first lookup.
		/// </summary>
		static IntPtr id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforePaymentPresenter']/method[@name='onServiceUnauthorized' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			IntPtr native_paymentResponse = JNIEnv.ToLocalJniHandle (paymentResponse);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_paymentResponse);
				// A managed subclass reaches the Java implementation nonvirtually; the method ID
				// for that path is looked up each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (  Handle, id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paymentResponse);
			}
		}
	
		/// <summary>
		/// ICLServiceCallback declares its parameters as plain Java.Lang.Object. JavaCast converts
		/// them to the JSONServiceDTO and CLPaymentResponse wrappers, and the call then goes to the
		/// public virtual method, so interface callers and direct callers end in the same Java
		/// call.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceError (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			OnServiceError (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p1));
		}
	
		/// <summary>
		/// Casts the single argument to CLPaymentResponse and forwards it to OnServiceFailed.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceFailed (global::Java.Lang.Object p0)
		{
			OnServiceFailed (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p0));
		}
	
		/// <summary>
		/// The first argument is cast to JSONServiceDTO and the second to CLPaymentResponse,
		/// matching the order OnServiceSuccess expects.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceSuccess (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			OnServiceSuccess (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p1));
		}
	
		/// <summary>
		/// Casts the single argument to CLPaymentResponse and forwards it to OnServiceUnauthorized,
		/// which makes the JNI call.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceUnauthorized (global::Java.Lang.Object p0)
		{
			OnServiceUnauthorized (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p0));
		}
	
	}
}
