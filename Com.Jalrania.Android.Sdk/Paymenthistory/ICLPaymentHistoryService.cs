/*
 * Binds a Java interface whose two methods report the outcome of a sales-history request, one with
 * an error object and one with a payment-history response. As in the callback interface beside it,
 * the invoker checks the handle with Validate when it is built, keeps a global reference to the
 * object's runtime class, and makes outgoing calls with cached method IDs and one object argument.
 * Incoming calls enter through the static n_ methods, which wrap the Java references and forward
 * them to the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Paymenthistory {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='ICLPaymentHistoryService']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryService", "", "Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryServiceInvoker")]
	public partial interface ICLPaymentHistoryService : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='ICLPaymentHistoryService']/method[@name='onSalesHistoryError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		void OnSalesHistoryError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='ICLPaymentHistoryService']/method[@name='onSalesHistorySuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.paymenthistory.CLPaymentHistoryResponse']]"
		void OnSalesHistorySuccess (Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse p0);

	}

	/// <summary>
	/// Internal wrapper for Java objects that implement this interface; no Java callable wrapper is
	/// generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryService", DoNotGenerateAcw=true)]
	internal class ICLPaymentHistoryServiceInvoker : Java.Lang.Object, ICLPaymentHistoryService {

		/// <summary>
		/// Set once at type initialization and used only by Validate to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryService");

		/// <summary>
		/// Global reference to the wrapped object's class. It is needed for every GetMethodID call
		/// below and stays valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLPaymentHistoryServiceInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject to return the interface type; the transfer argument controls
		/// ownership of the handle passed in.
		/// </summary>
		public static new ICLPaymentHistoryService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryService> (handle, transfer);
		}
		
		/// <summary>
		/// Throws InvalidCastException before construction completes if the handle's object does
		/// not implement the Java interface; otherwise it returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.paymenthistory.ICLPaymentHistoryService"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// Frees the class reference only while it is non-zero, so disposing twice does not
			// delete it twice; the base then disposes the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		


		public ICLPaymentHistoryServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference so the cached method IDs keep a
			// valid class, and frees the short-lived local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			// Builds the delegate for the error entry point the first time it is requested and
			// caches it in a static field.
			if (cb_onSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Gets the managed peer and the managed CLErrorResponse for the raw references without
		/// taking ownership, then calls OnSalesHistoryError.
		/// </summary>
		static void n_OnSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSalesHistoryError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnSalesHistoryError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// The ID is valid only with this name and
			// (Lcom/jalrania/android/sdk/CLErrorResponse;)V, which means one error object in and
			// void out.
			if (id_onSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onSalesHistoryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the error object's Java handle directly; no new local reference is made, so
			// nothing is freed afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_;
#pragma warning disable 0169
		static Delegate GetOnSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_Handler ()
		{
			// Lazily creates and caches the delegate for the success entry point.
			if (cb_onSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ == null)
				cb_onSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_);
			return cb_onSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_;
		}

		/// <summary>
		/// Wraps native_p0 as a CLPaymentHistoryResponse without taking ownership and forwards it
		/// to OnSalesHistorySuccess.
		/// </summary>
		static void n_OnSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSalesHistorySuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_;
		public unsafe void OnSalesHistorySuccess (Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse p0)
		{
			// Looked up on first use against the runtime class with the response type's full Java
			// name in the signature.
			if (id_onSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ == IntPtr.Zero)
				id_onSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ = JNIEnv.GetMethodID (class_ref, "onSalesHistorySuccess", "(Lcom/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// One slot holding the response's handle; the call is void and synchronous.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_, __args);
		}

	}

}
