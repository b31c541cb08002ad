/*
 * Lets C# code use a Java check-companion handler class through JNI, in both directions. The
 * constructor creates the Java peer object and binds its handle. Each of the five bound methods
 * forwards its call to the Java method of the same name. Each static n_ method is what Java
 * invokes, and it routes the call back into the matching C# virtual, so a C# subclass override
 * runs. Method IDs and callback delegates sit in static fields that are filled on first use and
 * then reused by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Checkcompanion {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCheckCompanionHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/checkcompanion/CLCheckCompanionHandler", DoNotGenerateAcw=true)]
	public class CLCheckCompanionHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback, global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandler {
		/// <summary>
		/// Cached JNI class reference. It is passed by ref to JNIEnv.FindClass on every read of
		/// class_ref, so the lookup result is kept here for later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/checkcompanion/CLCheckCompanionHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the C# type that this binding
		/// level maps to. The forwarding methods compare GetType() with ThresholdType to tell an
		/// exact CLCheckCompanionHandler from an instance of a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLCheckCompanionHandler); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new one; transfer says
		/// whether this wrapper takes ownership of the JNI reference.
		/// </summary>
		protected CLCheckCompanionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the Java two-argument constructor. It is resolved only on the
		/// exact-class path of the public constructor and is then reused.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_checkcompanion_ICLCheckCompanionService_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCheckCompanionHandler']/constructor[@name='CLCheckCompanionHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.checkcompanion.ICLCheckCompanionService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/checkcompanion/ICLCheckCompanionService;)V", "")]
		public unsafe CLCheckCompanionHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionService checkCompanionService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only if a Java peer was already attached during base
			// construction. Returning then avoids creating a second Java object for the same
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are packed in the order of the JNI signature, Context first and then
				// the service, and each JValue carries that object's Java reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (checkCompanionService);
				// For a C# subclass, Java must instantiate the subclass's own peer type. Creation
				// therefore goes by GetType() and the signature string, not by this class's cached
				// constructor ID.
				if (GetType () != typeof (CLCheckCompanionHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/checkcompanion/ICLCheckCompanionService;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Handle is set before FinishCreateInstance runs the Java constructor, so a
					// callback made by Java during construction can already find this managed
					// object.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/checkcompanion/ICLCheckCompanionService;)V", __args);
					// Returning here keeps the exact-class path below from allocating a second
					// Java instance.
					return;
				}

				if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_checkcompanion_ICLCheckCompanionService_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_checkcompanion_ICLCheckCompanionService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/checkcompanion/ICLCheckCompanionService;)V");
				// Exact-class path: the new local reference is handed to SetHandle with
				// TransferLocalRef, so the wrapper takes it over rather than leaving it to the
				// caller.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_checkcompanion_ICLCheckCompanionService_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_checkcompanion_ICLCheckCompanionService_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java invokes for doCheckCompanion, built by the getter named in the
		/// Register attribute on DoCheckCompanion.
		/// </summary>
		static Delegate cb_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable wrapper around n_DoCheckCompanion once and stores it, so
		/// repeated requests for the handler return the same delegate.
		/// </summary>
		static Delegate GetDoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Java calls this for doCheckCompanion. Both pointers are mapped to managed objects with
		/// DoNotTransfer because the references stay owned by the caller. The call then goes
		/// through the virtual, so a C# override receives it.
		/// </summary>
		static void n_DoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckCompanion (p0);
		}
#pragma warning restore 0169

		static IntPtr id_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCheckCompanionHandler']/method[@name='doCheckCompanion' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion']]"
		[Register ("doCheckCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetDoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void DoCheckCompanion (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion)
		{
			// The method ID is looked up on this class once and reused by later calls.
			if (id_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "doCheckCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (readerCompanion);
				// For the exact type this is a plain virtual Java call. For a subclass it is a
				// nonvirtual call on ThresholdClass, so base.DoCheckCompanion inside a C# override
				// runs the Java implementation instead of re-entering the override through
				// n_DoCheckCompanion.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCheckCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java invokes for onCompanionError, created lazily by the getter below.
		/// </summary>
		static Delegate cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Maps the error response pointer to a CLErrorResponse without taking ownership, then
		/// dispatches to the virtual OnCompanionError.
		/// </summary>
		static void n_OnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCompanionError (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCheckCompanionHandler']/method[@name='onCompanionError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCompanionError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCompanionError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// This ID is cached; the nonvirtual branch below looks its ID up on ThresholdClass on
			// every call instead.
			if (id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCompanionError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (errorResponse);
				// The same choice as in DoCheckCompanion: virtual dispatch for the exact type, and
				// a nonvirtual call to the Java base for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCompanionError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java invokes for onCompanionSuccess, created once and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
#pragma warning disable 0169
		static Delegate GetOnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_Handler ()
		{
			if (cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ == null)
				cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_);
			return cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
		}

		/// <summary>
		/// Converts the Java response to a CLCompanionResponse with DoNotTransfer and hands it to
		/// the virtual OnCompanionSuccess.
		/// </summary>
		static void n_OnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_companionResponse)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse> (native_companionResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCompanionSuccess (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCheckCompanionHandler']/method[@name='onCompanionSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.checkcompanion.CLCompanionResponse']]"
		[Register ("onCompanionSuccess", "(Lcom/jalrania/android/sdk/checkcompanion/CLCompanionResponse;)V", "GetOnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_Handler")]
		public virtual unsafe void OnCompanionSuccess (global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse companionResponse)
		{
			// Resolved lazily, like the other method IDs in this class.
			if (id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ == IntPtr.Zero)
				id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ = JNIEnv.GetMethodID (class_ref, "onCompanionSuccess", "(Lcom/jalrania/android/sdk/checkcompanion/CLCompanionResponse;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (companionResponse);
				// A C# override that calls base reaches the Java implementation through the
				// nonvirtual branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCompanionSuccess", "(Lcom/jalrania/android/sdk/checkcompanion/CLCompanionResponse;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This callback takes no Java arguments, so its delegate has only the JNI environment and
		/// this-object pointers.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Resolves only the receiving object, then invokes the protected override so a further C#
		/// subclass can take part.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		static IntPtr id_onHandleNoNetwork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCheckCompanionHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override void OnHandleNoNetwork ()
		{
			// The override replaces the CLBaseRequestHandler member, so callers that hold the base
			// type also reach this Java method.
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
			try {

				// With no arguments, the call passes only the handle and the method ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onHandleNoNetwork);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onHandleSessionNotValid, built from n_OnHandleSessionNotValid on first
		/// request.
		/// </summary>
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
			// Looks up the managed peer of the Java object without owning the reference, then
			// calls the virtual override.
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		static IntPtr id_onHandleSessionNotValid;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCheckCompanionHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override void OnHandleSessionNotValid ()
		{
			// Cached on the first call; shared by every instance of the exact class.
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
			try {

				// As in OnHandleNoNetwork, a subclass goes through ThresholdClass so that base
				// calls do not loop back into managed code.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onHandleSessionNotValid);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
			} finally {
			}
		}

	}
}
