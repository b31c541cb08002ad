/*
 * Exposes two Java classes from the com.jalrania password-management package to .NET by holding a
 * JNI handle to each Java object and forwarding member calls across JNI. Calls from .NET look up a
 * JNI method id on first use and cache it, then pack arguments into a stack-allocated JValue
 * array. They call virtually when the object is exactly the bound type, and non-virtually on that
 * class when a .NET subclass is calling. Calls from Java to an overridden callback arrive through
 * static n_ methods, which rebuild the .NET peer and argument wrappers from raw handles and then
 * invoke the virtual method. Class references, method ids and callback delegates are resolved
 * lazily and stored in static fields shared by every instance.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Com.Jalrania.Android.Sdk.Managepassword {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/managepassword/CLManagePasswordHandler", DoNotGenerateAcw=true)]
	public class CLManagePasswordHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerCallback, global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallback, global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordHandler {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It stays zero until
		/// class_ref is first read; after that, FindClass reuses it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access through the ref field above. Every method id
		/// lookup and non-virtual call in this class depends on this value, so it must name the
		/// Java class these members are declared on.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/managepassword/CLManagePasswordHandler", ref java_class_handle); 
			}
		}

		/// <summary>
		/// Tells the base wrapper which Java class these members belong to. The else branches below
		/// make their non-virtual calls against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every forwarding method compares this with GetType(). If they are equal, the object is
		/// exactly this class and a virtual Java call is correct; any .NET subclass takes the
		/// non-virtual path instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLManagePasswordHandler); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as when GetObject surfaces a Java instance. The
		/// transfer argument says whether the wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected CLManagePasswordHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordHandler']/constructor[@name='CLManagePasswordHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.managepassword.ICLManagePasswordService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/managepassword/ICLManagePasswordService;)V", "")]
		public unsafe CLManagePasswordHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService managePasswordService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer was built
			// around it. Creating a second Java instance here would leave one of the two unpaired.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments live on the stack only for the duration of this constructor. Each
			// JValue carries the JNI handle of context or managePasswordService.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (managePasswordService);
			// For a .NET subclass, the Java class to instantiate is the one registered for that
			// subclass type, located from GetType() and the constructor signature. This is what
			// lets Java calls to overridden callbacks reach the subclass.
			if (GetType () != typeof (CLManagePasswordHandler)) {
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// the wrapper, which keeps its own reference and releases the local one.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/managepassword/ICLManagePasswordService;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object; this call then runs the Java
				// constructor with the same arguments. Because the handle is set in between,
				// callbacks made from the Java constructor can already find this peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/managepassword/ICLManagePasswordService;)V", __args);
				return;
			}

			// The constructor id is looked up once and cached in the static field below, shared by
			// all instances.
			if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_managepassword_ICLManagePasswordService_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_managepassword_ICLManagePasswordService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/managepassword/ICLManagePasswordService;)V");
			// For the exact type, the cached id on class_ref is used directly, with the same split
			// between allocating and constructing as the subclass branch.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_managepassword_ICLManagePasswordService_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_managepassword_ICLManagePasswordService_, __args);
		}

		/// <summary>
		/// Cached constructor id for the (Context, ICLManagePasswordService) signature. It stays
		/// zero until the first exact-type construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_managepassword_ICLManagePasswordService_;
		/// <summary>
		/// Delegate that carries Java-to-.NET calls of doChangePassword; it is built on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_doChangePassword_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DoChangePassword names this method, which is how the runtime
		/// finds the callback to bind when a .NET subclass overrides it. CreateDelegate wraps
		/// n_DoChangePassword so that exceptions are handled at the JNI boundary rather than
		/// unwinding into Java.
		/// </summary>
		static Delegate GetDoChangePassword_Ljava_lang_String_Handler ()
		{
			if (cb_doChangePassword_Ljava_lang_String_ == null)
				cb_doChangePassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoChangePassword_Ljava_lang_String_);
			return cb_doChangePassword_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java, where native__this is the Java object. GetObject returns the .NET
		/// peer for that object, and DoNotTransfer leaves the caller's local references untouched,
		/// since JNI frees them when the native call returns.
		/// </summary>
		static void n_DoChangePassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userName)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string before dispatching. The call is virtual,
			// so a subclass override runs.
			string userName = JNIEnv.GetString (native_userName, JniHandleOwnership.DoNotTransfer);
			__this.DoChangePassword (userName);
		}
#pragma warning restore 0169

		[Register ("doChangePassword", "(Ljava/lang/String;)V", "GetDoChangePassword_Ljava_lang_String_Handler")]
		public virtual unsafe void DoChangePassword (string userName)
		{
			// Looks up doChangePassword once; later calls reuse the id cached in
			// id_doChangePassword_Ljava_lang_String_.
			if (id_doChangePassword_Ljava_lang_String_ == IntPtr.Zero)
				id_doChangePassword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doChangePassword", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference that this method owns. The finally
			// block deletes it whether the call returns or throws, so repeated calls on a
			// long-lived thread don't accumulate local references.
			IntPtr native_userName = JNIEnv.NewString (userName);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (native_userName);
				// On a plain CLManagePasswordHandler, GetType() equals ThresholdType and Java
				// dispatches virtually. When a .NET subclass calls base.DoChangePassword, a
				// virtual call would reach the subclass's Java override, which calls back into the
				// .NET override and loops. The non-virtual call avoids that by running this
				// class's Java body. On that path the method id is looked up on every call rather
				// than cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doChangePassword_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doChangePassword", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userName);
			}
		}

		/// <summary>
		/// Cached id for doChangePassword on class_ref; it stays zero until the first call.
		/// </summary>
		static IntPtr id_doChangePassword_Ljava_lang_String_;
		/// <summary>
		/// Delegate for Java calls of onHandleNoNetwork, created lazily like the others.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnHandleNoNetwork so the runtime can bind the
		/// callback for subclasses that override it.
		/// </summary>
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Takes only the object handle, because onHandleNoNetwork has no arguments.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for onHandleNoNetwork; it stays zero until the first call from .NET.
		/// </summary>
		static IntPtr id_onHandleNoNetwork;

		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override void OnHandleNoNetwork ()
		{
			// This method overrides a member of CLBaseRequestHandler, but its id is still looked
			// up on this class's class_ref and then cached.
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
			// Uses the same split between virtual and non-virtual calls as DoChangePassword. No
			// arguments are passed, so no JValue array is needed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleNoNetwork);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls of onHandleSessionNotValid, built on first request.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnHandleSessionNotValid so subclass overrides can be
		/// bound.
		/// </summary>
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Rebuilds the peer from native__this and calls the virtual method, so a .NET override
		/// receives the call.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for onHandleSessionNotValid; it stays zero until first use.
		/// </summary>
		static IntPtr id_onHandleSessionNotValid;

		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override void OnHandleSessionNotValid ()
		{
			// The id is looked up once and kept in id_onHandleSessionNotValid.
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
			// Calls virtually for the exact type, otherwise non-virtually, to keep a subclass's
			// base call from looping back into its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleSessionNotValid);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls of onLoginError, created once and reused.
		/// </summary>
		static Delegate cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Both the handler and failedLoginResponse are rebuilt from raw handles. GetObject yields
		/// a wrapper for the CLErrorResponse without taking over the caller's reference.
		/// </summary>
		static void n_OnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_failedLoginResponse)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse failedLoginResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_failedLoginResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnLoginError (failedLoginResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for onLoginError, shared by all instances.
		/// </summary>
		static IntPtr id_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordHandler']/method[@name='onLoginError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnLoginError (global::Com.Jalrania.Android.Sdk.CLErrorResponse failedLoginResponse)
		{
			// The id is looked up on class_ref on the first call only.
			if (id_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The JValue carries the Java handle of failedLoginResponse into the call.
			__args [0] = new JValue (failedLoginResponse);
			// Calls virtually when the object is exactly this class; otherwise it calls
			// non-virtually on ThresholdClass, with a fresh id lookup each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls of onLoginSuccess, created once and reused.
		/// </summary>
		static Delegate cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;
#pragma warning disable 0169
		static Delegate GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler ()
		{
			if (cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ == null)
				cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_);
			return cb_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;
		}

		/// <summary>
		/// Wraps the CLLoginResponse handle in a .NET object before passing it to the virtual
		/// method.
		/// </summary>
		static void n_OnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginResponse)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse loginResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse> (native_loginResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnLoginSuccess (loginResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for onLoginSuccess; it stays zero until first use.
		/// </summary>
		static IntPtr id_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordHandler']/method[@name='onLoginSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.login.CLLoginResponse']]"
		[Register ("onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V", "GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler")]
		public virtual unsafe void OnLoginSuccess (global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse loginResponse)
		{
			// The lookup runs on the first call; later calls reuse the cached id.
			if (id_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ == IntPtr.Zero)
				id_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_ = JNIEnv.GetMethodID (class_ref, "onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// Passes the Java handle of loginResponse as the single argument.
			__args [0] = new JValue (loginResponse);
			// Uses the same exact-type test: virtual dispatch for CLManagePasswordHandler itself,
			// non-virtual for any .NET subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls of onManagePasswordError, built on first request.
		/// </summary>
		static Delegate cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Rebuilds the handler and the CLErrorResponse from handles, then dispatches virtually.
		/// </summary>
		static void n_OnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnManagePasswordError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for onManagePasswordError.
		/// </summary>
		static IntPtr id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordHandler']/method[@name='onManagePasswordError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onManagePasswordError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnManagePasswordError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// The id is resolved once against class_ref.
			if (id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onManagePasswordError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The JValue holds the handle of errorResponse.
			__args [0] = new JValue (errorResponse);
			// Calls virtually for the exact type and non-virtually for a subclass, so a base call
			// from an override runs the Java body instead of re-entering .NET.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onManagePasswordError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls of onManagePasswordSuccess, created lazily.
		/// </summary>
		static Delegate cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_;
#pragma warning disable 0169
		static Delegate GetOnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_Handler ()
		{
			if (cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ == null)
				cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_);
			return cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_;
		}

		/// <summary>
		/// Wraps the CLManagePasswordResponse handle (the type declared below) and forwards it to
		/// the virtual method.
		/// </summary>
		static void n_OnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnManagePasswordSuccess (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for onManagePasswordSuccess.
		/// </summary>
		static IntPtr id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordHandler']/method[@name='onManagePasswordSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.managepassword.CLManagePasswordResponse']]"
		[Register ("onManagePasswordSuccess", "(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V", "GetOnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_Handler")]
		public virtual unsafe void OnManagePasswordSuccess (global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse response)
		{
			// The id is looked up on the first call and reused after that.
			if (id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ == IntPtr.Zero)
				id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ = JNIEnv.GetMethodID (class_ref, "onManagePasswordSuccess", "(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// Passes the handle of response as the only argument.
			__args [0] = new JValue (response);
			// Uses the same virtual or non-virtual split as the other forwarding methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onManagePasswordSuccess", "(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls of onStartActivation, built once.
		/// </summary>
		static Delegate cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		static Delegate GetOnStartActivation_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStartActivation_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// The parameter is named mobileUpdateURL but carries a CLResponse handle, which is wrapped
		/// like the other response arguments.
		/// </summary>
		static void n_OnStartActivation_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileUpdateURL)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLResponse mobileUpdateURL = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_mobileUpdateURL, JniHandleOwnership.DoNotTransfer);
			__this.OnStartActivation (mobileUpdateURL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for onStartActivation; it stays zero until first use.
		/// </summary>
		static IntPtr id_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordHandler']/method[@name='onStartActivation' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLResponse']]"
		[Register ("onStartActivation", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnStartActivation_Lcom_jalrania_android_sdk_CLResponse_Handler")]
		public virtual unsafe void OnStartActivation (global::Com.Jalrania.Android.Sdk.CLResponse mobileUpdateURL)
		{
			// The id lookup happens once against class_ref.
			if (id_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onStartActivation", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The JValue carries the handle of the CLResponse passed as mobileUpdateURL.
			__args [0] = new JValue (mobileUpdateURL);
			// Calls virtually for the exact type and non-virtually for a .NET subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStartActivation_Lcom_jalrania_android_sdk_CLResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStartActivation", "(Lcom/jalrania/android/sdk/CLResponse;)V"), __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/managepassword/CLManagePasswordResponse", DoNotGenerateAcw=true)]
	public class CLManagePasswordResponse : global::Com.Jalrania.Android.Sdk.CLResponse, global::Android.OS.IParcelable {
		/// <summary>
		/// Cached field id for the static CREATOR field. It stays zero until Creator is first read.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordResponse']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			// Each read fetches the field's current value from Java; only the field id is cached.
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField returns a local reference to the creator object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef lets the returned wrapper take over that local reference and
				// release it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Declared new to hide the members inherited from CLResponse, so that lookups in this
		/// class resolve CLManagePasswordResponse rather than the base Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves this class's own Java class lazily. The Creator lookup and both constructors
		/// depend on it naming CLManagePasswordResponse.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/managepassword/CLManagePasswordResponse", ref java_class_handle); 
			}
		}

		/// <summary>
		/// Points non-virtual dispatch in the base wrapper at this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() by inherited forwarding code to choose between a virtual and a
		/// non-virtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLManagePasswordResponse); }
		}

		/// <summary>
		/// Wraps an existing Java response object, for example one produced by GetObject in the
		/// handler's callbacks.
		/// </summary>
		protected CLManagePasswordResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached id for the no-argument constructor; it stays zero until the first exact-type
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordResponse']/constructor[@name='CLManagePasswordResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CLManagePasswordResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A .NET subclass instantiates the Java class registered for its own type, so
			// overrides can be reached from Java.
			if (GetType () != typeof (CLManagePasswordResponse)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the handle is set; with no arguments, only the
				// signature is passed.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor id is resolved once and shared by all instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction of the exact type using the cached id.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached id for the constructor that takes a Parcel.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.managepassword']/class[@name='CLManagePasswordResponse']/constructor[@name='CLManagePasswordResponse' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLManagePasswordResponse (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this peer already wraps a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The JValue carries the handle of the Parcel to read from; the Parcel itself is not
			// copied.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (@in);
			// For a subclass, the Java class comes from GetType() and the Parcel constructor
			// signature.
			if (GetType () != typeof (CLManagePasswordResponse)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", __args);
				return;
			}

			// The Parcel constructor id is looked up once against class_ref.
			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java Parcel constructor on the allocated object, using the same two steps
			// as the other constructors.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
		}

	}
}
