/*
 * Lets .NET code and a Java object that reports transaction results call each other through JNI.
 * Four callbacks are covered: two take a string, one takes a string and an int, and one takes no
 * arguments. Outgoing calls look up each Java method ID once per instance against the class held
 * in class_ref, then call it on the wrapped object. Each n_ method handles the reverse direction,
 * converting arguments and forwarding them to the managed implementation. The constructor must
 * succeed before any call, because Validate and class_ref gate everything else.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/interface[@name='ICLTransactionExResult']"
		[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/ingenico/ICLTransactionExResult", DoNotGenerateAcw=true)]
	internal class ICLTransactionExResultInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResult {

		/// <summary>
		/// Global reference to the instance's runtime class, needed for every method-ID lookup and
		/// freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLTransactionExResultInvoker); }
		}

		public static global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResult GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The cast check runs before the base constructor, so an object of the wrong type
			// throws before any state is set.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.companion.reader.ingenico.ICLTransactionExResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Freeing and zeroing class_ref keeps a repeated Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class from GetObjectClass is promoted to a global reference, and its local reference
		/// is freed right away.
		/// </summary>
		public ICLTransactionExResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate that lets Java reach
		/// n_OnTransactionDisplayTransactionResult_Ljava_lang_String_; it is built on first
		/// request.
		/// </summary>
		static Delegate cb_onTransactionDisplayTransactionResult_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTransactionDisplayTransactionResult_Ljava_lang_String_Handler ()
		{
			if (cb_onTransactionDisplayTransactionResult_Ljava_lang_String_ == null)
				cb_onTransactionDisplayTransactionResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransactionDisplayTransactionResult_Ljava_lang_String_);
			return cb_onTransactionDisplayTransactionResult_Ljava_lang_String_;
		}

		static void n_OnTransactionDisplayTransactionResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionDisplayTransactionResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTransactionDisplayTransactionResult_Ljava_lang_String_;
		public unsafe void OnTransactionDisplayTransactionResult (string p0)
		{
			if (id_onTransactionDisplayTransactionResult_Ljava_lang_String_ == IntPtr.Zero)
				id_onTransactionDisplayTransactionResult_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTransactionDisplayTransactionResult", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onTransactionDisplayTransactionResult_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onTransactionExFailed;
#pragma warning disable 0169
		static Delegate GetOnTransactionExFailedHandler ()
		{
			if (cb_onTransactionExFailed == null)
				cb_onTransactionExFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTransactionExFailed);
			return cb_onTransactionExFailed;
		}

		/// <summary>
		/// No arguments to convert; it only resolves the managed target and forwards the call.
		/// </summary>
		static void n_OnTransactionExFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionExFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onTransactionExFailed;
		/// <summary>
		/// "()V" is the JNI signature for no arguments and a void return. The method ID is looked
		/// up on the first call and reused afterwards.
		/// </summary>
		public void OnTransactionExFailed ()
		{
			if (id_onTransactionExFailed == IntPtr.Zero)
				id_onTransactionExFailed = JNIEnv.GetMethodID (class_ref, "onTransactionExFailed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onTransactionExFailed);
		}

		static Delegate cb_onTransactionExSucceed_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnTransactionExSucceed_Ljava_lang_String_IHandler ()
		{
			if (cb_onTransactionExSucceed_Ljava_lang_String_I == null)
				cb_onTransactionExSucceed_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnTransactionExSucceed_Ljava_lang_String_I);
			return cb_onTransactionExSucceed_Ljava_lang_String_I;
		}

		/// <summary>
		/// The JNI int arrives as a plain .NET int and needs no conversion. Only the string is
		/// copied, and the caller keeps ownership of its reference.
		/// </summary>
		static void n_OnTransactionExSucceed_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionExSucceed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onTransactionExSucceed_Ljava_lang_String_I;
		/// <summary>
		/// The JValue slots must follow the signature "(Ljava/lang/String;I)V": the string first,
		/// then the int. For example, OnTransactionExSucceed("ok", 3) puts the new string reference
		/// in slot 0 and 3 in slot 1. Only the string creates a local reference, so only it is
		/// deleted after the call.
		/// </summary>
		public unsafe void OnTransactionExSucceed (string p0, int p1)
		{
			if (id_onTransactionExSucceed_Ljava_lang_String_I == IntPtr.Zero)
				id_onTransactionExSucceed_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onTransactionExSucceed", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onTransactionExSucceed_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onTransactionRemoveCard_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTransactionRemoveCard_Ljava_lang_String_Handler ()
		{
			if (cb_onTransactionRemoveCard_Ljava_lang_String_ == null)
				cb_onTransactionRemoveCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransactionRemoveCard_Ljava_lang_String_);
			return cb_onTransactionRemoveCard_Ljava_lang_String_;
		}

		static void n_OnTransactionRemoveCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionRemoveCard (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTransactionRemoveCard_Ljava_lang_String_;
		/// <summary>
		/// Same one-string pattern as OnTransactionDisplayTransactionResult. The temporary Java
		/// string is released after the call.
		/// </summary>
		public unsafe void OnTransactionRemoveCard (string p0)
		{
			if (id_onTransactionRemoveCard_Ljava_lang_String_ == IntPtr.Zero)
				id_onTransactionRemoveCard_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTransactionRemoveCard", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onTransactionRemoveCard_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Interface class looked up once at static initialization; Validate checks instances
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/companion/reader/ingenico/ICLTransactionExResult");
	}
}
