/*
 * Exposes a Java payment-history request handler to managed code as a peer object, with calls
 * running in both directions over JNI. The public constructor builds the Java instance, and each
 * public or overriding method forwards its arguments to the Java method of the same name. Each
 * static n_ callback lets Java invoke the managed virtual method, so managed overrides run when
 * Java calls them. The class handle, method IDs and callback delegates are cached in static fields
 * on first use. Method IDs are always looked up against class_ref, so the class must resolve
 * before any ID can be cached.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Paymenthistory {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/class[@name='CLPaymentHistoryHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryHandler", DoNotGenerateAcw=true)]
	public class CLPaymentHistoryHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallback, global::Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandler {
		/// <summary>
		/// Caches the Java class reference that FindClass fills in on its first call; `new` hides
		/// the base class's field so this type keeps its own.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class goes through this property, so the class is
		/// resolved at most once and then reused.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation is called non-virtually when the managed
		/// instance is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each forwarding method compares GetType() with this value to choose between a virtual
		/// and a non-virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLPaymentHistoryHandler); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected CLPaymentHistoryHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up once on the first construction of this exact type and
		/// shared by all later ones.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_paymenthistory_ICLPaymentHistoryService_;
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryService;)V", "")]
		public unsafe CLPaymentHistoryHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryService transHistory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached, a Java object exists for this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Argument slots must follow the order of the JNI signature: context first, then the
			// service.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (transHistory);
			// A managed subclass needs a Java object of its own generated type, so creation goes
			// by GetType() and the signature string rather than by the cached ID of this class.
			if (GetType () != typeof (CLPaymentHistoryHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryService;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the Java constructor run in two steps, so the handle is already
				// bound to this peer when the constructor starts, and any callbacks it makes can
				// find the managed object.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryService;)V", __args);
				return;
			}

			// Reached only for the exact type. The constructor ID is fetched lazily and stays
			// non-zero for the life of the process.
			if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_paymenthistory_ICLPaymentHistoryService_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_paymenthistory_ICLPaymentHistoryService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryService;)V");
			// TransferLocalRef lets the peer take over the local reference that creation returns,
			// so nothing here deletes it separately.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_paymenthistory_ICLPaymentHistoryService_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_paymenthistory_ICLPaymentHistoryService_, __args);
		}

		/// <summary>
		/// Holds the delegate Java calls to reach managed code. It is kept in a static field so it
		/// stays referenced while native code can still call it.
		/// </summary>
		static Delegate cb_doGetPaymentByDate_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute below names this method, and the runtime calls it when binding
		/// the Java method to managed code. It creates the delegate only on the first call.
		/// </summary>
		static Delegate GetDoGetPaymentByDate_ILjava_lang_String_Handler ()
		{
			if (cb_doGetPaymentByDate_ILjava_lang_String_ == null)
				cb_doGetPaymentByDate_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DoGetPaymentByDate_ILjava_lang_String_);
			return cb_doGetPaymentByDate_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this, converts the Java
		/// string, and then calls the virtual method so a managed override, if any, runs.
		/// </summary>
		static void n_DoGetPaymentByDate_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int page, IntPtr native_transactionDate)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the string reference owned by the Java caller, so this side
			// must not delete it.
			string transactionDate = JNIEnv.GetString (native_transactionDate, JniHandleOwnership.DoNotTransfer);
			__this.DoGetPaymentByDate (page, transactionDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doGetPaymentByDate, cached after the first call.
		/// </summary>
		static IntPtr id_doGetPaymentByDate_ILjava_lang_String_;
		[Register ("doGetPaymentByDate", "(ILjava/lang/String;)V", "GetDoGetPaymentByDate_ILjava_lang_String_Handler")]
		public virtual unsafe void DoGetPaymentByDate (int page, string transactionDate)
		{
			if (id_doGetPaymentByDate_ILjava_lang_String_ == IntPtr.Zero)
				id_doGetPaymentByDate_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doGetPaymentByDate", "(ILjava/lang/String;)V");
			// NewString returns a local reference that this method owns and must free. It is made
			// before the try, so the finally block can always release it.
			IntPtr native_transactionDate = JNIEnv.NewString (transactionDate);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (page);
				__args [1] = new JValue (native_transactionDate);
			// An exact instance makes a normal virtual call. A subclass instead calls the Java
			// implementation non-virtually. For example, if a subclass override calls
			// base.DoGetPaymentByDate(2, s), a virtual call would reach the override again through
			// the n_ callback and loop, while the non-virtual call runs the Java body once.
			if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doGetPaymentByDate_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doGetPaymentByDate", "(ILjava/lang/String;)V"), __args);
			} finally {
				// The local reference is freed even when the Java call throws. Local reference
				// slots are limited per native frame, so repeated calls would otherwise use them
				// up.
				JNIEnv.DeleteLocalRef (native_transactionDate);
			}
		}

		/// <summary>
		/// Delegate for Java calls to doGetPaymentByInvoiceAndApprovalCode, created lazily by the
		/// getter below.
		/// </summary>
		static Delegate cb_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_);
			return cb_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The two strings arrive in signature order, invoiceNo and then approvalCode, and both
		/// stay owned by the Java caller.
		/// </summary>
		static void n_DoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int page, IntPtr native_invoiceNo, IntPtr native_approvalCode)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string invoiceNo = JNIEnv.GetString (native_invoiceNo, JniHandleOwnership.DoNotTransfer);
			string approvalCode = JNIEnv.GetString (native_approvalCode, JniHandleOwnership.DoNotTransfer);
			__this.DoGetPaymentByInvoiceAndApprovalCode (page, invoiceNo, approvalCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the three-argument lookup, cached on the first call.
		/// </summary>
		static IntPtr id_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_;
		[Register ("doGetPaymentByInvoiceAndApprovalCode", "(ILjava/lang/String;Ljava/lang/String;)V", "GetDoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DoGetPaymentByInvoiceAndApprovalCode (int page, string invoiceNo, string approvalCode)
		{
			if (id_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doGetPaymentByInvoiceAndApprovalCode", "(ILjava/lang/String;Ljava/lang/String;)V");
			// Each string becomes its own local reference, and the finally block below releases
			// both of them.
			IntPtr native_invoiceNo = JNIEnv.NewString (invoiceNo);
			IntPtr native_approvalCode = JNIEnv.NewString (approvalCode);
			try {
				// Three slots matching (ILjava/lang/String;Ljava/lang/String;)V: the page int, the
				// invoice number, then the approval code.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (page);
				__args [1] = new JValue (native_invoiceNo);
				__args [2] = new JValue (native_approvalCode);
			// Same dispatch rule as the other forwarders: virtual for the exact type, non-virtual
			// to the Java body for subclasses.
			if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doGetPaymentByInvoiceAndApprovalCode", "(ILjava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both local references are released in the finally block, whichever way the call
				// ends.
				JNIEnv.DeleteLocalRef (native_invoiceNo);
				JNIEnv.DeleteLocalRef (native_approvalCode);
			}
		}

		/// <summary>
		/// Delegate for doGetPaymentByMerchantTransactionId callbacks, created only on the first
		/// request.
		/// </summary>
		static Delegate cb_doGetPaymentByMerchantTransactionId_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoGetPaymentByMerchantTransactionId_ILjava_lang_String_Handler ()
		{
			if (cb_doGetPaymentByMerchantTransactionId_ILjava_lang_String_ == null)
				cb_doGetPaymentByMerchantTransactionId_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DoGetPaymentByMerchantTransactionId_ILjava_lang_String_);
			return cb_doGetPaymentByMerchantTransactionId_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the merchant transaction ID from a Java string and forwards it with the page
		/// number to the managed virtual method.
		/// </summary>
		static void n_DoGetPaymentByMerchantTransactionId_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int page, IntPtr native_merchantTransactionId)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string merchantTransactionId = JNIEnv.GetString (native_merchantTransactionId, JniHandleOwnership.DoNotTransfer);
			__this.DoGetPaymentByMerchantTransactionId (page, merchantTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doGetPaymentByMerchantTransactionId, looked up against class_ref on first
		/// use.
		/// </summary>
		static IntPtr id_doGetPaymentByMerchantTransactionId_ILjava_lang_String_;
		[Register ("doGetPaymentByMerchantTransactionId", "(ILjava/lang/String;)V", "GetDoGetPaymentByMerchantTransactionId_ILjava_lang_String_Handler")]
		public virtual unsafe void DoGetPaymentByMerchantTransactionId (int page, string merchantTransactionId)
		{
			if (id_doGetPaymentByMerchantTransactionId_ILjava_lang_String_ == IntPtr.Zero)
				id_doGetPaymentByMerchantTransactionId_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doGetPaymentByMerchantTransactionId", "(ILjava/lang/String;)V");
			// Local reference for the ID string, owned here until the finally block deletes it.
			IntPtr native_merchantTransactionId = JNIEnv.NewString (merchantTransactionId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (page);
				__args [1] = new JValue (native_merchantTransactionId);
			// The subclass path looks up the method ID on ThresholdClass on every call, because
			// that ID is not cached.
			if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doGetPaymentByMerchantTransactionId_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doGetPaymentByMerchantTransactionId", "(ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_merchantTransactionId);
			}
		}

		/// <summary>
		/// Delegate for doGetPaymentByTransactionId callbacks from Java.
		/// </summary>
		static Delegate cb_doGetPaymentByTransactionId_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoGetPaymentByTransactionId_ILjava_lang_String_Handler ()
		{
			if (cb_doGetPaymentByTransactionId_ILjava_lang_String_ == null)
				cb_doGetPaymentByTransactionId_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DoGetPaymentByTransactionId_ILjava_lang_String_);
			return cb_doGetPaymentByTransactionId_ILjava_lang_String_;
		}

		/// <summary>
		/// Same pattern as the other single-string callbacks: resolve the peer, convert
		/// transactionId, then dispatch virtually.
		/// </summary>
		static void n_DoGetPaymentByTransactionId_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int page, IntPtr native_transactionId)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string transactionId = JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
			__this.DoGetPaymentByTransactionId (page, transactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doGetPaymentByTransactionId, filled lazily.
		/// </summary>
		static IntPtr id_doGetPaymentByTransactionId_ILjava_lang_String_;
		[Register ("doGetPaymentByTransactionId", "(ILjava/lang/String;)V", "GetDoGetPaymentByTransactionId_ILjava_lang_String_Handler")]
		public virtual unsafe void DoGetPaymentByTransactionId (int page, string transactionId)
		{
			if (id_doGetPaymentByTransactionId_ILjava_lang_String_ == IntPtr.Zero)
				id_doGetPaymentByTransactionId_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doGetPaymentByTransactionId", "(ILjava/lang/String;)V");
			// The string is converted before the try so its local reference can be freed in the
			// finally block.
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (page);
				__args [1] = new JValue (native_transactionId);
			// Subclasses take the non-virtual branch so a managed override that calls base does
			// not re-enter itself through Java.
			if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doGetPaymentByTransactionId_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doGetPaymentByTransactionId", "(ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_transactionId);
			}
		}

		/// <summary>
		/// Delegate for doGetSalesHistory, which has a page int followed by two strings.
		/// </summary>
		static Delegate cb_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_);
			return cb_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// param1 and param2 are passed through in signature order without any check or change.
		/// </summary>
		static void n_DoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int page, IntPtr native_param1, IntPtr native_param2)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string param1 = JNIEnv.GetString (native_param1, JniHandleOwnership.DoNotTransfer);
			string param2 = JNIEnv.GetString (native_param2, JniHandleOwnership.DoNotTransfer);
			__this.DoGetSalesHistory (page, param1, param2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doGetSalesHistory, cached after the first lookup.
		/// </summary>
		static IntPtr id_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_;
		[Register ("doGetSalesHistory", "(ILjava/lang/String;Ljava/lang/String;)V", "GetDoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DoGetSalesHistory (int page, string param1, string param2)
		{
			if (id_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doGetSalesHistory", "(ILjava/lang/String;Ljava/lang/String;)V");
			// Two local references are created here, and the finally block below deletes both.
			IntPtr native_param1 = JNIEnv.NewString (param1);
			IntPtr native_param2 = JNIEnv.NewString (param2);
			try {
				// Slot order is page, param1, param2, matching the JNI signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (page);
				__args [1] = new JValue (native_param1);
				__args [2] = new JValue (native_param2);
			if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doGetSalesHistory", "(ILjava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_param1);
				JNIEnv.DeleteLocalRef (native_param2);
			}
		}

		/// <summary>
		/// Delegate for Java calls to onHandleNoNetwork, which has no arguments beyond the JNI
		/// environment and the object.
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
		/// Resolves the peer and calls the override so Java-initiated calls reach managed code.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		static IntPtr id_onHandleNoNetwork;
		/// <summary>
		/// Overrides the base handler's protected method. With no arguments, there is no JValue
		/// buffer and no reference cleanup.
		/// </summary>
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override void OnHandleNoNetwork ()
		{
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
			// The exact type calls through the cached ID. A subclass calls this class's Java
			// implementation directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleNoNetwork);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
		}

		/// <summary>
		/// Delegate for onHandleSessionNotValid callbacks, created on first request.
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
		/// Argument-free callback: the only work is finding the managed peer before dispatch.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		static IntPtr id_onHandleSessionNotValid;
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override void OnHandleSessionNotValid ()
		{
			// Lazily caches the method ID, then uses the same two-way dispatch as
			// onHandleNoNetwork.
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleSessionNotValid);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
		}

		/// <summary>
		/// Delegate for onTransHistoryError, the error path that receives a CLErrorResponse from
		/// Java.
		/// </summary>
		static Delegate cb_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// The error object is wrapped as a managed peer with DoNotTransfer, so the Java caller
		/// keeps ownership of its reference.
		/// </summary>
		static void n_OnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnTransHistoryError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onTransHistoryError, looked up once.
		/// </summary>
		static IntPtr id_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		[Register ("onTransHistoryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnTransHistoryError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTransHistoryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// One slot holding the error object's JNI handle. No local reference is created here,
			// so there is no finally block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransHistoryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate for onTransHistorySuccess, which receives a CLPaymentHistoryResponse from Java.
		/// </summary>
		static Delegate cb_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_;
#pragma warning disable 0169
		static Delegate GetOnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_Handler ()
		{
			if (cb_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ == null)
				cb_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_);
			return cb_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_;
		}

		/// <summary>
		/// Wraps the response object without taking its reference, then hands it to the managed
		/// virtual method.
		/// </summary>
		static void n_OnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnTransHistorySuccess (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onTransHistorySuccess, filled lazily on the first call.
		/// </summary>
		static IntPtr id_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_;
		[Register ("onTransHistorySuccess", "(Lcom/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse;)V", "GetOnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_Handler")]
		public virtual unsafe void OnTransHistorySuccess (global::Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse response)
		{
			if (id_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ == IntPtr.Zero)
				id_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ = JNIEnv.GetMethodID (class_ref, "onTransHistorySuccess", "(Lcom/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse;)V");
			// The response passes as an existing object handle, so unlike the string forwarders
			// there is nothing to delete afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);
			// Same dispatch rule as the error callback: virtual for this exact type, non-virtual
			// to the Java implementation for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransHistorySuccess", "(Lcom/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse;)V"), __args);
		}

	}
}
