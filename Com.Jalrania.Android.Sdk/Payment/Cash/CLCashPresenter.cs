/*
 * Exposes a Java cash-payment presenter to .NET through JNI, in two directions. Each public
 * virtual method looks up a Java method ID once, caches it, and calls the Java method on this
 * object's handle. Each static n_ method goes the other way: Java calls it through a delegate that
 * its Get...Handler creates once, and it forwards to the managed virtual method so a managed
 * override runs. The explicit ICLServiceCallback members cast their untyped arguments and forward
 * to those same virtual methods. The class handle, method IDs and delegates are static, so all
 * instances share them.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Cash
{
	/// <summary>
	/// <para>Cash Presenter</para>
	/// </summary>
	/// <java-name>com/jalrania/android/sdk/payment/cash/CLCashPresenter</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/cash/CLCashPresenter", DoNotGenerateAcw=true)]
	public class CLCashPresenter : global::Com.Jalrania.Android.Sdk.CLBasePresenter, global::Com.Jalrania.Android.Sdk.ICLServiceCallback, global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashPresenter {
		/// <summary>
		/// Cached JNI class handle, filled in by FindClass the first time class_ref is read and
		/// then shared by all instances.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so that method-ID lookups in this class resolve against the
		/// Java CLCashPresenter class, not the base presenter.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/cash/CLCashPresenter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each method check whether the runtime type is
		/// exactly CLCashPresenter. If it is not, the method calls the Java implementation
		/// non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference it is given.
		/// </summary>
		protected CLCashPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, cached on first use by the exact-type path below.
		/// </summary>
		static IntPtr id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_cash_CLCashHandlerCallback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']/constructor[@name='CLCashPresenter' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.ICLApplicationState'] and parameter[2][@type='com.jalrania.android.sdk.payment.cash.CLCashHandlerCallback']]"
		[Register (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/cash/CLCashHandlerCallback;)V", "")]
		public unsafe CLCashPresenter (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState, global::Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback handlerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java peer already exists, for example when Java
			// created the object and the runtime is wrapping it. Creating another would leave two
			// Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// One stack slot per Java constructor parameter, in signature order. The slots live
			// only for this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (applicationState);
			__args [1] = new JValue (handlerCallback);
			// For a managed subclass, the Java instance is created from the subclass's own type by
			// signature string, not from the cached CLCashPresenter ID. That way Java-side
			// overrides can dispatch back into managed code.
			if (GetType () != typeof (CLCashPresenter)) {
				// TransferLocalRef makes this wrapper the owner of the local reference returned
				// for the new object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/cash/CLCashHandlerCallback;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two. The object is allocated and its handle stored first,
				// and only then does the Java constructor run. Any callback the constructor makes
				// into managed overrides can then find this peer.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/cash/CLCashHandlerCallback;)V", __args);
				return;
			}

			// Exact-type path: the <init> method ID is looked up once and reused by later
			// constructions.
			if (id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_cash_CLCashHandlerCallback_ == IntPtr.Zero)
				id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_cash_CLCashHandlerCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/cash/CLCashHandlerCallback;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_cash_CLCashHandlerCallback_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_payment_cash_CLCashHandlerCallback_, __args);
		}

		/// <summary>
		/// Holding the delegate in a static field creates it once and keeps it reachable for as
		/// long as Java may call it.
		/// </summary>
		static Delegate cb_doPayCash_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DoPayCash. The runtime calls it when it registers
		/// native methods for a Java peer that overrides doPayCash.
		/// </summary>
		static Delegate GetDoPayCash_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doPayCash_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doPayCash_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPayCash_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doPayCash_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed peers of the Java this and of the
		/// payment without taking ownership of either reference, then calls the virtual DoPayCash
		/// so a managed override receives the call.
		/// </summary>
		static void n_DoPayCash_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clPayment)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment clPayment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_clPayment, JniHandleOwnership.DoNotTransfer);
			__this.DoPayCash (clPayment);
		}
#pragma warning restore 0169

		/// <summary>
		/// doPayCash method ID, resolved against class_ref on the first call.
		/// </summary>
		static IntPtr id_doPayCash_Lcom_jalrania_android_sdk_CLPayment_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']/method[@name='doPayCash' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLPayment']]"
		[Register ("doPayCash", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoPayCash_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void DoPayCash (global::Com.Jalrania.Android.Sdk.CLPayment clPayment)
		{
			if (id_doPayCash_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doPayCash_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doPayCash", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			// The payment goes in the single argument slot that matches the (CLPayment)V
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (clPayment);
			// The exact type calls Java virtually. A subclass calls CLCashPresenter's Java method
			// non-virtually. Example: if a subclass overrides DoPayCash and calls base.DoPayCash,
			// a virtual Java call would dispatch to the Java override, back into n_DoPayCash and
			// into the managed override again, repeating without end. The non-virtual branch looks
			// up the method ID on every call instead of caching it.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPayCash_Lcom_jalrania_android_sdk_CLPayment_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPayCash", "(Lcom/jalrania/android/sdk/CLPayment;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onServiceError, built once by the handler below.
		/// </summary>
		static Delegate cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Resolves the two Java arguments separately and passes them in the same order: DTO first,
		/// then payment response.
		/// </summary>
		static void n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dto, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_dto, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceError (dto, paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// onServiceError method ID, cached after the first lookup.
		/// </summary>
		static IntPtr id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']/method[@name='onServiceError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// Slot order must follow the signature, JSONServiceDTO then CLPaymentResponse.
			// Swapping them would hand Java objects of the wrong type.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dto);
			__args [1] = new JValue (paymentResponse);
			// Same dispatch rule as DoPayCash: virtual for the exact type, non-virtual for
			// subclasses so that base calls do not re-enter the managed override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onServiceFailed, created once.
		/// </summary>
		static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Java-to-managed entry for onServiceFailed. Only the payment response is passed along.
		/// </summary>
		static void n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceFailed (paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// onServiceFailed method ID, cached after the first lookup.
		/// </summary>
		static IntPtr id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']/method[@name='onServiceFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceFailed (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (paymentResponse);
			// Virtual call for the exact type, non-virtual for subclasses, as in the other service
			// callbacks.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServiceFailed_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceFailed", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onServiceSuccess, created once.
		/// </summary>
		static Delegate cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Java-to-managed entry for onServiceSuccess. It resolves the DTO and the payment response
		/// and hands both to the virtual method.
		/// </summary>
		static void n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceSuccess (serviceDTO, paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// onServiceSuccess method ID, cached after the first lookup.
		/// </summary>
		static IntPtr id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']/method[@name='onServiceSuccess' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// Two slots in signature order: service DTO, then payment response.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (serviceDTO);
			__args [1] = new JValue (paymentResponse);
			// Exact type gets a virtual Java call; subclasses get a non-virtual call to
			// CLCashPresenter's implementation.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onServiceUnauthorized, created once.
		/// </summary>
		static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Java-to-managed entry for onServiceUnauthorized. It forwards the single payment
		/// response.
		/// </summary>
		static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Cash.CLCashPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceUnauthorized (paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// onServiceUnauthorized method ID, cached after the first lookup.
		/// </summary>
		static IntPtr id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/class[@name='CLCashPresenter']/method[@name='onServiceUnauthorized' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnServiceUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (paymentResponse);
			// Same virtual versus non-virtual choice as the other wrappers.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// ICLServiceCallback passes untyped Java objects. JavaCast turns them into the concrete
		/// wrapper types before forwarding to the public virtual method, so calls through the
		/// interface and direct calls reach the same override. JavaCast fails if an argument is not
		/// of the target Java type.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceError (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			OnServiceError (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p1));
		}

		/// <summary>
		/// Casts the single argument to CLPaymentResponse and forwards to OnServiceFailed.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceFailed (global::Java.Lang.Object p0)
		{
			OnServiceFailed (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p0));
		}

		/// <summary>
		/// Casts to DTO and payment response in that order and forwards to OnServiceSuccess.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceSuccess (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			OnServiceSuccess (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p1));
		}

		/// <summary>
		/// Casts the single argument to CLPaymentResponse and forwards to OnServiceUnauthorized.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceUnauthorized (global::Java.Lang.Object p0)
		{
			OnServiceUnauthorized (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (p0));
		}

	}
}
