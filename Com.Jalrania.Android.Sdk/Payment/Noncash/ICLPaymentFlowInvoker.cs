/*
 * Wraps a Java object implementing the payment-flow callback interface and gives managed code six
 * methods that forward calls to it. Static entry points carry the same calls from Java to a
 * managed implementation of the interface. Construction validates the handle against the interface
 * class and keeps a global reference to the object's runtime class. Each forwarding method
 * resolves its method ID against that reference on first use and caches it in a per-instance
 * field. Dispose releases the class reference. Handler delegates are created lazily and kept in
 * static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentFlow']"
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/payment/noncash/ICLPaymentFlow", DoNotGenerateAcw=true)]
	internal class ICLPaymentFlowInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow {
		/// <summary>
		/// Resolved once, when the type is first used; Validate checks every handle passed to the
		/// constructor against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/noncash/ICLPaymentFlow");
		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is the lookup target for
		/// every method ID field below and is freed in Dispose.
		/// </summary>
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLPaymentFlowInvoker); }
		}
		public static new global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow> (handle, transfer);
		}
		/// <summary>
		/// Runs inside the base constructor call, before the wrapper takes the handle, so a handle
		/// to an object that is not an ICLPaymentFlow throws InvalidCastException with the real
		/// Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.noncash.ICLPaymentFlow"));
			return handle;
		}
		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deletion makes a repeated Dispose skip the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		public ICLPaymentFlowInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lives only for the current JNI frame, so it is copied into
			// a global reference before being freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onConfirmPayment;
#pragma warning disable 0169
		/// <summary>
		/// The Action&lt;IntPtr, IntPtr&gt; shape carries only the JNI environment and the Java
		/// receiver, matching the no-argument "()V" signature; the delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetOnConfirmPaymentHandler ()
		{
			if (cb_onConfirmPayment == null)
				cb_onConfirmPayment = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConfirmPayment);
			return cb_onConfirmPayment;
		}

		static void n_OnConfirmPayment (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the Java caller keeps ownership of native__this; this only finds
			// or creates the managed object that receives the call.
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConfirmPayment ();
		}
#pragma warning restore 0169

		IntPtr id_onConfirmPayment;
		public void OnConfirmPayment ()
		{
			// The ID is cached per instance, not statically, because it comes from this object's
			// class_ref, which can differ between wrapped objects.
			if (id_onConfirmPayment == IntPtr.Zero)
				id_onConfirmPayment = JNIEnv.GetMethodID (class_ref, "onConfirmPayment", "()V");
			// A no-argument method needs no argument array, so there are no local references to
			// create or free; the other parameterless methods follow the same pattern.
			JNIEnv.CallVoidMethod  (Handle, id_onConfirmPayment);
		}

		static Delegate cb_onInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		/// <summary>
		/// The bool slot in the delegate type receives the Java boolean directly, so
		/// n_OnInitPayment passes p1 through with no conversion step.
		/// </summary>
		static Delegate GetOnInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_onInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_ == null)
				cb_onInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_OnInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_);
			return cb_onInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_;
		}

		static void n_OnInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both reference parameters are read with DoNotTransfer: the string is copied into a
			// managed string, and the payment gets a wrapper whose reference stays owned by Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment p2 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnInitPayment (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_;
		public unsafe void OnInitPayment (string p0, bool p1, global::Com.Jalrania.Android.Sdk.CLPayment p2)
		{
			if (id_onInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_onInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "onInitPayment", "(Ljava/lang/String;ZLcom/jalrania/android/sdk/CLPayment;)V");
			// Only the string gets a new local reference; the boolean goes by value and the
			// payment by its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Three slots in signature order, string, boolean, payment, matching
			// "(Ljava/lang/String;ZLcom/jalrania/android/sdk/CLPayment;)V".
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onInitPayment_Ljava_lang_String_ZLcom_jalrania_android_sdk_CLPayment_, __args);
			// Deleted after the call returns, since Java may read the string until then; skipping
			// this would leave local references piling up on threads that keep calling in.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onRemoveCard;
#pragma warning disable 0169
		static Delegate GetOnRemoveCardHandler ()
		{
			if (cb_onRemoveCard == null)
				cb_onRemoveCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRemoveCard);
			return cb_onRemoveCard;
		}

		static void n_OnRemoveCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoveCard ();
		}
#pragma warning restore 0169

		IntPtr id_onRemoveCard;
		public void OnRemoveCard ()
		{
			if (id_onRemoveCard == IntPtr.Zero)
				id_onRemoveCard = JNIEnv.GetMethodID (class_ref, "onRemoveCard", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRemoveCard);
		}

		static Delegate cb_onTcAdvice;
#pragma warning disable 0169
		static Delegate GetOnTcAdviceHandler ()
		{
			if (cb_onTcAdvice == null)
				cb_onTcAdvice = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTcAdvice);
			return cb_onTcAdvice;
		}

		static void n_OnTcAdvice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTcAdvice ();
		}
#pragma warning restore 0169

		IntPtr id_onTcAdvice;
		public void OnTcAdvice ()
		{
			if (id_onTcAdvice == IntPtr.Zero)
				id_onTcAdvice = JNIEnv.GetMethodID (class_ref, "onTcAdvice", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onTcAdvice);
		}

		static Delegate cb_onTransactionError;
#pragma warning disable 0169
		static Delegate GetOnTransactionErrorHandler ()
		{
			if (cb_onTransactionError == null)
				cb_onTransactionError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTransactionError);
			return cb_onTransactionError;
		}

		static void n_OnTransactionError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionError ();
		}
#pragma warning restore 0169

		IntPtr id_onTransactionError;
		public void OnTransactionError ()
		{
			if (id_onTransactionError == IntPtr.Zero)
				id_onTransactionError = JNIEnv.GetMethodID (class_ref, "onTransactionError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onTransactionError);
		}

		static Delegate cb_onTransactionErrorByInteraction_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Three pointers: JNI environment, Java receiver, and the string argument's reference.
		/// </summary>
		static Delegate GetOnTransactionErrorByInteraction_Ljava_lang_String_Handler ()
		{
			if (cb_onTransactionErrorByInteraction_Ljava_lang_String_ == null)
				cb_onTransactionErrorByInteraction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransactionErrorByInteraction_Ljava_lang_String_);
			return cb_onTransactionErrorByInteraction_Ljava_lang_String_;
		}

		static void n_OnTransactionErrorByInteraction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of native_p0,
			// which remains the caller's to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionErrorByInteraction (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTransactionErrorByInteraction_Ljava_lang_String_;
		public unsafe void OnTransactionErrorByInteraction (string p0)
		{
			// Looked up on first call and reused, so later calls skip the name and signature
			// lookup.
			if (id_onTransactionErrorByInteraction_Ljava_lang_String_ == IntPtr.Zero)
				id_onTransactionErrorByInteraction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTransactionErrorByInteraction", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A single slot holds the string reference, matching "(Ljava/lang/String;)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onTransactionErrorByInteraction_Ljava_lang_String_, __args);
			// Frees the local reference made by NewString once the Java method has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
