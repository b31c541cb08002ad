/*
 * Lets managed code call a Java object that implements the
 * com.jalrania.android.sdk.payment.noncash.ICLPaymentService interface, and lets Java call back
 * into a managed implementation of that interface. The constructor checks the handle's type with
 * Validate and keeps a global reference to the object's runtime class. Each On… method then finds
 * its Java method ID on that class once, packs its arguments into JValue slots and calls the Java
 * method through CallVoidMethod. In the other direction, each static n_ method turns raw JNI
 * pointers into managed objects and forwards the call, and the matching Get…Handler caches its
 * delegate. Dispose releases the class reference, so any method lookup must happen before it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash {

	/// <summary>
	/// Maps this type to the Java interface name so the binding runtime can pair that Java type
	/// with it. DoNotGenerateAcw=true means no Java-side wrapper class is produced for this type,
	/// since it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/ICLPaymentService", DoNotGenerateAcw=true)]
	internal class ICLPaymentServiceInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService {
		/// <summary>
		/// Class reference for the interface itself, looked up once when the type initializes and
		/// shared by every instance. Only Validate uses it, for the instanceof check; per-object
		/// method lookups use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/noncash/ICLPaymentService");

		/// <summary>
		/// Gives the Java.Lang.Object base this instance's class reference, so base-class machinery
		/// that needs a class works with the wrapped object's actual runtime class rather than the
		/// interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: it names the managed type whose class reference the base
		/// should use, which here is this invoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLPaymentServiceInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every On… method resolves its method ID against it, so it must be
		/// non-zero when a lookup runs. A global reference is needed because a local one stops
		/// being valid once the JNI call that produced it returns.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a raw handle through the library's lookup. The transfer
		/// value says whether the callee takes over and releases the passed reference
		/// (TransferLocalRef, TransferGlobalRef) or leaves it to the caller (DoNotTransfer).
		/// </summary>
		public static global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the Java object is an instance of the interface, and
		/// throws otherwise. For example, a handle to a java.lang.String object fails the test and
		/// raises InvalidCastException, with a message that names that class as the source type and
		/// the interface as the target.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf performs the JNI instanceof test. Any class that implements the
			// interface passes it, including subclasses of such a class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.noncash.ICLPaymentService"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference first, then hands off to the base Dispose, which deals with
		/// the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose harmless. The first pass deletes the global
			// reference and zeroes the field, so a later pass skips the delete instead of freeing
			// the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
		/// before the base constructor registers it or takes ownership of it.
		/// </summary>
		public ICLPaymentServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Reads the class from Handle rather than from the handle argument. With
			// TransferLocalRef, the base constructor takes over the passed local reference and may
			// free it, and Handle is the reference that stays valid.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// GetObjectClass returns the object's concrete class, not the interface. Method IDs
			// found later are therefore resolved on the class that actually implements the
			// methods.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference can be freed right after promotion because the global copy now
			// stands in for it. Each local reference also takes a slot in the current JNI frame's
			// limited table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of onCancelTMoneyError. It is static, so one
		/// delegate serves every instance, and it stays null until its Get…Handler first runs.
		/// </summary>
		static Delegate cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate over n_OnCancelTMoneyError… on the first request and
		/// returns the cached one afterwards. The Action&lt;IntPtr, IntPtr, IntPtr&gt; shape
		/// matches the native entry point: the JNI environment, the Java receiver and the single
		/// object argument. Holding the delegate in a static field keeps it reachable, so the
		/// garbage collector cannot reclaim it while native code may still call it.
		/// </summary>
		static Delegate GetOnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry point for a Java call of onCancelTMoneyError. It converts the raw receiver and
		/// argument into managed objects and then calls OnCancelTMoneyError on the managed
		/// implementation.
		/// </summary>
		static void n_OnCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both pointers use DoNotTransfer. References passed into a native method are local
			// references owned by the calling JNI frame, which frees them when the call returns,
			// so the managed wrappers must not free them again.
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelTMoneyError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCancelTMoneyError, zero until the first call looks it up. It is kept per
		/// instance because it is resolved from this instance's class_ref.
		/// </summary>
		IntPtr id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Calls onCancelTMoneyError on the wrapped Java object with the error response as its only
		/// argument. The method is unsafe because the argument buffer is a raw stack pointer.
		/// </summary>
		public unsafe void OnCancelTMoneyError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Resolves the method lazily, once per instance. The descriptor
			// (Lcom/jalrania/android/sdk/CLErrorResponse;)V means one CLErrorResponse parameter
			// and a void return. A descriptor that does not match the Java method makes the lookup
			// fail.
			if (id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// There is one JValue slot per Java parameter. stackalloc puts the buffer on this
			// method's stack, so it needs no freeing and lives until the method returns. That is
			// long enough, because CallVoidMethod returns only after the Java method has finished.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls through the method ID on Handle, so Java dispatch runs the wrapped object's
			// own implementation. Nothing comes back, because the descriptor ends in V.
			JNIEnv.CallVoidMethod (Handle, id_onCancelTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onCancelTMoneySuccess, filled once and shared across all instances.
		/// </summary>
		static Delegate cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_OnCancelTMoneySuccess… only while the cache is null. Every
		/// later request returns that same object.
		/// </summary>
		static Delegate GetOnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			if (cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		static void n_OnCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is wrapped as a CLTMoneyResponse, the same type that the TMoney
			// check-status and TMoney success callbacks carry.
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelTMoneySuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		public unsafe void OnCancelTMoneySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0)
		{
			// The descriptor points into the payment package,
			// (Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V, unlike CLErrorResponse,
			// which sits directly under sdk. The path must be spelled exactly for GetMethodID to
			// find the method.
			if (id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCancelTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
		}

		static Delegate cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for onCashPaymentError calls that arrive from
		/// Java. It has the same three-pointer shape as the other one-argument callbacks.
		/// </summary>
		static Delegate GetOnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver is wrapped as the interface, so the call reaches whichever managed
			// class implements ICLPaymentService for that Java object.
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCashPaymentError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for onCashPaymentError. The first OnCashPaymentError call on a
		/// given invoker fills it, and later calls on that invoker skip GetMethodID.
		/// </summary>
		IntPtr id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnCashPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCashPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The call runs on the current thread and returns only after the Java method finishes.
			JNIEnv.CallVoidMethod (Handle, id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the native-callable delegate for onCashPaymentSuccess. Its Action type has three
		/// IntPtr parameters because the Java method takes one object.
		/// </summary>
		static Delegate GetOnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_OnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as CLPaymentResponse, the response type shared with the
			// payment success, card and signature-request callbacks.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCashPaymentSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnCashPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// JNI resolves methods by the Java name and descriptor pair, not by the managed name.
			// So onCashPaymentSuccess, in lower camel case, must match the Java interface exactly
			// even though the managed method is OnCashPaymentSuccess.
			if (id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onCashPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// First request builds the delegate for onCheckTCashQRStatusError; every later request
		/// returns the cached one.
		/// </summary>
		static Delegate GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Error callbacks all receive a CLErrorResponse from the sdk package, whatever
			// operation they report on.
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTCashQRStatusError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnCheckTCashQRStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// The lookup runs on class_ref, the concrete class. JNI GetMethodID also searches
			// superclasses, so the ID is found even when the implementation is inherited.
			if (id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The error object's handle is what Java receives, so the Java side sees the same
			// underlying object the caller passed in.
			JNIEnv.CallVoidMethod (Handle, id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Holds off creating the onCheckTCashQRStatusSuccess delegate until it is first asked for.
		/// </summary>
		static Delegate GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		static void n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as CLTCashQRResponse, the type also used by
			// OnTCashQRSuccess.
			global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTCashQRStatusSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		public unsafe void OnCheckTCashQRStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0)
		{
			// The descriptor (Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V must match
			// the Java declaration of onCheckTCashQRStatusSuccess exactly.
			if (id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
		}

		static Delegate cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Cached handler for onCheckTMoneyStatusError, created on first use and then reused by
		/// every invoker.
		/// </summary>
		static Delegate GetOnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver lookup passes jnienv along with the pointer, while the argument lookup
			// takes only the pointer and its ownership flag.
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTMoneyStatusError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnCheckTMoneyStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Looked up once per invoker; if the invoker is never asked to report this error, no
			// lookup ever happens.
			if (id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTMoneyStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCheckTMoneyStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for onCheckTMoneyStatusSuccess, built on demand.
		/// </summary>
		static Delegate GetOnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			if (cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		static void n_OnCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The response arrives as a CLTMoneyResponse, the same type the cancel and TMoney
			// success paths use.
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTMoneyStatusSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		public unsafe void OnCheckTMoneyStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0)
		{
			// Method ID lookup keyed by the name onCheckTMoneyStatusSuccess and a one-argument
			// void descriptor.
			if (id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTMoneyStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCheckTMoneyStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
		}

		static Delegate cb_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onInsertCreditCard delegate on first request and caches it for later ones.
		/// </summary>
		static Delegate GetOnInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_OnInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The card prompt carries a CLPaymentResponse rather than a dedicated type, the same
			// as the debit-card and signature-request callbacks.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInsertCreditCard (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnInsertCreditCard (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// First call resolves onInsertCreditCard on the object's class; repeat calls reuse the
			// stored ID.
			if (id_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onInsertCreditCard", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A single-slot buffer holds the response, matching the one parameter in the
			// descriptor.
			JNIEnv.CallVoidMethod (Handle, id_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for onInsertOrSwipeDebitCard.
		/// </summary>
		static Delegate GetOnInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_OnInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as CLPaymentResponse without taking ownership of Java's
			// local reference.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInsertOrSwipeDebitCard (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnInsertOrSwipeDebitCard (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// Resolves onInsertOrSwipeDebitCard once per invoker, using the same CLPaymentResponse
			// descriptor as onInsertCreditCard.
			if (id_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onInsertOrSwipeDebitCard", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type here has four IntPtr parameters, one more than the other handlers,
		/// because onPaymentError takes a second argument, a String.
		/// </summary>
		static Delegate GetOnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_Handler ()
		{
			if (cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ == null)
				cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_);
			return cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the environment, the receiver, the error and a Java string reference, and
		/// forwards both arguments, in order, to OnPaymentError.
		/// </summary>
		static void n_OnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Strings are not Java.Lang.Object wrappers, so the second argument is copied into a
			// managed string with JNIEnv.GetString instead of GetObject. DoNotTransfer again
			// leaves the caller's local reference alone.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPaymentError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
		/// <summary>
		/// This is the only outgoing call in the class that takes two arguments and creates a
		/// temporary Java object that must be cleaned up.
		/// </summary>
		public unsafe void OnPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0, string p1)
		{
			// The descriptor (Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V lists
			// two parameters, an error response and then a string, with a void return.
			if (id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V");
			// Creates a Java String from p1 as a new local reference before the call, because Java
			// cannot take a managed string directly.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots match the two parameters in the descriptor and keep their order: slot 0
			// holds the error and slot 1 the string.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_, __args);
			// Deletes the temporary string reference once the call returns. It cannot come
			// earlier, because Java reads the string during the call. Deleting it stops repeated
			// calls from filling the local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate creation for onPaymentSuccess, built only on first use.
		/// </summary>
		static Delegate GetOnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_OnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the success payload as CLPaymentResponse, as the cash-payment success callback
			// does.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPaymentSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// Per-invoker lookup of onPaymentSuccess; the ID is computed once and then reused on
			// every later call.
			if (id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the onPrinterError delegate; the null check ensures it is created once and
		/// then shared.
		/// </summary>
		static Delegate GetOnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Printer failures carry a CLErrorResponse, like the other error callbacks.
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnPrinterError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Resolves onPrinterError against the wrapped object's class the first time it is
			// needed.
			if (id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrinterError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for onPrinterSuccess calls from Java.
		/// </summary>
		static Delegate GetOnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		static void n_OnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the other success callbacks, this one carries a CLPrinterCompanion from the
			// companion.printer package, not a response object.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		public unsafe void OnPrinterSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			// The descriptor names the companion.printer package path,
			// (Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V, and must match
			// it exactly.
			if (id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrinterSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The companion's handle is passed straight through to Java as the single argument.
			JNIEnv.CallVoidMethod (Handle, id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		static Delegate cb_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onProvideSignatureError delegate on first request and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetOnProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error is wrapped without ownership transfer before being passed to
			// OnProvideSignatureError.
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProvideSignatureError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnProvideSignatureError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Looked up once per invoker using the CLErrorResponse descriptor shared by all error
			// callbacks.
			if (id_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onProvideSignatureError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for onProvideSignatureRequest, filled lazily.
		/// </summary>
		static Delegate GetOnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_OnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A signature request carries a CLPaymentResponse, the same type as the payment and
			// card callbacks.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProvideSignatureRequest (p0);
		}
#pragma warning restore 0169

		IntPtr id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnProvideSignatureRequest (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// Resolves onProvideSignatureRequest by exact name and descriptor on first use.
			if (id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onProvideSignatureRequest", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the onReaderError delegate and keeps it for every later registration
		/// request.
		/// </summary>
		static Delegate GetOnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reader failures are wrapped as CLErrorResponse before dispatch.
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnReaderError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// The first OnReaderError call on an invoker fills the ID; later calls go straight to
			// CallVoidMethod.
			if (id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onReaderError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onReaderSuccess delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetOnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		static void n_OnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is a CLReaderCompanion from the companion.reader package, mirroring the
			// printer success callback with its own companion type.
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		public unsafe void OnReaderSuccess (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0)
		{
			// The descriptor spells the companion.reader path,
			// (Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V.
			if (id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "onReaderSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
		}

		static Delegate cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the onTCashQRError delegate.
		/// </summary>
		static Delegate GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error argument is wrapped as CLErrorResponse without ownership transfer.
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTCashQRError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnTCashQRError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// The onTCashQRError method ID is resolved once per invoker and then cached.
			if (id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for onTCashQRSuccess, created on first request.
		/// </summary>
		static Delegate GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		static void n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The response is wrapped as CLTCashQRResponse, the same type as the QR status-check
			// success callback.
			global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTCashQRSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		public unsafe void OnTCashQRSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0)
		{
			// Looks up onTCashQRSuccess with the CLTCashQRResponse descriptor from the payment
			// package.
			if (id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
		}

		static Delegate cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onTMoneyError delegate on first use and caches it in the static field.
		/// </summary>
		static Delegate GetOnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The TMoney error is wrapped as CLErrorResponse and forwarded to OnTMoneyError.
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTMoneyError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnTMoneyError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Resolves onTMoneyError against class_ref, so the invoker must not have been disposed
			// when the first call happens.
			if (id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTMoneyError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onTMoneyError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for onTMoneySuccess; the cached instance is shared by all
		/// invokers.
		/// </summary>
		static Delegate GetOnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_Handler ()
		{
			if (cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == null)
				cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_);
			return cb_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		}

		static void n_OnTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The success payload is wrapped as CLTMoneyResponse, the type shared by the three
			// TMoney success-side callbacks.
			global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTMoneySuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_;
		public unsafe void OnTMoneySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTMoneyResponse p0)
		{
			// The last of the per-instance method lookups; the onTMoneySuccess ID is fetched once
			// and then reused.
			if (id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ == IntPtr.Zero)
				id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_ = JNIEnv.GetMethodID (class_ref, "onTMoneySuccess", "(Lcom/jalrania/android/sdk/payment/CLTMoneyResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls the Java method synchronously with the single response argument. Control
			// returns here only after Java finishes.
			JNIEnv.CallVoidMethod (Handle, id_onTMoneySuccess_Lcom_jalrania_android_sdk_payment_CLTMoneyResponse_, __args);
		}

	}

}
#pragma warning restore 1591
