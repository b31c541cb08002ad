/*
 * Wraps a Java object that implements the confirm-payment presenter interface so managed code can
 * call doConfirmPayment on it, and delivers calls made from Java to a managed implementation. The
 * constructor checks the handle against the interface class and keeps a global reference to the
 * object's runtime class. The method ID is resolved lazily against that reference, and Dispose
 * releases it. Outgoing calls turn the strings into JNI local references and free them afterwards.
 * Incoming calls convert raw handles into managed values without taking ownership of them.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLConfirmPaymentPresenter']"
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/payment/noncash/ICLConfirmPaymentPresenter", DoNotGenerateAcw=true)]
	internal class ICLConfirmPaymentPresenterInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLConfirmPaymentPresenter {
		/// <summary>
		/// Resolved once, when the type is first used; Validate tests every incoming handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/payment/noncash/ICLConfirmPaymentPresenter");
		/// <summary>
		/// Global reference to the wrapped object's own class, set in the constructor and released
		/// in Dispose; the method ID is looked up against it.
		/// </summary>
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLConfirmPaymentPresenterInvoker); }
		}
		public static new global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLConfirmPaymentPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLConfirmPaymentPresenter> (handle, transfer);
		}
		/// <summary>
		/// Runs before the base constructor takes the handle, so a Java object that does not
		/// implement the interface throws InvalidCastException naming its actual class instead of
		/// getting a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.noncash.ICLConfirmPaymentPresenter"));
			return handle;
		}
		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete keeps a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		public ICLConfirmPaymentPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only within the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate around n_DoConfirmPayment on first request and caches
		/// it, so every later request returns the same instance.
		/// </summary>
		static Delegate GetDoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_Handler ()
		{
			if (cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ == null)
				cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_);
			return cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_;
		}

		static void n_DoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer leaves all three references owned by the Java caller; the managed side
			// only looks up or creates wrappers for them.
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLConfirmPaymentPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLConfirmPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DoConfirmPayment (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_;
		public unsafe void DoConfirmPayment (string p0, global::Com.Jalrania.Android.Sdk.CLPayment p1, string p2)
		{
			// The ID is cached per instance because it is resolved against this object's
			// class_ref, not the interface class.
			if (id_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ == IntPtr.Zero)
				id_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doConfirmPayment", "(Ljava/lang/String;Lcom/jalrania/android/sdk/CLPayment;Ljava/lang/String;)V");
			// Only the two strings need new local references; p1 already wraps a Java object and
			// is passed as its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Three slots in signature order: string, payment, string, matching
			// "(Ljava/lang/String;Lcom/jalrania/android/sdk/CLPayment;Ljava/lang/String;)V".
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_, __args);
			// Freed only after CallVoidMethod returns, because the Java side reads the strings
			// during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}
