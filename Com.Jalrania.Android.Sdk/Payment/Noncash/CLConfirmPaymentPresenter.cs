/*
 * Exposes a Java payment-confirmation presenter to C# through JNI, so managed code can call its
 * methods and Java can call back into managed overrides. The constructor creates the Java peer
 * object and stores its handle. DoConfirmPayment and the four OnService methods each look up and
 * cache a Java method ID, pack their arguments into a stack array of JValue, and call the Java
 * method on that handle. Calls from Java arrive through the static n_ methods, which turn raw JNI
 * pointers into managed objects and forward to the virtual methods; the Get...Handler methods
 * create and cache the delegates for those entry points. Method IDs, delegates and the class
 * reference are static, so every instance shares them.
 */
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Bean;
using Java.Lang;
using Java.Interop;
using System;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLConfirmPaymentPresenter']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/CLConfirmPaymentPresenter", DoNotGenerateAcw=true)]
	public class CLConfirmPaymentPresenter : CLBasePresenter, ICLServiceCallbackPayment, ICLConfirmPaymentPresenter {
		/// <summary>
		/// Holds the JNI class reference; FindClass receives it by reference and fills it on first
		/// use, so later reads of class_ref reuse the stored value instead of looking the class up
		/// again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class's class_ref with `new`, so method and constructor lookups in this
		/// class resolve against this presenter's Java class rather than the base presenter's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/noncash/CLConfirmPaymentPresenter", ref java_class_handle);
			}
		}

		/// <summary>
		/// The call methods compare the runtime type with ThresholdType; on a mismatch they make a
		/// nonvirtual call against this class, so the Java implementation at this level runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an object whose exact runtime type is this class gets ordinary virtual dispatch in
		/// the call methods; any managed subclass takes the nonvirtual path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (CLConfirmPaymentPresenter); }
		}

		/// <summary>
		/// Wraps a Java object that already exists rather than creating one; transfer tells the
		/// base class whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected CLConfirmPaymentPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, zero until the first object of exactly this type is built, then
		/// reused by all later constructions.
		/// </summary>
		static IntPtr id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_;
		[Register (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V", "")]
		public unsafe CLConfirmPaymentPresenter (ICLApplicationState applicationState, ICLPaymentServiceCallback paymentServiceCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means a Java peer is already attached to this
			// object, so building a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Two stack slots hold the arguments in the same order as the constructor signature
			// string; they live only for this call, which is long enough for both creation steps.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (applicationState);
			__args [1] = new JValue (paymentServiceCallback);
			// For a managed subclass, the Java object is created from the subclass's type with the
			// signature string, so the peer matches the subclass; the cached constructor ID
			// belongs to this class alone and is not used here.
			if (GetType () != typeof (CLConfirmPaymentPresenter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle has already stored the new object's handle, and this step takes that
				// handle as its target, so the two steps must stay in this order.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V", __args);
				return;
			}

			// The constructor ID is resolved once by name and signature; a signature that does not
			// match the Java constructor would make this lookup fail before any object exists.
			if (id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_ == IntPtr.Zero)
				id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/noncash/CLPaymentServiceCallback;)V");
			// The local reference returned by the start step is handed over with TransferLocalRef,
			// so this wrapper takes charge of it from here on.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentServiceCallback_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to doConfirmPayment; it stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DoConfirmPayment. It builds the delegate on the first
		/// request and returns that same delegate on every later one.
		/// </summary>
		static Delegate GetDoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_Handler ()
		{
			if (cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ == null)
				cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_);
			return cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java invokes doConfirmPayment on an object with a managed peer. Every pointer
		/// is resolved with DoNotTransfer because the references belong to the JNI caller, and the
		/// call goes through the virtual method, so a subclass override is what runs.
		/// </summary>
		static void n_DoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signature, IntPtr native_clPayment, IntPtr native_transactionID)
		{
			CLConfirmPaymentPresenter __this = global::Java.Lang.Object.GetObject<CLConfirmPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java strings are read into managed strings here, so the strings passed on to
			// DoConfirmPayment do not depend on the caller's references.
			string signature = JNIEnv.GetString (native_signature, JniHandleOwnership.DoNotTransfer);
			CLPayment clPayment = global::Java.Lang.Object.GetObject<CLPayment> (native_clPayment, JniHandleOwnership.DoNotTransfer);
			string transactionID = JNIEnv.GetString (native_transactionID, JniHandleOwnership.DoNotTransfer);
			// Arguments keep their Java order: signature, then payment, then transaction ID.
			// Reordering them here or in the signature would pass values to the wrong parameters.
			__this.DoConfirmPayment (signature, clPayment, transactionID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doConfirmPayment, resolved on the first call against class_ref and then
		/// shared by all instances.
		/// </summary>
		static IntPtr id_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLConfirmPaymentPresenter']/method[@name='doConfirmPayment' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.jalrania.android.sdk.CLPayment'] and parameter[3][@type='java.lang.String']]"
		[Register ("doConfirmPayment", "(Ljava/lang/String;Lcom/jalrania/android/sdk/CLPayment;Ljava/lang/String;)V", "GetDoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_Handler")]
		public virtual unsafe void DoConfirmPayment (string signature, global::Com.Jalrania.Android.Sdk.CLPayment clPayment, string transactionID)
		{
			if (id_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ == IntPtr.Zero)
				id_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doConfirmPayment", "(Ljava/lang/String;Lcom/jalrania/android/sdk/CLPayment;Ljava/lang/String;)V");
			// Both strings become new JNI local references that this method owns; the finally
			// block releases them whether or not the Java call throws. clPayment is passed as an
			// existing wrapper, so no extra reference is made for it.
			IntPtr native_signature = JNIEnv.NewString (signature);
			IntPtr native_transactionID = JNIEnv.NewString (transactionID);
			try {
				// Slot order must match the signature: signature string, payment object,
				// transaction ID string.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_signature);
				__args [1] = new JValue (clPayment);
				__args [2] = new JValue (native_transactionID);
			// For example, a subclass that overrides DoConfirmPayment and calls base fails this
			// test and makes a nonvirtual call, which runs this class's Java method instead of
			// dispatching back into the subclass override again. That path looks up its method ID
			// on every call rather than using the cache.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doConfirmPayment", "(Ljava/lang/String;Lcom/jalrania/android/sdk/CLPayment;Ljava/lang/String;)V"), __args);
			} finally {
				// Releasing the local references here keeps repeated calls from using up the
				// thread's limited supply of JNI local references.
				JNIEnv.DeleteLocalRef (native_signature);
				JNIEnv.DeleteLocalRef (native_transactionID);
			}
		}

		/// <summary>
		/// Method ID for onServiceError, filled in on the first managed call and reused afterwards.
		/// </summary>
		static IntPtr id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Delegate through which Java reaches a managed OnServiceError override, created the first
		/// time the handler method is asked for it.
		/// </summary>
		static Delegate cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the same cached delegate on every request after the first, so the runtime
		/// registers a single entry point for onServiceError.
		/// </summary>
		static Delegate GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Java-to-managed entry for onServiceError: the presenter, the service DTO and the payment
		/// response are each resolved without taking ownership, then passed to the virtual method
		/// so any override handles them.
		/// </summary>
		static void n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_paymentResponse)
		{
			CLConfirmPaymentPresenter __this = global::Java.Lang.Object.GetObject<CLConfirmPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceError (serviceDTO, paymentResponse);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLConfirmPaymentPresenter']/method[@name='onServiceError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// Resolved lazily against class_ref; the name and signature must match the Java method
			// exactly, or the lookup fails.
			if (id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// Both arguments are wrapped Java objects passed by handle, so unlike DoConfirmPayment
			// there are no local references to release afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (serviceDTO);
			__args [1] = new JValue (paymentResponse);
			// The dispatch choice follows the same rule as DoConfirmPayment: virtual for this
			// exact type, nonvirtual against this class for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Method ID for onServiceFailed, cached after the first lookup.
		/// </summary>
		static IntPtr id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Cached delegate for Java calls into an overridden OnServiceFailed.
		/// </summary>
		static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once, on first demand, and hands back the stored instance on every
		/// later request.
		/// </summary>
		static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry point for Java calls to onServiceFailed: resolves the presenter and the response
		/// without taking ownership, then calls the virtual method.
		/// </summary>
		static void n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			CLConfirmPaymentPresenter __this = global::Java.Lang.Object.GetObject<CLConfirmPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceFailed (paymentResponse);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLConfirmPaymentPresenter']/method[@name='onServiceFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceFailed (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// Looked up by name and signature on first use; this method takes only the payment
			// response, with no service DTO.
			if (id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// One slot is enough because onServiceFailed takes a single argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (paymentResponse);
			// A subclass takes the nonvirtual branch so this class's Java method runs rather than
			// the override being re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Method ID for onServiceSuccess, zero until the first managed call.
		/// </summary>
		static IntPtr id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Delegate used when Java calls onServiceSuccess on an object whose managed type overrides
		/// it.
		/// </summary>
		static Delegate cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and then reuses the delegate the runtime binds to Java's onServiceSuccess.
		/// </summary>
		static Delegate GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Resolves the presenter, the service DTO and the payment response from borrowed JNI
		/// references and forwards them to the virtual OnServiceSuccess.
		/// </summary>
		static void n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_paymentResponse)
		{
			CLConfirmPaymentPresenter __this = global::Java.Lang.Object.GetObject<CLConfirmPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceSuccess (serviceDTO, paymentResponse);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLConfirmPaymentPresenter']/method[@name='onServiceSuccess' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// The ID is shared across all instances once resolved; the signature lists the DTO
			// first and the response second.
			if (id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// Argument order in these slots must match that signature: service DTO, then payment
			// response.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (serviceDTO);
			__args [1] = new JValue (paymentResponse);
			// The same threshold check as the other calls decides between virtual and nonvirtual
			// dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Method ID for onServiceUnauthorized, filled on first use.
		/// </summary>
		static IntPtr id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Delegate for Java calls into an overridden OnServiceUnauthorized, created on first
		/// request.
		/// </summary>
		static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate and creates it only when the field is still null.
		/// </summary>
		static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Java-to-managed entry for onServiceUnauthorized: wraps the borrowed references and
		/// forwards the response to the virtual method.
		/// </summary>
		static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			CLConfirmPaymentPresenter __this = global::Java.Lang.Object.GetObject<CLConfirmPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceUnauthorized (paymentResponse);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/class[@name='CLConfirmPaymentPresenter']/method[@name='onServiceUnauthorized' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// Resolved against class_ref with the one-argument signature, then reused on every
			// later call.
			if (id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// A single slot holds the payment response passed by handle; nothing here needs
			// releasing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (paymentResponse);
			// Subclass instances make a nonvirtual call, so this class's Java method runs instead
			// of the managed override being called again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// The interface passes plain Java objects; JavaCast turns each one into the concrete
		/// wrapper type before forwarding. Because the call goes through the public virtual method,
		/// a subclass override also handles calls made through the interface.
		/// </summary>
		void ICLServiceCallbackPayment.OnServiceError (global::Java.Lang.Object serviceDTO, global::Java.Lang.Object paymentResponse)
		{
			OnServiceError (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (serviceDTO), Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (paymentResponse));
		}

		/// <summary>
		/// Casts the single response argument and forwards it to the public OnServiceFailed.
		/// </summary>
		void ICLServiceCallbackPayment.OnServiceFailed (global::Java.Lang.Object paymentResponse)
		{
			OnServiceFailed (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (paymentResponse));
		}

		/// <summary>
		/// Casts both arguments, the DTO first and the response second, the same order the public
		/// OnServiceSuccess expects.
		/// </summary>
		void ICLServiceCallbackPayment.OnServiceSuccess (global::Java.Lang.Object serviceDTO, global::Java.Lang.Object paymentResponse)
		{
			OnServiceSuccess (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (serviceDTO), Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (paymentResponse));
		}

		/// <summary>
		/// Casts the response and forwards it to the public OnServiceUnauthorized, so overrides and
		/// the Java call path are shared with direct callers.
		/// </summary>
		void ICLServiceCallbackPayment.OnServiceUnauthorized (global::Java.Lang.Object paymentResponse)
		{
			OnServiceUnauthorized (Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (paymentResponse));
		}
	}
}
