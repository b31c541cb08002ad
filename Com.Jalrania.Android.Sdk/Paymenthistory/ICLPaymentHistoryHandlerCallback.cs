/*
 * Binds a Java callback interface that has one error method and one success method, each taking a
 * single response object. The invoker lets C# call those methods on a Java implementation, and the
 * static n_ methods let Java call a managed implementation. Construction is guarded by Validate,
 * and the constructor holds a global reference to the object's runtime class. Each outgoing call
 * caches its method ID and passes its one object argument in a single JValue. Each incoming call
 * wraps the Java reference as a managed object before forwarding it.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Paymenthistory {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='CLPaymentHistoryHandlerCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryHandlerCallback", "", "Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallbackInvoker")]
	public partial interface ICLPaymentHistoryHandlerCallback : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='CLPaymentHistoryHandlerCallback']/method[@name='onTransHistoryError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		void OnTransHistoryError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='CLPaymentHistoryHandlerCallback']/method[@name='onTransHistorySuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.paymenthistory.CLPaymentHistoryResponse']]"
		void OnTransHistorySuccess (Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse p0);

	}

	/// <summary>
	/// This invoker registers and checks against
	/// com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryHandlerCallback. Validate accepts
	/// only handles that are instances of that Java type.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLPaymentHistoryHandlerCallbackInvoker : Java.Lang.Object, ICLPaymentHistoryHandlerCallback {

		/// <summary>
		/// Resolved when the type initializes and read only by Validate, so it must name the same
		/// Java type as the Register attribute.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/paymenthistory/CLPaymentHistoryHandlerCallback");

		/// <summary>
		/// Global reference to the wrapped object's runtime class; method IDs are looked up on it,
		/// and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLPaymentHistoryHandlerCallbackInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for the handle as the callback interface; transfer decides who
		/// owns the incoming JNI reference.
		/// </summary>
		public static new ICLPaymentHistoryHandlerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallback> (handle, transfer);
		}
		
		/// <summary>
		/// Throws InvalidCastException, naming the handle's actual class, whenever the object is
		/// not an instance of the callback type; the constructor calls it before the base keeps the
		/// handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.paymenthistory.CLPaymentHistoryHandlerCallback"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes the field so a second Dispose
			// call skips the delete, then lets the base release the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		


		public ICLPaymentHistoryHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one and then
			// freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			// Creates the native-callable delegate on first request and reuses it afterwards.
			if (cb_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Called from Java with raw references; both the peer and the error object are looked up
		/// with DoNotTransfer because the calling JNI frame still owns those references.
		/// </summary>
		static void n_OnTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTransHistoryError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnTransHistoryError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// The signature names the full Java class of the argument,
			// Lcom/jalrania/android/sdk/CLErrorResponse;, so a mismatch in that package path would
			// stop the lookup from finding the method.
			if (id_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTransHistoryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// The argument is passed as its existing Java handle, so unlike the string-taking
			// methods there is no temporary reference to delete after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onTransHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_;
#pragma warning disable 0169
		static Delegate GetOnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_Handler ()
		{
			// Same lazy delegate creation as for the error callback.
			if (cb_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ == null)
				cb_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_);
			return cb_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_;
		}

		/// <summary>
		/// Wraps the incoming response reference as a managed CLPaymentHistoryResponse before
		/// calling OnTransHistorySuccess on the managed peer.
		/// </summary>
		static void n_OnTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTransHistorySuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_;
		public unsafe void OnTransHistorySuccess (Com.Jalrania.Android.Sdk.Paymenthistory.CLPaymentHistoryResponse p0)
		{
			// Looked up on the object's runtime class the first time this instance makes the call,
			// then reused.
			if (id_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ == IntPtr.Zero)
				id_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_ = JNIEnv.GetMethodID (class_ref, "onTransHistorySuccess", "(Lcom/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// A single JValue slot holds the response's handle; the call returns nothing.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onTransHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_, __args);
		}

	}

}
