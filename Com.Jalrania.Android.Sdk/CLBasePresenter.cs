/*
 * Exposes a Java presenter class to C# through JNI. Two protected properties read and write its
 * Java object fields, and five protected virtual methods forward calls to the matching Java
 * methods. Each member looks up its JNI field or method ID on first use and caches it in a static
 * IntPtr, resolved against the class handle from class_ref. Calls go both ways: a managed call
 * goes out through JNIEnv, while a Java call to an overridable method comes back in through a
 * static n_ callback. That callback is wrapped in a delegate by the handler method named in the
 * member's Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBasePresenter']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLBasePresenter", DoNotGenerateAcw=true)]
	public class CLBasePresenter : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBasePresenter']/field[@name='applicationState']"
		[Register ("applicationState")]
		protected global::Com.Jalrania.Android.Sdk.ICLApplicationState ApplicationState {
			// The getter reads the Java field on every access and caches no object, so a value
			// stored by Java code is seen at once.
			get {
				// A zero ID means the field has not been looked up yet. After the first lookup,
				// the static ID is reused by both the getter and the setter.
				if (applicationState_jfieldId == IntPtr.Zero)
					applicationState_jfieldId = JNIEnv.GetFieldID (class_ref, "applicationState", "Lcom/jalrania/android/sdk/ICLApplicationState;");
				// GetObjectField yields a new local reference. Passing TransferLocalRef to
				// GetObject gives the wrapper ownership of it, so the getter itself never deletes
				// it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, applicationState_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (applicationState_jfieldId == IntPtr.Zero)
					applicationState_jfieldId = JNIEnv.GetFieldID (class_ref, "applicationState", "Lcom/jalrania/android/sdk/ICLApplicationState;");
				// ToLocalJniHandle creates a local reference that this setter owns and must
				// release.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, applicationState_jfieldId, native_value);
				} finally {
					// Deleting in finally releases the local reference even if SetField throws.
					// The Java field holds its own reference to the object once the store
					// succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// One static ID is shared by the getter and the setter, so whichever runs first performs
		/// the lookup.
		/// </summary>
		static IntPtr applicationState_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBasePresenter']/field[@name='jsonHttpUtil']"
		[Register ("jsonHttpUtil")]
		protected global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil JsonHttpUtil {
			// Same read path as ApplicationState, with its own cached field ID and the field's
			// type signature.
			get {
				if (jsonHttpUtil_jfieldId == IntPtr.Zero)
					jsonHttpUtil_jfieldId = JNIEnv.GetFieldID (class_ref, "jsonHttpUtil", "Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, jsonHttpUtil_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (jsonHttpUtil_jfieldId == IntPtr.Zero)
					jsonHttpUtil_jfieldId = JNIEnv.GetFieldID (class_ref, "jsonHttpUtil", "Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;");
				// The value's local reference is released in the finally block below, as in the
				// ApplicationState setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, jsonHttpUtil_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr jsonHttpUtil_jfieldId;
		/// <summary>
		/// Holds the Java class handle once FindClass resolves it. The new modifier hides the
		/// inherited member of the same name, so this binding keeps its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// handle afterwards. Every field and method ID in this class is looked up against
				// that handle.
				return JNIEnv.FindClass ("com/jalrania/android/sdk/CLBasePresenter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary of this binding. Each virtual method
		/// compares GetType() with ThresholdType to tell whether a managed subclass is involved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLBasePresenter); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one. The transfer value says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected CLBasePresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBasePresenter']/constructor[@name='CLBasePresenter' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.ICLApplicationState']]"
		[Register (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;)V", "")]
		public unsafe CLBasePresenter (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so returning here avoids
			// creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The single argument is passed through a one-element JValue buffer on the stack,
			// which is why the constructor is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (applicationState);
			// For a managed subclass, the Java instance is created from GetType() and the
			// signature rather than from this class's cached constructor ID. This lets Java calls
			// to overridden methods reach the subclass.
			if (GetType () != typeof (CLBasePresenter)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrania/android/sdk/ICLApplicationState;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into Start and Finish around SetHandle. The managed object is
				// therefore bound to its handle before the Java constructor body runs with the
				// same arguments.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrania/android/sdk/ICLApplicationState;)V", __args);
				return;
			}

			// Only the exact CLBasePresenter type reaches this point, so the ID of this class's
			// own Java <init> can be cached and reused.
			if (id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_ == IntPtr.Zero)
				id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrania/android/sdk/ICLApplicationState;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrania_android_sdk_ICLApplicationState_, __args);
		}

		/// <summary>
		/// Cached delegate through which Java calls to failedResponseMessage reach C#. It is built
		/// on first request by the handler below.
		/// </summary>
		static Delegate cb_failedResponseMessage;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FailedResponseMessage names this method, and the runtime finds
		/// it by that name when binding the Java method to managed code.
		/// </summary>
		static Delegate GetFailedResponseMessageHandler ()
		{
			if (cb_failedResponseMessage == null)
				cb_failedResponseMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FailedResponseMessage);
			return cb_failedResponseMessage;
		}

		static IntPtr n_FailedResponseMessage (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller, so the
			// wrapper must not take it over.
			global::Com.Jalrania.Android.Sdk.CLBasePresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLBasePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java string, whose local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.FailedResponseMessage ());
		}
#pragma warning restore 0169

		static IntPtr id_failedResponseMessage;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBasePresenter']/method[@name='failedResponseMessage' and count(parameter)=0]"
		[Register ("failedResponseMessage", "()Ljava/lang/String;", "GetFailedResponseMessageHandler")]
		protected virtual unsafe string FailedResponseMessage ()
		{
			if (id_failedResponseMessage == IntPtr.Zero)
				id_failedResponseMessage = JNIEnv.GetMethodID (class_ref, "failedResponseMessage", "()Ljava/lang/String;");

			// When the runtime type is CLBasePresenter itself, a normal virtual call lets Java
			// choose the method. For a managed subclass, a virtual call would reach the Java
			// override, which calls back into the C# override; when that override called this base
			// method, the result would be a loop. The nonvirtual call against ThresholdClass runs
			// this class's own Java implementation instead.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_failedResponseMessage), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "failedResponseMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the revokeSession callback, filled lazily by GetRevokeSessionHandler.
		/// </summary>
		static Delegate cb_revokeSession;
#pragma warning disable 0169
		static Delegate GetRevokeSessionHandler ()
		{
			if (cb_revokeSession == null)
				cb_revokeSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RevokeSession);
			return cb_revokeSession;
		}

		static void n_RevokeSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLBasePresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLBasePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed RevokeSession, so a C# override takes effect when Java code calls
			// revokeSession on this object.
			__this.RevokeSession ();
		}
#pragma warning restore 0169

		static IntPtr id_revokeSession;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBasePresenter']/method[@name='revokeSession' and count(parameter)=0]"
		[Register ("revokeSession", "()V", "GetRevokeSessionHandler")]
		protected virtual unsafe void RevokeSession ()
		{
			if (id_revokeSession == IntPtr.Zero)
				id_revokeSession = JNIEnv.GetMethodID (class_ref, "revokeSession", "()V");

			// Same virtual/nonvirtual split as FailedResponseMessage. The nonvirtual branch looks
			// up its method ID on every call instead of using id_revokeSession.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_revokeSession);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "revokeSession", "()V"));
		}

		static Delegate cb_unAuthorizedResponse;
#pragma warning disable 0169
		static Delegate GetUnAuthorizedResponseHandler ()
		{
			if (cb_unAuthorizedResponse == null)
				cb_unAuthorizedResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_UnAuthorizedResponse);
			return cb_unAuthorizedResponse;
		}

		static IntPtr n_UnAuthorizedResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLBasePresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLBasePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns to Java a local reference to the error object produced by
			// the managed override.
			return JNIEnv.ToLocalJniHandle (__this.UnAuthorizedResponse ());
		}
#pragma warning restore 0169

		static IntPtr id_unAuthorizedResponse;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBasePresenter']/method[@name='unAuthorizedResponse' and count(parameter)=0]"
		[Register ("unAuthorizedResponse", "()Lcom/jalrania/android/sdk/CLErrorResponse;", "GetUnAuthorizedResponseHandler")]
		protected virtual unsafe global::Com.Jalrania.Android.Sdk.CLErrorResponse UnAuthorizedResponse ()
		{
			if (id_unAuthorizedResponse == IntPtr.Zero)
				id_unAuthorizedResponse = JNIEnv.GetMethodID (class_ref, "unAuthorizedResponse", "()Lcom/jalrania/android/sdk/CLErrorResponse;");

			// Both branches pass the returned local reference to GetObject with TransferLocalRef,
			// so the resulting wrapper owns it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (JNIEnv.CallObjectMethod  (Handle, id_unAuthorizedResponse), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unAuthorizedResponse", "()Lcom/jalrania/android/sdk/CLErrorResponse;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_unAuthorizedResponseMessage;
#pragma warning disable 0169
		static Delegate GetUnAuthorizedResponseMessageHandler ()
		{
			if (cb_unAuthorizedResponseMessage == null)
				cb_unAuthorizedResponseMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_UnAuthorizedResponseMessage);
			return cb_unAuthorizedResponseMessage;
		}

		static IntPtr n_UnAuthorizedResponseMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLBasePresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLBasePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's string result into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.UnAuthorizedResponseMessage ());
		}
#pragma warning restore 0169

		static IntPtr id_unAuthorizedResponseMessage;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBasePresenter']/method[@name='unAuthorizedResponseMessage' and count(parameter)=0]"
		[Register ("unAuthorizedResponseMessage", "()Ljava/lang/String;", "GetUnAuthorizedResponseMessageHandler")]
		protected virtual unsafe string UnAuthorizedResponseMessage ()
		{
			if (id_unAuthorizedResponseMessage == IntPtr.Zero)
				id_unAuthorizedResponseMessage = JNIEnv.GetMethodID (class_ref, "unAuthorizedResponseMessage", "()Ljava/lang/String;");

			// Same dispatch choice as in FailedResponseMessage: virtual for the exact type,
			// nonvirtual for managed subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_unAuthorizedResponseMessage), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unAuthorizedResponseMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_updateSession_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		static Delegate GetUpdateSession_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_updateSession_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_updateSession_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateSession_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_updateSession_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		static void n_UpdateSession_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO)
		{
			global::Com.Jalrania.Android.Sdk.CLBasePresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLBasePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also belongs to the Java caller, so it is wrapped without
			// taking ownership.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSession (serviceDTO);
		}
#pragma warning restore 0169

		static IntPtr id_updateSession_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLBasePresenter']/method[@name='updateSession' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
		[Register ("updateSession", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetUpdateSession_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		protected virtual unsafe void UpdateSession (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO)
		{
			if (id_updateSession_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_updateSession_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "updateSession", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// The DTO is passed to Java as a one-element JValue array built on the stack.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (serviceDTO);

			// Virtual call for the exact type and nonvirtual call for subclasses, as in the other
			// methods. The same argument buffer serves both branches.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateSession_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateSession", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
		}

	}
}
