/*
 * Lets .NET code and Java code exchange the two outcomes of a void-payment request, an error
 * response or a void response, through one Java callback interface. The interface declares both
 * callbacks, and the invoker class wraps a Java object that implements it so .NET callers can
 * invoke those callbacks over JNI. Its constructor checks the handle against the Java interface
 * and keeps a global reference to the object's runtime class. Each outgoing call looks up its JNI
 * method ID against that class on first use and reuses it afterwards. The static handler getters
 * named in the Register attributes supply the delegates through which Java calls reach a .NET
 * implementation.
 */
using System;
using Com.Jalrania.Android.Sdk.Payment.Voidpayment;
using Android.Runtime;
using Java.Interop;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Payment;
using Android.Widget;
using Java.Util;

namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.voidpayment']/interface[@name='ICLVoidService']"
	[Register ("com/jalrania/android/sdk/payment/voidpayment/ICLVoidService", DoNotGenerateAcw=true)]
	public partial interface ICLVoidService : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.voidpayment']/interface[@name='ICLVoidService']/method[@name='onVoidPaymentError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		void OnVoidPaymentError (Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.voidpayment']/interface[@name='ICLVoidService']/method[@name='onVoidPaymentSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidResponse']]"
		[Register ("onVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		void OnVoidPaymentSuccess (Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0);

	}

	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/voidpayment/ICLVoidService", DoNotGenerateAcw=true)]
	internal class ICLVoidServiceInvoker : global::Java.Lang.Object, ICLVoidService {

		/// <summary>
		/// Resolved once, when the type is first used. It refers to the interface itself rather
		/// than the wrapped object's concrete class, and only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/voidpayment/ICLVoidService");

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// released in Dispose, and both method-ID lookups run against it.
		/// </summary>
		IntPtr class_ref;

		public static ICLVoidService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLVoidService> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle to an object that does not
		/// implement the interface throws InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.voidpayment.ICLVoidService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is zeroed after deletion, so a second Dispose call skips
			// DeleteGlobalRef rather than freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLVoidServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current
			// native frame. It is promoted to a global reference so the class outlives this call,
			// and the local reference is then deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLVoidServiceInvoker); }
		}

		static Delegate cb_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and caches it in the static field, so later
		/// requests return the same instance. The method name must match the third Register
		/// argument for the runtime to find it.
		/// </summary>
		static Delegate GetOnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer marks both references as borrowed for the duration of the Java call,
			// so the wrappers do not take ownership of them or delete them.
			ICLVoidService __this = global::Java.Lang.Object.GetObject<ICLVoidService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVoidPaymentError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnVoidPaymentError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// The method ID is cached per instance, and zero means it has not been looked up yet.
			// The signature string must match the Java declaration exactly, or the lookup fails.
			if (id_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// A single-slot argument buffer allocated on the stack, so no heap allocation is
			// needed. It holds p0 as a Java object reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		static void n_OnVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same as the error path: the Java-side receiver and argument are wrapped without
			// taking ownership before the .NET implementation runs.
			ICLVoidService __this = global::Java.Lang.Object.GetObject<ICLVoidService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVoidPaymentSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		public unsafe void OnVoidPaymentSuccess (Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0)
		{
			// Cached lazily like the error method's ID, and resolved against class_ref with the
			// success callback's exact JNI signature.
			if (id_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
		}

	}
}
