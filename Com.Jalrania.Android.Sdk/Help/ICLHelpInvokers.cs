/*
 * Wraps Java objects that implement three Java interfaces so managed code can use them as the
 * matching C# interfaces, and routes calls in both directions over JNI. Each invoker checks the
 * Java instance's type, then keeps a global reference to its runtime class and looks up and caches
 * method IDs on that class the first time each method is called. Managed calls pack their
 * arguments into JValue arrays and call the Java method. Static n_ methods handle the reverse
 * path: they turn raw JNI handles into managed objects and call the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Help {
	/// <summary>
	/// Lets managed code call a Java CLHelpCallback through ICLHelpCallback, and holds the entry
	/// points Java uses to reach a managed ICLHelpCallback. The attribute ties the class to its
	/// Java interface name.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/help/CLHelpCallback", DoNotGenerateAcw=true)]
	internal class ICLHelpCallbackInvoker : global::Java.Lang.Object, ICLHelpCallback {

		/// <summary>
		/// Global reference to the wrapped instance's concrete Java class, not the interface;
		/// method IDs are resolved against it. It is set in the constructor and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base Java.Lang.Object the runtime class in class_ref and this invoker type,
		/// instead of the base's own defaults.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLHelpCallbackInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for a Java handle, with transfer deciding who owns the
		/// handle afterwards; it hides the inherited GetObject so callers get the interface type.
		/// </summary>
		public static new ICLHelpCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLHelpCallback> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base(...) argument, so the check runs before the base
		/// class takes the handle. A handle whose object is not an instance of java_class_ref
		/// throws InvalidCastException, and the message names its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.help.CLHelpCallback"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference only while it is non-zero and then zeroes it, so a second
		/// Dispose cannot delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid within the current JNI
		/// frame. Promoting it to a global reference lets class_ref outlive this call. Deleting the
		/// local reference right away stops local references from piling up.
		/// </summary>
		public ICLHelpCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate, built once by the getter below, that wraps n_OnSendHelpError for calls
		/// coming from Java.
		/// </summary>
		static Delegate cb_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry point for Java calling onSendHelpError on a managed object. Both handles are
		/// looked up with DoNotTransfer, so the JNI caller keeps ownership of them. The error
		/// object is then passed to the managed OnSendHelpError.
		/// </summary>
		static void n_OnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Help.ICLHelpCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.ICLHelpCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSendHelpError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means it has not been looked up yet, and the
		/// first call fills it from class_ref.
		/// </summary>
		IntPtr id_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_;

		/// <summary>
		/// Calls the Java onSendHelpError on the wrapped object. The method ID is looked up on
		/// first use and reused after that.
		/// </summary>
		public unsafe void OnSendHelpError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onSendHelpError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// One JValue on the stack matches the single object parameter in the signature
			// "(Lcom/jalrania/android/sdk/CLErrorResponse;)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The cast to Java.Lang.Object picks the base class's Handle, which is the JNI
			// reference to the wrapped Java object.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_Handler ()
		{
			if (cb_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ == null)
				cb_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_);
			return cb_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_;
		}

		/// <summary>
		/// Same path as n_OnSendHelpError, but it converts the argument to CLHelpResponse and calls
		/// OnSendHelpSuccess.
		/// </summary>
		static void n_OnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Help.ICLHelpCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.ICLHelpCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Help.CLHelpResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.CLHelpResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSendHelpSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_;

		/// <summary>
		/// Calls the Java onSendHelpSuccess with one object argument, using the method ID cached
		/// after the first lookup.
		/// </summary>
		public unsafe void OnSendHelpSuccess (global::Com.Jalrania.Android.Sdk.Help.CLHelpResponse p0)
		{
			if (id_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ == IntPtr.Zero)
				id_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ = JNIEnv.GetMethodID (class_ref, "onSendHelpSuccess", "(Lcom/jalrania/android/sdk/help/CLHelpResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_, __args);
		}

		/// <summary>
		/// Class reference for the Java interface, found once when the type is initialized;
		/// Validate checks each incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/help/CLHelpCallback");
	}

	/// <summary>
	/// Wraps a Java ICLHelpHandler. Its only method takes a string, so the string must be turned
	/// into a Java string for the outgoing call and back into a .NET string for the incoming one.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/help/ICLHelpHandler", DoNotGenerateAcw=true)]
	internal class ICLHelpHandlerInvoker : global::Java.Lang.Object, ICLHelpHandler {

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLHelpHandlerInvoker); }
		}

		public static new ICLHelpHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLHelpHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.help.ICLHelpHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLHelpHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_doSendMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoSendMessage_Ljava_lang_String_Handler ()
		{
			if (cb_doSendMessage_Ljava_lang_String_ == null)
				cb_doSendMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoSendMessage_Ljava_lang_String_);
			return cb_doSendMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string handle is copied into a .NET string by JNIEnv.GetString. DoNotTransfer
		/// leaves the caller's reference alone.
		/// </summary>
		static void n_DoSendMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Help.ICLHelpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.ICLHelpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoSendMessage (p0);
		}
#pragma warning restore 0169

		IntPtr id_doSendMessage_Ljava_lang_String_;

		/// <summary>
		/// Creates a Java string from p0, puts its handle in a one-element JValue array and calls
		/// doSendMessage. The method ID is cached after the first lookup, as in the other invokers.
		/// </summary>
		public unsafe void DoSendMessage (string p0)
		{
			if (id_doSendMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_doSendMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doSendMessage", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doSendMessage_Ljava_lang_String_, __args);
			// NewString returned a local reference owned by this method, so it is deleted once the
			// Java call returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/help/ICLHelpHandler");
	}

	/// <summary>
	/// Wraps a Java ICLHelpMessageService. It has the same two callback methods and signatures as
	/// the CLHelpCallback invoker, but resolves them against the service instance's own class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/help/ICLHelpMessageService", DoNotGenerateAcw=true)]
	internal class ICLHelpMessageServiceInvoker : global::Java.Lang.Object, ICLHelpMessageService {

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLHelpMessageServiceInvoker); }
		}

		public static new ICLHelpMessageService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLHelpMessageService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.help.ICLHelpMessageService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Same validation and class-reference setup as the other invokers, done for the service
		/// interface.
		/// </summary>
		public ICLHelpMessageServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Help.ICLHelpMessageService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.ICLHelpMessageService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSendHelpError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_;

		/// <summary>
		/// Uses the same signature string as the callback invoker, and caches the method ID per
		/// service instance.
		/// </summary>
		public unsafe void OnSendHelpError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onSendHelpError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_Handler ()
		{
			if (cb_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ == null)
				cb_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_);
			return cb_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_;
		}

		static void n_OnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Help.ICLHelpMessageService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.ICLHelpMessageService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Help.CLHelpResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.CLHelpResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSendHelpSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_;

		public unsafe void OnSendHelpSuccess (global::Com.Jalrania.Android.Sdk.Help.CLHelpResponse p0)
		{
			if (id_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ == IntPtr.Zero)
				id_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ = JNIEnv.GetMethodID (class_ref, "onSendHelpSuccess", "(Lcom/jalrania/android/sdk/help/CLHelpResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_, __args);
		}

		/// <summary>
		/// Interface class reference that Validate uses to check service handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/help/ICLHelpMessageService");
	}

}
