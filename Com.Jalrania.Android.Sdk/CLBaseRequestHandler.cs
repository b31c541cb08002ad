/*
 * Wraps a Java abstract request-handler class for C#. Two protected properties read and write its
 * Java fields, and virtual members forward network, validity and error-response calls to Java. Two
 * abstract callbacks must be supplied by any subclass. Field and method IDs are looked up lazily
 * and cached in statics against class_ref. Java calls into overridable or abstract members arrive
 * through static n_ methods, whose delegates are named in the Register attributes.
 * CLBaseRequestHandlerInvoker is a concrete wrapper for an existing Java handle; it forwards the
 * two abstract callbacks as ordinary Java virtual calls.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBaseRequestHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLBaseRequestHandler", DoNotGenerateAcw=true)]
	public abstract class CLBaseRequestHandler : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBaseRequestHandler']/field[@name='applicationState']"
		[Register ("applicationState")]
		protected global::Com.Jalrania.Android.Sdk.ICLApplicationState ApplicationState {
			// Reads the Java field fresh on each access, looking up the field ID only the first
			// time.
			get {
				if (applicationState_jfieldId == IntPtr.Zero)
					applicationState_jfieldId = JNIEnv.GetFieldID (class_ref, "applicationState", "Lcom/jalrania/android/sdk/ICLApplicationState;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, applicationState_jfieldId);
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// GetObjectField.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (applicationState_jfieldId == IntPtr.Zero)
					applicationState_jfieldId = JNIEnv.GetFieldID (class_ref, "applicationState", "Lcom/jalrania/android/sdk/ICLApplicationState;");
				// The local reference for the new value is owned here and freed in the finally
				// block, even if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, applicationState_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr applicationState_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBaseRequestHandler']/field[@name='context']"
		[Register ("context")]
		protected global::Android.Content.Context Context {
			// Same lazy-ID pattern as ApplicationState, using the Android Context type signature.
			get {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, context_jfieldId);
				// The Context wrapper takes ownership of the local reference, so none is left
				// behind by this getter.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				// Creates a local reference that this setter owns; it is deleted once the field
				// has been set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, context_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID shared by the Context getter and setter.
		/// </summary>
		static IntPtr context_jfieldId;
		/// <summary>
		/// Caches this class's Java class handle. It hides the inherited member of the same name so
		/// this binding resolves its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns it afterwards; every
				// ID lookup here relies on it.
				return JNIEnv.FindClass ("com/jalrania/android/sdk/CLBaseRequestHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementations the nonvirtual calls below run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The class is abstract, so every instance is of a subclass. Managed subclasses inherit
		/// this value and take the nonvirtual branch in the members below, while
		/// CLBaseRequestHandlerInvoker overrides it to take the virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLBaseRequestHandler); }
		}

		/// <summary>
		/// Attaches an existing Java object instead of creating one. Used by the invoker's
		/// constructor.
		/// </summary>
		protected CLBaseRequestHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBaseRequestHandler']/constructor[@name='CLBaseRequestHandler' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CLBaseRequestHandler (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no new Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The context argument is marshalled through a one-element stack buffer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// A subclass instance gets a Java peer created from its own managed type, so Java
			// calls to isNetworkConnected, onHandleNoNetwork and the other overridable members can
			// reach its overrides.
			if (GetType () != typeof (CLBaseRequestHandler)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after SetHandle has bound the handle, so a callback
				// made during construction finds the managed object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Path for the exact CLBaseRequestHandler type; it uses the cached ID of this class's
			// own constructor.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to isNetworkConnected, filled on first request.
		/// </summary>
		static Delegate cb_isNetworkConnected;
#pragma warning disable 0169
		static Delegate GetIsNetworkConnectedHandler ()
		{
			if (cb_isNetworkConnected == null)
				cb_isNetworkConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNetworkConnected);
			return cb_isNetworkConnected;
		}

		static bool n_IsNetworkConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's isNetworkConnected() is exposed as a property, so this callback reads the
			// property and a C# override of the getter answers Java callers.
			return __this.IsNetworkConnected;
		}
#pragma warning restore 0169

		static IntPtr id_isNetworkConnected;
		/// <summary>
		/// Binds to Java's isNetworkConnected with signature ()Z. The Register attribute sits on
		/// the getter because the getter is what the Java method maps to.
		/// </summary>
		protected virtual unsafe bool IsNetworkConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBaseRequestHandler']/method[@name='isNetworkConnected' and count(parameter)=0]"
			[Register ("isNetworkConnected", "()Z", "GetIsNetworkConnectedHandler")]
			get {
				if (id_isNetworkConnected == IntPtr.Zero)
					id_isNetworkConnected = JNIEnv.GetMethodID (class_ref, "isNetworkConnected", "()Z");

				// For the invoker, the type matches and a virtual call runs whatever the Java
				// object implements. For a managed subclass, the nonvirtual call runs this class's
				// Java code instead of looping back into the C# override. The nonvirtual branch
				// looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isNetworkConnected);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNetworkConnected", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the isRequestValid callback.
		/// </summary>
		static Delegate cb_isRequestValid;
#pragma warning disable 0169
		static Delegate GetIsRequestValidHandler ()
		{
			if (cb_isRequestValid == null)
				cb_isRequestValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequestValid);
			return cb_isRequestValid;
		}

		static bool n_IsRequestValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets a C# override of IsRequestValid answer when Java code calls isRequestValid.
			return __this.IsRequestValid;
		}
#pragma warning restore 0169

		static IntPtr id_isRequestValid;
		protected virtual unsafe bool IsRequestValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBaseRequestHandler']/method[@name='isRequestValid' and count(parameter)=0]"
			[Register ("isRequestValid", "()Z", "GetIsRequestValidHandler")]
			get {
				if (id_isRequestValid == IntPtr.Zero)
					id_isRequestValid = JNIEnv.GetMethodID (class_ref, "isRequestValid", "()Z");

				// Same dispatch split as IsNetworkConnected: virtual for the invoker, nonvirtual
				// for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRequestValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRequestValid", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the noNetworkResponse callback.
		/// </summary>
		static Delegate cb_noNetworkResponse;
#pragma warning disable 0169
		static Delegate GetNoNetworkResponseHandler ()
		{
			if (cb_noNetworkResponse == null)
				cb_noNetworkResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NoNetworkResponse);
			return cb_noNetworkResponse;
		}

		static IntPtr n_NoNetworkResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the managed override's error object for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.NoNetworkResponse ());
		}
#pragma warning restore 0169

		static IntPtr id_noNetworkResponse;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBaseRequestHandler']/method[@name='noNetworkResponse' and count(parameter)=0]"
		[Register ("noNetworkResponse", "()Lcom/jalrania/android/sdk/CLErrorResponse;", "GetNoNetworkResponseHandler")]
		protected virtual unsafe global::Com.Jalrania.Android.Sdk.CLErrorResponse NoNetworkResponse ()
		{
			if (id_noNetworkResponse == IntPtr.Zero)
				id_noNetworkResponse = JNIEnv.GetMethodID (class_ref, "noNetworkResponse", "()Lcom/jalrania/android/sdk/CLErrorResponse;");

			// GetObject takes ownership of the returned local reference in either branch.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (JNIEnv.CallObjectMethod  (Handle, id_noNetworkResponse), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "noNetworkResponse", "()Lcom/jalrania/android/sdk/CLErrorResponse;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the abstract onHandleNoNetwork callback.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java calls to onHandleNoNetwork land here and run the subclass's implementation of
			// the abstract method.
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBaseRequestHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected abstract void OnHandleNoNetwork ();

		/// <summary>
		/// Delegate cache for the abstract onHandleSessionNotValid callback.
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
			global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java calls to onHandleSessionNotValid reach the subclass's C# implementation through
			// this method.
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBaseRequestHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected abstract void OnHandleSessionNotValid ();

		/// <summary>
		/// Delegate cache for the sessionNotValidResponse callback.
		/// </summary>
		static Delegate cb_sessionNotValidResponse;
#pragma warning disable 0169
		static Delegate GetSessionNotValidResponseHandler ()
		{
			if (cb_sessionNotValidResponse == null)
				cb_sessionNotValidResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SessionNotValidResponse);
			return cb_sessionNotValidResponse;
		}

		static IntPtr n_SessionNotValidResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed error response into a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.SessionNotValidResponse ());
		}
#pragma warning restore 0169

		static IntPtr id_sessionNotValidResponse;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBaseRequestHandler']/method[@name='sessionNotValidResponse' and count(parameter)=0]"
		[Register ("sessionNotValidResponse", "()Lcom/jalrania/android/sdk/CLErrorResponse;", "GetSessionNotValidResponseHandler")]
		protected virtual unsafe global::Com.Jalrania.Android.Sdk.CLErrorResponse SessionNotValidResponse ()
		{
			if (id_sessionNotValidResponse == IntPtr.Zero)
				id_sessionNotValidResponse = JNIEnv.GetMethodID (class_ref, "sessionNotValidResponse", "()Lcom/jalrania/android/sdk/CLErrorResponse;");

			// Virtual call for the invoker and nonvirtual call for managed subclasses. The result
			// is wrapped with ownership of its local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (JNIEnv.CallObjectMethod  (Handle, id_sessionNotValidResponse), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sessionNotValidResponse", "()Lcom/jalrania/android/sdk/CLErrorResponse;")), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBaseRequestHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLBaseRequestHandler", DoNotGenerateAcw=true)]
	internal class CLBaseRequestHandlerInvoker : CLBaseRequestHandler {

		/// <summary>
		/// Forwards the abstract callback to whatever the wrapped Java object implements. A plain
		/// virtual call is used because the invoker has no C# override to protect from a loop.
		/// </summary>
		[global::Android.Runtime.Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override void OnHandleNoNetwork ()
		{
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
			// The method ID is cached in the invoker's own static the first time this runs.
			JNIEnv.CallVoidMethod  (Handle, id_onHandleNoNetwork);
		}
		static IntPtr id_onHandleNoNetwork;

		[global::Android.Runtime.Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override void OnHandleSessionNotValid ()
		{
			// Same forwarding as OnHandleNoNetwork, with its own cached method ID.
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHandleSessionNotValid);
		}
		static IntPtr id_onHandleSessionNotValid;
		
		/// <summary>
		/// Only wraps the given handle; no Java object is created.
		/// </summary>
		public CLBaseRequestHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() equal ThresholdType for invoker
		/// instances. The inherited virtual members therefore take their plain virtual-call branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLBaseRequestHandlerInvoker); }
		}
	}
}
