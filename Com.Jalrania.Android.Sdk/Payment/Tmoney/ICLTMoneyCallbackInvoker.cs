/*
 * Lets C# code call into a Java object that implements the CLTMoneyCallback interface, and lets
 * Java call into a managed ICLTMoneyCallback. Outgoing calls go through the six public methods:
 * each looks up its method ID against the object's runtime class, which the constructor holds as a
 * global reference in class_ref until Dispose, and invokes it with one argument. Incoming calls
 * reach the static n_ methods through delegates that the Get…Handler methods build and cache; each
 * n_ method wraps its two handles and forwards to the interface method. The six callbacks form
 * three success/error pairs, with a CLTMoneyResponse or CLErrorResponse payload.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk.Payment.Tmoney {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/tmoney/CLTMoneyCallback", DoNotGenerateAcw=true)]
	internal class ICLTMoneyCallbackInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback {

		/// <summary>
		/// Reference to the interface's Java class, looked up when the type is initialized;
		/// Validate tests handles against it, while method lookups use the per-instance class_ref
		/// instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/tmoney/CLTMoneyCallback");

		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's concrete Java class rather than the interface class,
			// and IntPtr.Zero once Dispose has run.
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the invoker type itself as the managed type this wrapper binds.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLTMoneyCallbackInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance: created
		/// in the constructor, deleted in Dispose, and used for every method ID lookup below.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Gives callers a typed ICLTMoneyCallback for a raw handle; transfer says whether the
			// returned wrapper takes ownership of that reference.
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the argument to the base constructor, so a handle of the wrong type throws
			// before it is wrapped; a handle to a java.lang.String, for example, gives an
			// InvalidCastException naming that class and the callback interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.tmoney.CLTMoneyCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset let Dispose run more than once while deleting the class
			// reference only the first time; the base then releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLTMoneyCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Runs after the base has taken the validated handle, because GetObjectClass needs it.
			// GetObjectClass returns a local reference tied to the current JNI frame; promoting it
			// to a global reference lets class_ref outlive this call, and the local copy is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Held in a static field so the delegate given to the Java side stays reachable and is
		/// reused after the first request.
		/// </summary>
		static Delegate cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on OnCancelTMoneyError; it supplies the
		/// delegate through which a Java call to onCancelTMoneyError reaches the static n_ method
		/// below.
		/// </summary>
		static Delegate GetOnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the Java caller's frame, so DoNotTransfer leaves their
			// ownership there; __this resolves to the managed object that implements the
			// interface, which then receives the wrapped error.
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelTMoneyError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance rather than static because the ID is resolved against this instance's
		/// class_ref, and different wrapped objects can have different runtime classes; zero means
		/// not yet looked up.
		/// </summary>
		IntPtr id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyCallback']/method[@name='onCancelTMoneyError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		unsafe public void OnCancelTMoneyError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// A single JValue built from p0 carries its Java handle as the only argument; the call
			// returns once the Java method does.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached construction as the cancel-error handler, here for the cancel-success
		/// callback.
		/// </summary>
		static Delegate GetOnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			if (cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		static void n_OnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Success callbacks wrap their payload as a CLTMoneyResponse, while the three error
			// callbacks wrap a CLErrorResponse from the Com.Jalrania.Android.Sdk namespace.
			Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelTMoneySuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyCallback']/method[@name='onCancelTMoneySuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[global::Android.Runtime.Register ("onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		unsafe public void OnCancelTMoneySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0)
		{
			// Resolved on first call; the name and signature string must match the Java method
			// exactly, or the lookup against class_ref finds nothing.
			if (id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Invoked on the wrapped object's own handle, so dispatch lands on whatever class
			// implements the callback on the Java side.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
		}

		static Delegate cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onCheckTMoneyStatusError, built and cached in the same way as the other
		/// five.
		/// </summary>
		static Delegate GetOnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The managed target and the CLErrorResponse are wrapped without taking ownership,
			// then the status-check error is forwarded to the implementation.
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTMoneyStatusError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyCallback']/method[@name='onCheckTMoneyStatusError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		unsafe public void OnCheckTMoneyStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// As with the other callbacks, the ID lookup is skipped once the field is non-zero, so
			// later calls on this instance cost only the JNI call itself.
			if (id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onCheckTMoneyStatusSuccess; its delegate type takes the JNI environment,
		/// the target object and the one payload handle, in that order.
		/// </summary>
		static Delegate GetOnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			if (cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		static void n_OnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the wrapped CLTMoneyResponse to the managed implementation's status-check
			// success method.
			__this.OnCheckTMoneyStatusSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyCallback']/method[@name='onCheckTMoneyStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[global::Android.Runtime.Register ("onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		unsafe public void OnCheckTMoneyStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0)
		{
			// The ID is cached in this instance's own field, so a new wrapper for the same Java
			// object repeats the lookup.
			if (id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
		}

		static Delegate cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onTMoneyError, the error half of the third pair.
		/// </summary>
		static Delegate GetOnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the target and the CLErrorResponse, leaving both references with the Java
			// caller, and forwards to OnTMoneyError.
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTMoneyError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyCallback']/method[@name='onTMoneyError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[global::Android.Runtime.Register ("onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		unsafe public void OnTMoneyError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Same lazy lookup as above, keyed by the onTMoneyError name and its CLErrorResponse
			// signature.
			if (id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onTMoneySuccess, the last of the six handlers.
		/// </summary>
		static Delegate GetOnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			if (cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		static void n_OnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references come from the Java caller, so neither wrapper takes ownership; the
			// CLTMoneyResponse then goes to OnTMoneySuccess.
			global::Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tmoney.ICLTMoneyCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTMoneySuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyCallback']/method[@name='onTMoneySuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLTMoneyResponse']]"
		[global::Android.Runtime.Register ("onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V", "GetOnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler")]
		unsafe public void OnTMoneySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0)
		{
			if (id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			// One stack slot holds the CLTMoneyResponse argument; stackalloc memory is reclaimed
			// when the method returns, so nothing here needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
		}

	}
}
