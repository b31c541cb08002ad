/*
 * Wraps a Java receipt-sending handler class so C# code can create it, call it and subclass it.
 * Calls from C# go out through JNI: each method looks up its Java method ID once, caches it in a
 * static field, and then calls either virtually or, for a managed subclass, nonvirtually on this
 * class's Java implementation. Calls from Java come back in through the static n_ methods. Their
 * delegates are built once by the Get…Handler connectors named in each Register attribute. Each n_
 * method finds the managed peer for the Java receiver and invokes the matching virtual C# method,
 * so a C# override also sees calls that start in Java.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Sendreceipt
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptHandler", DoNotGenerateAcw=true)]
	public class CLSendReceiptHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallback, global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandler {
		/// <summary>
		/// Caches the global class reference that class_ref fills in, and stays zero until the
		/// first lookup. It is declared new so that this type keeps its own cached handle, separate
		/// from the base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access through the ref overload of FindClass, then
		/// returns the cached handle. Every method ID lookup in this class is made against this
		/// handle, either directly or through ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding's own Java implementation sits.
		/// The dispatch checks below compare GetType() with ThresholdType to decide whether a call
		/// may go virtual.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLSendReceiptHandler); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer says whether
		/// the wrapper takes over the passed reference. No Java constructor runs.
		/// </summary>
		protected CLSendReceiptHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up on the first direct construction of this exact class
		/// and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_sendreceipt_ICLSendReceiptService_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptHandler']/constructor[@name='CLSendReceiptHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.sendreceipt.ICLSendReceiptService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/sendreceipt/ICLSendReceiptService;)V", "")]
		public unsafe CLSendReceiptHandler (global::Android.Content.Context? context, global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptService? sendReceiptService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this object, as when Java
			// code created it and the runtime then activated the managed side. Creating a second
			// Java object must be skipped in that case.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments live on the stack for the duration of the JNI call, in the order
				// the Java signature lists them: Context first, service second. A null argument
				// becomes a null Java reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (sendReceiptService);
				// A managed subclass needs a Java object of its own registered Java type rather
				// than of this class, so that Java-side calls to the overridable methods reach the
				// subclass. The runtime finds that type and its constructor from GetType() and the
				// signature string.
				if (GetType () != typeof (CLSendReceiptHandler)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/sendreceipt/ICLSendReceiptService;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the Java object and FinishCreateInstance runs
					// its constructor with the same arguments. SetHandle binds the handle in
					// between, so callbacks made during Java construction can already find this
					// managed object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/sendreceipt/ICLSendReceiptService;)V", __args);
					return;
				}

				// Direct construction of this exact class: the <init> ID is looked up only while
				// the cached value is still zero.
				if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_sendreceipt_ICLSendReceiptService_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_sendreceipt_ICLSendReceiptService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/sendreceipt/ICLSendReceiptService;)V");
				// TransferLocalRef hands the new local reference to the wrapper, which keeps its
				// own reference and releases the local one.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_sendreceipt_ICLSendReceiptService_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_sendreceipt_ICLSendReceiptService_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate Java uses to call into DoSendReceipt; it stays null until the
		/// connector below first runs.
		/// </summary>
		private static Delegate? cb_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on DoSendReceipt, which the runtime calls to
		/// obtain the native implementation of doSendReceipt for a Java subclass. The delegate is
		/// built once and reused, and CreateDelegate wraps it so that managed exceptions are
		/// handled at the JNI boundary.
		/// </summary>
		static Delegate GetDoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_DoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_));
			return cb_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment, native__this is
		/// the Java receiver, and native_clPaymentResponse is the argument; all of them belong to
		/// the Java caller's frame.
		/// </summary>
		static void n_DoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clPaymentResponse)
		{
			// DoNotTransfer applies because these references belong to the JNI call. GetObject
			// returns the managed peer bound to the Java object, or a new wrapper if none is
			// bound.
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero argument handle yields null, which reaches DoSendReceipt unchanged.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? clPaymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_clPaymentResponse, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a C# override of DoSendReceipt runs here.
			__this.DoSendReceipt (clPaymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path only; the nonvirtual path looks up its ID on every call.
		/// </summary>
		static IntPtr id_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptHandler']/method[@name='doSendReceipt' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doSendReceipt", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoSendReceipt (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? clPaymentResponse)
		{
			if (id_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doSendReceipt", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// A single slot holds the payment response, which may be null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (clPaymentResponse);

			// Example: a subclass overrides DoSendReceipt and calls base.DoSendReceipt. GetType()
			// then differs from ThresholdType, so the nonvirtual call runs this class's Java
			// doSendReceipt. A virtual call would instead reach the subclass's Java override, come
			// back through n_DoSendReceipt into the C# override, and recurse.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doSendReceipt", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onHandleNoNetwork, built on first request and cached.
		/// </summary>
		static Delegate? cb_onHandleNoNetwork;
#pragma warning disable 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnHandleNoNetwork));
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Runs when Java invokes onHandleNoNetwork on an object that has a managed peer, and
		/// forwards the call to the virtual override below.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		/// <summary>
		/// OnHandleNoNetwork and OnHandleSessionNotValid override base-class members and are
		/// protected, yet they are still wired to Java in both directions like the public methods.
		/// </summary>
		static IntPtr id_onHandleNoNetwork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override void OnHandleNoNetwork ()
		{
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");

			// Same dispatch rule as DoSendReceipt: virtual for this exact type, nonvirtual on
			// ThresholdClass for a managed subclass. The method takes no arguments, so no JValue
			// buffer is needed.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_onHandleNoNetwork);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to onHandleSessionNotValid, created once by the connector below.
		/// </summary>
		static Delegate? cb_onHandleSessionNotValid;
#pragma warning disable 0169
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnHandleSessionNotValid));
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Forwards a Java call on onHandleSessionNotValid to the C# method, so a subclass override
		/// receives it.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		static IntPtr id_onHandleSessionNotValid;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override void OnHandleSessionNotValid ()
		{
			// The signature "()V" must match the Java method exactly, or the lookup fails with an
			// exception.
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");

			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_onHandleSessionNotValid);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
		}

		/// <summary>
		/// The error and success callbacks follow the same cache-once pattern for their delegates
		/// and method IDs.
		/// </summary>
		static Delegate? cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_));
			return cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// native_errorResponse is the Java error object passed with the callback; it stays owned
		/// by the caller.
		/// </summary>
		static void n_OnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The error response may be null and is passed on as it is.
			global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnSendReceiptError (errorResponse);
		}
#pragma warning restore 0169

		static IntPtr id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptHandler']/method[@name='onSendReceiptError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onSendReceiptError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnSendReceiptError (global::Com.Jalrania.Android.Sdk.CLErrorResponse? errorResponse)
		{
			// The ID is resolved against class_ref, which is the same handle ThresholdClass
			// returns here.
			if (id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onSendReceiptError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);

			// A managed subclass gets the nonvirtual call, so its base call runs the Java
			// implementation instead of looping back into itself.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSendReceiptError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to onSendReceiptSuccess, cached after the first request.
		/// </summary>
		static Delegate? cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_Handler ()
		{
			if (cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ == null)
				cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_));
			return cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
		}

		static void n_OnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// When the response object has no managed peer yet, GetObject wraps it as a new
			// CLSendReceiptResponse.
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse? response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnSendReceiptSuccess (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual call to onSendReceiptSuccess.
		/// </summary>
		static IntPtr id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptHandler']/method[@name='onSendReceiptSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.sendreceipt.CLSendReceiptResponse']]"
		[Register ("onSendReceiptSuccess", "(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V", "GetOnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_Handler")]
		public virtual unsafe void OnSendReceiptSuccess (global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse? response)
		{
			if (id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ == IntPtr.Zero)
				id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ = JNIEnv.GetMethodID (class_ref, "onSendReceiptSuccess", "(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);

			// The same threshold test as the other callbacks decides between virtual and
			// nonvirtual dispatch.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_, __args);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSendReceiptSuccess", "(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V"), __args);
		}

	}
}
