/*
 * Wraps a Java object that implements the Java interface
 * com.jalrania.android.sdk.payment.voidpayment.CLVoidPaymentServiceCallback so managed code can
 * hold it as ICLVoidPaymentServiceCallback and call its twelve callbacks. The constructor checks
 * the handle against the interface class, then keeps a global reference to the object's own
 * runtime class. Each public method looks up its JNI method ID on that class, caches it, and
 * invokes it with CallVoidMethod. Calls in the other direction go through the static n_ methods,
 * which turn raw JNI handles back into managed objects and forward to the managed
 * ICLVoidPaymentServiceCallback behind the Java receiver. Each n_ method is wrapped once into a
 * cached delegate by its matching Get...Handler method. Dispose deletes the class reference, so
 * the cached method IDs belong to a class this instance no longer holds.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment
{
	/// <summary>
	/// Binds this type to the Java interface name. DoNotGenerateAcw keeps the build from emitting a
	/// Java wrapper class for it, because it wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback", DoNotGenerateAcw=true)]
	internal class ICLVoidPaymentServiceCallbackInvoker : global::Java.Lang.Object, ICLVoidPaymentServiceCallback
	{

		/// <summary>
		/// Global JNI reference to the concrete runtime class of the wrapped object, not to the
		/// interface class. Every method ID below is resolved against it. It is zero until the
		/// constructor body runs and again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle through the base Java.Lang.Object lookup.
		/// transfer says whether the wrapper takes over the given JNI reference or leaves it with
		/// the caller, as DoNotTransfer does.
		/// </summary>
		public static ICLVoidPaymentServiceCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLVoidPaymentServiceCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle of the wrong type is rejected
		/// before the base Java.Lang.Object adopts it. java_class_ref is the interface class, found
		/// once at type initialization. A handle whose object does not implement the interface
		/// throws InvalidCastException, and the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.jalrania.android.sdk.payment.voidpayment.CLVoidPaymentServiceCallback"));
			// The handle comes back unchanged so that the check can sit inline in the base
			// constructor argument.
			return handle;
		}

		/// <summary>
		/// Releases the class reference first, then lets the base release the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete, so the same global
			// reference is never deleted twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is set only once the base constructor has run, which is why the class lookup
		/// happens in the body.
		/// </summary>
		public ICLVoidPaymentServiceCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the concrete class of the wrapped object, which declares or
			// inherits every interface method, so the method lookups below can use it.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// A local reference is only valid until the current JNI frame returns, so it is
			// promoted to a global one that later calls, on any thread, can reuse.
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local copy is no longer needed once the global one exists, and deleting it keeps
			// the local reference table from filling.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so it is shared by all instances. It holds the delegate wrapping
		/// n_OnReversalBeforeVoidError and stays null until the first request.
		/// </summary>
		static Delegate cb_onReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first call and returns the same object afterwards. The Action
		/// shape of three IntPtr values matches the JNI environment, the receiver and the single
		/// object argument.
		/// </summary>
		static Delegate GetOnReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Entry point for a call arriving from Java: jnienv is the JNI environment, native__this
		/// the Java receiver, and native_p0 the CLVoidResponse argument. DoNotTransfer leaves both
		/// references owned by the Java caller's frame, so the managed wrappers never delete them.
		/// </summary>
		static void n_OnReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the receiver to its managed peer, which can be a managed class implementing
			// the interface rather than an invoker.
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so the implementation's own method runs.
			__this.OnReversalBeforeVoidError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID, where zero means it has not been looked up yet.
		/// It is per instance because class_ref, the class it is resolved on, is per instance.
		/// </summary>
		IntPtr id_onReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		/// <summary>
		/// Calls onReversalBeforeVoidError on the wrapped Java object, passing the response object.
		/// </summary>
		public unsafe void OnReversalBeforeVoidError (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0)
		{
			// The first call resolves the ID from the name and JNI signature, which takes one
			// CLVoidResponse and returns void; later calls reuse it.
			if (id_onReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalBeforeVoidError", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			// The argument array lives on the stack only for this call and has one slot per Java
			// parameter.
			JValue* __args = stackalloc JValue [1];
			// JValue takes the handle of the managed wrapper p0 directly, so no extra local
			// reference is created and none needs deleting afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReversalBeforeVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onReversalBeforeVoidFailure path, built lazily
		/// like the error callback's.
		/// </summary>
		static Delegate cb_onReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Wraps the receiver and the CLVoidResponse handle without taking ownership, then forwards
		/// to the managed OnReversalBeforeVoidFailure.
		/// </summary>
		static void n_OnReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReversalBeforeVoidFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled ID for onReversalBeforeVoidFailure on this instance's class.
		/// </summary>
		IntPtr id_onReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		/// <summary>
		/// Calls onReversalBeforeVoidFailure on the Java object. The ID cache and argument passing
		/// follow OnReversalBeforeVoidError.
		/// </summary>
		public unsafe void OnReversalBeforeVoidFailure (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0)
		{
			if (id_onReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalBeforeVoidFailure", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReversalBeforeVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
		}

		/// <summary>
		/// This callback carries two objects, so its delegate is an Action of four IntPtr values:
		/// environment, receiver, JSONServiceDTO handle and CLVoidResponse handle.
		/// </summary>
		static Delegate cb_onReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// native_p0 holds the DTO and native_p1 the response, each wrapped with DoNotTransfer
		/// before the managed OnReversalBeforeVoidSuccess receives them in that order.
		/// </summary>
		static void n_OnReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReversalBeforeVoidSuccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for the two-argument onReversalBeforeVoidSuccess.
		/// </summary>
		IntPtr id_onReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		/// <summary>
		/// Passes the DTO and the response as the first and second Java arguments of
		/// onReversalBeforeVoidSuccess.
		/// </summary>
		public unsafe void OnReversalBeforeVoidSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p1)
		{
			// The signature names JSONServiceDTO and then CLVoidResponse, and __args below is
			// filled in that same order.
			if (id_onReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalBeforeVoidSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			// Two stack slots, one per Java parameter.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onReversalBeforeVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onReversalBeforeVoidUnauthorized calls coming from Java.
		/// </summary>
		static Delegate cb_onReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Same conversion as the other single-response callbacks, ending in the managed
		/// OnReversalBeforeVoidUnauthorized.
		/// </summary>
		static void n_OnReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReversalBeforeVoidUnauthorized (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onReversalBeforeVoidUnauthorized; zero until the first managed call.
		/// </summary>
		IntPtr id_onReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		/// <summary>
		/// Calls onReversalBeforeVoidUnauthorized on the Java object with the response wrapper's
		/// handle.
		/// </summary>
		public unsafe void OnReversalBeforeVoidUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0)
		{
			if (id_onReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalBeforeVoidUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReversalBeforeVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onReversalVoidError. This group of four mirrors the
		/// reversal-before-void group, with the same argument shapes.
		/// </summary>
		static Delegate cb_onReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Wraps the receiver and response without ownership and forwards to the managed
		/// OnReversalVoidError.
		/// </summary>
		static void n_OnReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReversalVoidError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onReversalVoidError, resolved against class_ref.
		/// </summary>
		IntPtr id_onReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		/// <summary>
		/// Calls onReversalVoidError on the Java object. The response handle goes into the single
		/// stack slot.
		/// </summary>
		public unsafe void OnReversalVoidError (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0)
		{
			if (id_onReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalVoidError", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReversalVoidError_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onReversalVoidFailure calls coming from Java.
		/// </summary>
		static Delegate cb_onReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Forwards a Java onReversalVoidFailure call to the managed implementation behind
		/// native__this.
		/// </summary>
		static void n_OnReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReversalVoidFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onReversalVoidFailure.
		/// </summary>
		IntPtr id_onReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		/// <summary>
		/// Calls onReversalVoidFailure on the Java object with one CLVoidResponse argument.
		/// </summary>
		public unsafe void OnReversalVoidFailure (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0)
		{
			if (id_onReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalVoidFailure", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReversalVoidFailure_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
		}

		/// <summary>
		/// Four-IntPtr delegate for onReversalVoidSuccess, which like the earlier success callback
		/// carries a JSONServiceDTO and a CLVoidResponse.
		/// </summary>
		static Delegate cb_onReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Wraps the DTO and the response in parameter order and hands both to the managed
		/// OnReversalVoidSuccess.
		/// </summary>
		static void n_OnReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReversalVoidSuccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for the two-argument onReversalVoidSuccess.
		/// </summary>
		IntPtr id_onReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		/// <summary>
		/// Calls onReversalVoidSuccess on the Java object. The slot order of the DTO and the
		/// response must match the signature string.
		/// </summary>
		public unsafe void OnReversalVoidSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p1)
		{
			if (id_onReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalVoidSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onReversalVoidSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onReversalVoidUnauthorized calls coming from Java.
		/// </summary>
		static Delegate cb_onReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Forwards a Java onReversalVoidUnauthorized call to the managed implementation.
		/// </summary>
		static void n_OnReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReversalVoidUnauthorized (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onReversalVoidUnauthorized.
		/// </summary>
		IntPtr id_onReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		/// <summary>
		/// Calls onReversalVoidUnauthorized on the Java object with the response handle.
		/// </summary>
		public unsafe void OnReversalVoidUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0)
		{
			if (id_onReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onReversalVoidUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReversalVoidUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
		}

		/// <summary>
		/// Delegate for onServiceError, whose Java parameters are Object and CLResponse. The
		/// managed side sees both as Java.Lang.Object.
		/// </summary>
		static Delegate cb_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Both arguments are wrapped as plain Java.Lang.Object, so the managed implementation
		/// receives them without their SDK types.
		/// </summary>
		static void n_OnServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnServiceError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onServiceError.
		/// </summary>
		IntPtr id_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
		/// <summary>
		/// Unlike the reversal methods, this one converts its arguments with ToLocalJniHandle. Each
		/// conversion creates a local reference that this method then owns.
		/// </summary>
		public unsafe void OnServiceError (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			// The signature expects a CLResponse as the second argument, so p1 must wrap a Java
			// CLResponse even though its managed type is Java.Lang.Object.
			if (id_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceError", "(Ljava/lang/Object;Lcom/jalrania/android/sdk/CLResponse;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			// The slots hold the new local handles, not the wrappers' own handles.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_, __args);
			// Deleting both local references right after the call keeps them from piling up in the
			// current JNI frame, which matters when this runs many times within one native call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate for onServiceFailed, which takes one CLResponse on the Java side.
		/// </summary>
		static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Wraps the single response as Java.Lang.Object and forwards it to the managed
		/// OnServiceFailed.
		/// </summary>
		static void n_OnServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnServiceFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onServiceFailed.
		/// </summary>
		IntPtr id_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_;
		/// <summary>
		/// p0 must wrap a Java CLResponse to match the signature looked up below. Its local handle
		/// is created for the call and deleted right after.
		/// </summary>
		public unsafe void OnServiceFailed (global::Java.Lang.Object p0)
		{
			if (id_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceFailed", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for onServiceSuccess, whose two Java parameters are Object and CLResponse.
		/// </summary>
		static Delegate cb_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Both arguments reach the managed OnServiceSuccess as untyped Java.Lang.Object wrappers,
		/// in Java parameter order.
		/// </summary>
		static void n_OnServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnServiceSuccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onServiceSuccess.
		/// </summary>
		IntPtr id_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
		/// <summary>
		/// Creates a local reference for each argument, calls onServiceSuccess, then deletes both.
		/// p1 must wrap a Java CLResponse.
		/// </summary>
		public unsafe void OnServiceSuccess (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			if (id_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceSuccess", "(Ljava/lang/Object;Lcom/jalrania/android/sdk/CLResponse;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate for onServiceUnauthorized, which takes one CLResponse.
		/// </summary>
		static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Forwards a Java onServiceUnauthorized call, with its response wrapped as
		/// Java.Lang.Object.
		/// </summary>
		static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnServiceUnauthorized (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onServiceUnauthorized.
		/// </summary>
		IntPtr id_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_;
		/// <summary>
		/// Calls onServiceUnauthorized on the Java object through a temporary local reference,
		/// released once the call returns.
		/// </summary>
		public unsafe void OnServiceUnauthorized (global::Java.Lang.Object p0)
		{
			if (id_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Reference to the Java interface class, looked up once when the type is initialized and
		/// used by Validate. It is shared by all instances, and nothing in this class deletes it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback");
		/// <summary>
		/// Reports the wrapped object's runtime class to the base Java.Lang.Object, in place of a
		/// class of its own.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports this invoker as the managed type paired with that class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLVoidPaymentServiceCallbackInvoker); }
		}
	}
}
