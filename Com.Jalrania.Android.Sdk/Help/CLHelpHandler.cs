/*
 * Exposes a Java help-request handler to managed code as a peer object. Managed calls to
 * DoSendMessage, OnHandleNoNetwork, OnHandleSessionNotValid, OnSendHelpError and OnSendHelpSuccess
 * go through JNI to the Java methods of the same names. Each Java method ID is looked up once and
 * cached in a static field. In the other direction, each Register attribute names a Get…Handler
 * connector that gives the runtime a delegate to a static n_ method. When Java calls that method,
 * the delegate finds the managed peer and calls the virtual C# member, so a managed subclass
 * override runs.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Lang;
using Java.Interop;
using Android.Content;
using Com.Jalrania.Android.Sdk;

namespace Com.Jalrania.Android.Sdk.Help {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.help']/class[@name='CLHelpHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/help/CLHelpHandler", DoNotGenerateAcw=true)]
	public class CLHelpHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Help.ICLHelpCallback, global::Com.Jalrania.Android.Sdk.Help.ICLHelpHandler {
		/// <summary>
		/// Cached JNI class handle, filled by JNIEnv.FindClass the first time class_ref is read and
		/// reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/help/CLHelpHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level of the hierarchy these bindings belong
		/// to. The forwarding methods compare the runtime type against ThresholdType to choose
		/// between virtual and non-virtual Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLHelpHandler); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes ownership of the passed reference.
		/// </summary>
		protected CLHelpHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_help_ICLHelpMessageService_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/help/ICLHelpMessageService;)V", "")]
		public unsafe CLHelpHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Help.ICLHelpMessageService helpMessageService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so building
			// another here would leave two Java objects for one managed instance.
			if (Handle != IntPtr.Zero)
				return;
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (helpMessageService);
			// A managed subclass is created from its own generated Java class, looked up by type,
			// so Java-side calls to its overridden methods reach it. Only the exact type uses the
			// cached constructor ID below.
			if (GetType () != typeof (CLHelpHandler)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/help/ICLHelpMessageService;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/help/ICLHelpMessageService;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_help_ICLHelpMessageService_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_help_ICLHelpMessageService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/help/ICLHelpMessageService;)V");
			// TransferLocalRef lets the peer take over the local reference returned by
			// StartCreateInstance. FinishCreateInstance then runs the Java constructor with the
			// same two arguments.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_help_ICLHelpMessageService_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_help_ICLHelpMessageService_, __args);
		}

		static Delegate cb_doSendMessage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in DoSendMessage's Register attribute. It builds the wrapping delegate
		/// only once and returns the same delegate on every later request.
		/// </summary>
		static Delegate GetDoSendMessage_Ljava_lang_String_Handler ()
		{
			if (cb_doSendMessage_Ljava_lang_String_ == null)
				cb_doSendMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoSendMessage_Ljava_lang_String_);
			return cb_doSendMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls doSendMessage. It resolves the managed peer and copies the
		/// Java string into a .NET string, taking ownership of neither reference because both
		/// belong to the JNI call frame. It then dispatches virtually to DoSendMessage.
		/// </summary>
		static void n_DoSendMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Jalrania.Android.Sdk.Help.CLHelpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.CLHelpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.DoSendMessage (message);
		}
#pragma warning restore 0169

		static IntPtr id_doSendMessage_Ljava_lang_String_;
		[global::Android.Runtime.Register ("doSendMessage", "(Ljava/lang/String;)V", "GetDoSendMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void DoSendMessage (string message)
		{
			if (id_doSendMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_doSendMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doSendMessage", "(Ljava/lang/String;)V");
			// The Java string made here is a local reference owned by this method. The finally
			// block deletes it even if the call throws, so repeated calls do not fill the local
			// reference table.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				// When the runtime type is exactly this class, a normal virtual call is made. For
				// a managed subclass the call is non-virtual against ThresholdClass, so
				// base.DoSendMessage inside an override runs the Java code instead of dispatching
				// back into the override forever. That branch looks up its method ID on every
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doSendMessage_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doSendMessage", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Same callback pattern with no arguments: Java's onHandleNoNetwork reaches the managed
		/// OnHandleNoNetwork, including any subclass override.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Help.CLHelpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.CLHelpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		static IntPtr id_onHandleNoNetwork;
		[global::Android.Runtime.Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override void OnHandleNoNetwork ()
		{
			// This overrides a member of the base request handler, but the ID is resolved against
			// this class's Java class and cached in this class's own static field.
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleNoNetwork);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
		}

		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Help.CLHelpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.CLHelpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		static IntPtr id_onHandleSessionNotValid;
		[global::Android.Runtime.Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override void OnHandleSessionNotValid ()
		{
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
			// Same threshold choice as in DoSendMessage, so an override that calls base reaches
			// the Java implementation without recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleSessionNotValid);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
		}

		static Delegate cb_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Called from Java with a borrowed error reference. It is wrapped as a CLErrorResponse
		/// peer with DoNotTransfer before the virtual OnSendHelpError runs.
		/// </summary>
		static void n_OnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Help.CLHelpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.CLHelpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnSendHelpError (errorResponse);
		}
#pragma warning restore 0169

		static IntPtr id_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		[global::Android.Runtime.Register ("onSendHelpError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnSendHelpError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onSendHelpError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// No new local reference is created for errorResponse, because JValue uses the peer's
			// existing handle. So nothing needs deleting afterwards, unlike the string in
			// DoSendMessage.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSendHelpError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSendHelpError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		static Delegate cb_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_Handler ()
		{
			if (cb_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ == null)
				cb_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_);
			return cb_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_;
		}

		static void n_OnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Help.CLHelpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.CLHelpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed response reference is wrapped as a CLHelpResponse peer with
			// DoNotTransfer, so the Java caller keeps ownership.
			global::Com.Jalrania.Android.Sdk.Help.CLHelpResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Help.CLHelpResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnSendHelpSuccess (response);
		}
#pragma warning restore 0169

		static IntPtr id_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_;
		[global::Android.Runtime.Register ("onSendHelpSuccess", "(Lcom/jalrania/android/sdk/help/CLHelpResponse;)V", "GetOnSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_Handler")]
		public virtual unsafe void OnSendHelpSuccess (global::Com.Jalrania.Android.Sdk.Help.CLHelpResponse response)
		{
			if (id_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ == IntPtr.Zero)
				id_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_ = JNIEnv.GetMethodID (class_ref, "onSendHelpSuccess", "(Lcom/jalrania/android/sdk/help/CLHelpResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);
			// Same threshold dispatch as the other forwarding methods; the response is passed by
			// its existing handle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSendHelpSuccess_Lcom_jalrania_android_sdk_help_CLHelpResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSendHelpSuccess", "(Lcom/jalrania/android/sdk/help/CLHelpResponse;)V"), __args);
		}

	}
}
