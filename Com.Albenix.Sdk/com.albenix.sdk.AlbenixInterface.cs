/*
 * Exposes the instance methods of a Java class to C# through JNI and lets C# subclasses override
 * them. Each public method looks up its JNI method ID on first use and caches it. It packs the
 * arguments into a stack array of JValue, turning any string dictionary into a temporary local
 * Java map reference that a finally block releases. It then calls the Java method, virtually or,
 * for a managed subclass, nonvirtually on ThresholdClass. In the other direction, each Get…Handler
 * method builds and caches a static delegate around its n_ method, and the Register attribute
 * names that getter so Java calls can reach the virtual C# method and any override of it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	public partial class AlbenixInterface
	{
		/// <summary>
		/// The second Register argument is the JNI signature: an Activity, two listeners and a
		/// HashMap in, and Z (a JNI boolean) out. It must match the string passed to GetMethodID
		/// below character for character, or no method is found.
		/// </summary>
		[Register ("CheckAutoSettlement", "(Landroid/app/Activity;Lcom/albenix/sdk/CheckAutoSettlementInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z", "GetCheckAutoSettlement_Landroid_app_Activity_Lcom_albenix_sdk_CheckAutoSettlementInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_Handler")]
		public virtual unsafe bool CheckAutoSettlement (global::Android.App.Activity p0, global::Com.Albenix.Sdk.ICheckAutoSettlementInterfaceListener p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3)
		{
			// A zero ID means the lookup has not happened yet, so GetMethodID against class_ref
			// runs once and later calls reuse the stored ID.
			if (id_CheckAutoSettlement_Landroid_app_Activity_Lcom_albenix_sdk_CheckAutoSettlementInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == IntPtr.Zero)
				id_CheckAutoSettlement_Landroid_app_Activity_Lcom_albenix_sdk_CheckAutoSettlementInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNIEnv.GetMethodID (class_ref, "CheckAutoSettlement", "(Landroid/app/Activity;Lcom/albenix/sdk/CheckAutoSettlementInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z");
			// The dictionary becomes a local JNI handle before the try block, so if this
			// conversion throws there is no reference for the finally block to delete.
			IntPtr native_p2 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				// Four slots in the order of the Java parameters; stackalloc keeps the array on
				// the stack, so it is gone when the method returns and needs no freeing.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Slot 2 takes the converted map handle rather than p2, because JNI can only pass
				// Java references, not a managed dictionary.
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				bool __ret;
				// When the runtime type is exactly ThresholdType, a normal virtual Java call is
				// used. For a managed subclass, a virtual call would dispatch back into that
				// subclass's override through the n_ callback. The nonvirtual call on
				// ThresholdClass reaches the Java implementation directly instead.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_CheckAutoSettlement_Landroid_app_Activity_Lcom_albenix_sdk_CheckAutoSettlementInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CheckAutoSettlement", "(Landroid/app/Activity;Lcom/albenix/sdk/CheckAutoSettlementInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z"), __args);
				// Returning from inside try still runs the finally block, so the map reference is
				// released after the Java result has been read.
				return __ret;
			} finally {
				// Deleting the local reference keeps repeated calls from piling up entries in the
				// JNI local reference table. Because it sits in finally, this also happens when
				// the Java call throws.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it stays null until the runtime first
		/// asks for the EMVReader handler.
		/// </summary>
		static Delegate cb_EMVReader_Landroid_content_Context_Lcom_albenix_sdk_EMVReaderInterfaceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the EMVReader Register attribute, so it is reached by
		/// that name rather than by any direct C# call.
		/// </summary>
		static Delegate GetEMVReader_Landroid_content_Context_Lcom_albenix_sdk_EMVReaderInterfaceListener_Handler ()
		{
			// The delegate type mirrors the native entry point: IntPtr for the JNI environment,
			// IntPtr for the Java this, one IntPtr per Java parameter (Context, listener), and
			// bool for the Z return, giving four IntPtr in total.
			if (cb_EMVReader_Landroid_content_Context_Lcom_albenix_sdk_EMVReaderInterfaceListener_ == null)
				cb_EMVReader_Landroid_content_Context_Lcom_albenix_sdk_EMVReaderInterfaceListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_EMVReader_Landroid_content_Context_Lcom_albenix_sdk_EMVReaderInterfaceListener_);
			return cb_EMVReader_Landroid_content_Context_Lcom_albenix_sdk_EMVReaderInterfaceListener_;
		}

		/// <summary>
		/// Java lands here when a managed override of EMVReader is in place; every argument arrives
		/// as a raw JNI handle.
		/// </summary>
		static bool n_EMVReader_Landroid_content_Context_Lcom_albenix_sdk_EMVReaderInterfaceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of the incoming references with the Java caller, so
			// the managed wrappers do not delete them.
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IEMVReaderInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IEMVReaderInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// EMVReader is virtual, so this call runs the subclass override when there is one, and
			// its bool goes straight back to Java.
			bool __ret = __this.EMVReader (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, so each wrapper object does its own first lookup; IntPtr.Zero marks
		/// "not looked up yet".
		/// </summary>
		IntPtr id_EMVReader_Landroid_content_Context_Lcom_albenix_sdk_EMVReaderInterfaceListener_;
		/// <summary>
		/// Signature: a Context and a listener in, boolean out; both arguments are already Java
		/// objects, so no conversion or cleanup is needed.
		/// </summary>
		[Register ("EMVReader", "(Landroid/content/Context;Lcom/albenix/sdk/EMVReaderInterfaceListener;)Z", "GetEMVReader_Landroid_content_Context_Lcom_albenix_sdk_EMVReaderInterfaceListener_Handler")]
		public virtual unsafe bool EMVReader (global::Android.Content.Context p0, global::Com.Albenix.Sdk.IEMVReaderInterfaceListener p1)
		{
			if (id_EMVReader_Landroid_content_Context_Lcom_albenix_sdk_EMVReaderInterfaceListener_ == IntPtr.Zero)
				id_EMVReader_Landroid_content_Context_Lcom_albenix_sdk_EMVReaderInterfaceListener_ = JNIEnv.GetMethodID (class_ref, "EMVReader", "(Landroid/content/Context;Lcom/albenix/sdk/EMVReaderInterfaceListener;)Z");
			// Two slots, index 0 for the Context and index 1 for the listener, matching the order
			// of the JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret;
			// The nonvirtual branch fetches its method ID from ThresholdClass on every call
			// instead of using the cached field, which holds the ID looked up on class_ref.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_EMVReader_Landroid_content_Context_Lcom_albenix_sdk_EMVReaderInterfaceListener_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "EMVReader", "(Landroid/content/Context;Lcom/albenix/sdk/EMVReaderInterfaceListener;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Shared static delegate for the LinkDevice callback, created on first request and kept
		/// for the life of the process.
		/// </summary>
		static Delegate cb_LinkDevice_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceInterfaceListener_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetLinkDevice_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceInterfaceListener_Ljava_util_HashMap_Handler ()
		{
			// Five IntPtr: environment, this, Activity, listener and the HashMap handle, followed
			// by the bool result.
			if (cb_LinkDevice_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceInterfaceListener_Ljava_util_HashMap_ == null)
				cb_LinkDevice_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceInterfaceListener_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LinkDevice_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceInterfaceListener_Ljava_util_HashMap_);
			return cb_LinkDevice_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceInterfaceListener_Ljava_util_HashMap_;
		}

		static bool n_LinkDevice_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceInterfaceListener_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.ILinkDeviceInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ILinkDeviceInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle exposes the incoming Java HashMap as an IDictionary<string, string>;
			// with DoNotTransfer, the Java side keeps ownership of the map reference.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// Passes all three converted arguments to the virtual LinkDevice, so an override sees
			// a managed dictionary rather than a JNI handle.
			bool __ret = __this.LinkDevice (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the LinkDevice method ID, filled on the first call to LinkDevice.
		/// </summary>
		IntPtr id_LinkDevice_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceInterfaceListener_Ljava_util_HashMap_;
		/// <summary>
		/// Three parameters this time (Activity, listener, HashMap) with a boolean result; there is
		/// no trailing verify-server listener as in CheckAutoSettlement.
		/// </summary>
		[Register ("LinkDevice", "(Landroid/app/Activity;Lcom/albenix/sdk/LinkDeviceInterfaceListener;Ljava/util/HashMap;)Z", "GetLinkDevice_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceInterfaceListener_Ljava_util_HashMap_Handler")]
		public virtual unsafe bool LinkDevice (global::Android.App.Activity p0, global::Com.Albenix.Sdk.ILinkDeviceInterfaceListener p1, global::System.Collections.Generic.IDictionary<string, string> p2)
		{
			if (id_LinkDevice_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceInterfaceListener_Ljava_util_HashMap_ == IntPtr.Zero)
				id_LinkDevice_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceInterfaceListener_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "LinkDevice", "(Landroid/app/Activity;Lcom/albenix/sdk/LinkDeviceInterfaceListener;Ljava/util/HashMap;)Z");
			// Converted before try for the same reason as in CheckAutoSettlement: a failed
			// conversion leaves nothing to release.
			IntPtr native_p2 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				// Three slots; for example, a dictionary with two entries still occupies only slot
				// 2, as a single map handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				bool __ret;
				// Same dispatch choice as the other methods: virtual for the exact bound type,
				// nonvirtual on ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_LinkDevice_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceInterfaceListener_Ljava_util_HashMap_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "LinkDevice", "(Landroid/app/Activity;Lcom/albenix/sdk/LinkDeviceInterfaceListener;Ljava/util/HashMap;)Z"), __args);
				return __ret;
			} finally {
				// Releases the temporary map reference on every exit path, including exceptions
				// from the Java call.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Static delegate cache for LinkDeviceAllowed; null until the handler getter first runs.
		/// </summary>
		static Delegate cb_LinkDeviceAllowed_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceAllowedInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
#pragma warning disable 0169
		static Delegate GetLinkDeviceAllowed_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceAllowedInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_Handler ()
		{
			if (cb_LinkDeviceAllowed_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceAllowedInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == null)
				cb_LinkDeviceAllowed_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceAllowedInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LinkDeviceAllowed_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceAllowedInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_);
			return cb_LinkDeviceAllowed_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceAllowedInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		}

		static bool n_LinkDeviceAllowed_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceAllowedInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.ILinkDeviceAllowedInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ILinkDeviceAllowedInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Only the map parameter needs JavaDictionary; the other three arguments are plain
			// Java objects resolved with GetObject.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVerifyServerInterfaceListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The override receives both listeners and the dictionary already turned into managed
			// types.
			bool __ret = __this.LinkDeviceAllowed (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance-level cache for the LinkDeviceAllowed method ID; zero until the first call.
		/// </summary>
		IntPtr id_LinkDeviceAllowed_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceAllowedInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		[Register ("LinkDeviceAllowed", "(Landroid/app/Activity;Lcom/albenix/sdk/LinkDeviceAllowedInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z", "GetLinkDeviceAllowed_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceAllowedInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_Handler")]
		public virtual unsafe bool LinkDeviceAllowed (global::Android.App.Activity p0, global::Com.Albenix.Sdk.ILinkDeviceAllowedInterfaceListener p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3)
		{
			if (id_LinkDeviceAllowed_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceAllowedInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == IntPtr.Zero)
				id_LinkDeviceAllowed_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceAllowedInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNIEnv.GetMethodID (class_ref, "LinkDeviceAllowed", "(Landroid/app/Activity;Lcom/albenix/sdk/LinkDeviceAllowedInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z");
			// The only argument here that needs a temporary reference; the listeners and the
			// Activity are passed as their existing handles.
			IntPtr native_p2 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				// Four slots; the map handle sits in slot 2, between the two listeners, as in the
				// signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_LinkDeviceAllowed_Landroid_app_Activity_Lcom_albenix_sdk_LinkDeviceAllowedInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "LinkDeviceAllowed", "(Landroid/app/Activity;Lcom/albenix/sdk/LinkDeviceAllowedInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z"), __args);
				return __ret;
			} finally {
				// Frees the local map reference whether the call returns normally or throws.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Static delegate cache for the Logout callback.
		/// </summary>
		static Delegate cb_Logout_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetLogout_Landroid_content_Context_Handler ()
		{
			if (cb_Logout_Landroid_content_Context_ == null)
				cb_Logout_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Logout_Landroid_content_Context_);
			return cb_Logout_Landroid_content_Context_;
		}

		/// <summary>
		/// A void entry point: nothing is returned to Java after the managed Logout runs.
		/// </summary>
		static void n_Logout_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so a subclass override of Logout handles the call coming from
			// Java.
			__this.Logout (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the Logout method ID.
		/// </summary>
		IntPtr id_Logout_Landroid_content_Context_;
		/// <summary>
		/// The signature ends in V, so the calls below use the Void variants of JNIEnv and return
		/// nothing.
		/// </summary>
		[Register ("Logout", "(Landroid/content/Context;)V", "GetLogout_Landroid_content_Context_Handler")]
		public virtual unsafe void Logout (global::Android.Content.Context p0)
		{
			if (id_Logout_Landroid_content_Context_ == IntPtr.Zero)
				id_Logout_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "Logout", "(Landroid/content/Context;)V");
			// One slot for the single Context argument; there is no dictionary, so no try/finally
			// is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same exact-type test as the boolean methods, but using CallVoidMethod and
			// CallNonvirtualVoidMethod because there is no result to read.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Logout_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Logout", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Static delegate cache for the UpdateOSVersion callback.
		/// </summary>
		static Delegate cb_UpdateOSVersion_Landroid_app_Activity_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
#pragma warning disable 0169
		static Delegate GetUpdateOSVersion_Landroid_app_Activity_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_Handler ()
		{
			if (cb_UpdateOSVersion_Landroid_app_Activity_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == null)
				cb_UpdateOSVersion_Landroid_app_Activity_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_UpdateOSVersion_Landroid_app_Activity_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_);
			return cb_UpdateOSVersion_Landroid_app_Activity_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		}

		static bool n_UpdateOSVersion_Landroid_app_Activity_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second parameter is typed as IInitializeDeveloperInterfaceListener; the Java
			// listener is wrapped as that interface.
			global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVerifyServerInterfaceListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Routes the Java call into the virtual UpdateOSVersion so any managed override
			// handles it.
			bool __ret = __this.UpdateOSVersion (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance cache for the UpdateOSVersion method ID.
		/// </summary>
		IntPtr id_UpdateOSVersion_Landroid_app_Activity_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		/// <summary>
		/// The listener type in this signature is InitializeDeveloperInterfaceListener, and it must
		/// stay the same here, in GetMethodID, and in the nonvirtual lookup, or the Java method is
		/// not found.
		/// </summary>
		[Register ("UpdateOSVersion", "(Landroid/app/Activity;Lcom/albenix/sdk/InitializeDeveloperInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z", "GetUpdateOSVersion_Landroid_app_Activity_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_Handler")]
		public virtual unsafe bool UpdateOSVersion (global::Android.App.Activity p0, global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3)
		{
			if (id_UpdateOSVersion_Landroid_app_Activity_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == IntPtr.Zero)
				id_UpdateOSVersion_Landroid_app_Activity_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNIEnv.GetMethodID (class_ref, "UpdateOSVersion", "(Landroid/app/Activity;Lcom/albenix/sdk/InitializeDeveloperInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z");
			// The temporary map handle is created outside try so the finally block only ever
			// deletes a handle that exists.
			IntPtr native_p2 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				bool __ret;
				// Virtual for the exact bound type; otherwise nonvirtual on ThresholdClass so a
				// managed override is not re-entered.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_UpdateOSVersion_Landroid_app_Activity_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "UpdateOSVersion", "(Landroid/app/Activity;Lcom/albenix/sdk/InitializeDeveloperInterfaceListener;Ljava/util/HashMap;Lcom/albenix/sdk/VerifyServerInterfaceListener;)Z"), __args);
				return __ret;
			} finally {
				// Deletes the local map reference on every exit.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Static delegate cache for the UseRef1 callback.
		/// </summary>
		static Delegate cb_UseRef1_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetUseRef1_Landroid_content_Context_Handler ()
		{
			if (cb_UseRef1_Landroid_content_Context_ == null)
				cb_UseRef1_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UseRef1_Landroid_content_Context_);
			return cb_UseRef1_Landroid_content_Context_;
		}

		/// <summary>
		/// Java's entry into the managed UseRef1 when a subclass overrides it.
		/// </summary>
		static bool n_UseRef1_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java unchanged.
			bool __ret = __this.UseRef1 (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the UseRef1 method ID.
		/// </summary>
		IntPtr id_UseRef1_Landroid_content_Context_;
		[Register ("UseRef1", "(Landroid/content/Context;)Z", "GetUseRef1_Landroid_content_Context_Handler")]
		public virtual unsafe bool UseRef1 (global::Android.Content.Context p0)
		{
			if (id_UseRef1_Landroid_content_Context_ == IntPtr.Zero)
				id_UseRef1_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "UseRef1", "(Landroid/content/Context;)Z");
			// One slot for the Context; UseRef2 and UseRef3 below follow this same single-argument
			// pattern.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// Exact-type check picks a virtual or nonvirtual boolean call.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_UseRef1_Landroid_content_Context_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "UseRef1", "(Landroid/content/Context;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the UseRef2 callback.
		/// </summary>
		static Delegate cb_UseRef2_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetUseRef2_Landroid_content_Context_Handler ()
		{
			if (cb_UseRef2_Landroid_content_Context_ == null)
				cb_UseRef2_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UseRef2_Landroid_content_Context_);
			return cb_UseRef2_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the two incoming handles without taking ownership, then calls the virtual UseRef2.
		/// </summary>
		static bool n_UseRef2_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UseRef2 (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the UseRef2 method ID.
		/// </summary>
		IntPtr id_UseRef2_Landroid_content_Context_;
		[Register ("UseRef2", "(Landroid/content/Context;)Z", "GetUseRef2_Landroid_content_Context_Handler")]
		public virtual unsafe bool UseRef2 (global::Android.Content.Context p0)
		{
			if (id_UseRef2_Landroid_content_Context_ == IntPtr.Zero)
				id_UseRef2_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "UseRef2", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// As in UseRef1, the nonvirtual branch looks up the ID on ThresholdClass each time.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_UseRef2_Landroid_content_Context_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "UseRef2", "(Landroid/content/Context;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the UseRef3 callback.
		/// </summary>
		static Delegate cb_UseRef3_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetUseRef3_Landroid_content_Context_Handler ()
		{
			if (cb_UseRef3_Landroid_content_Context_ == null)
				cb_UseRef3_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UseRef3_Landroid_content_Context_);
			return cb_UseRef3_Landroid_content_Context_;
		}

		/// <summary>
		/// Same shape as the UseRef1 and UseRef2 callbacks: environment, this and a Context handle
		/// in, bool out.
		/// </summary>
		static bool n_UseRef3_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UseRef3 (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the UseRef3 method ID.
		/// </summary>
		IntPtr id_UseRef3_Landroid_content_Context_;
		[Register ("UseRef3", "(Landroid/content/Context;)Z", "GetUseRef3_Landroid_content_Context_Handler")]
		public virtual unsafe bool UseRef3 (global::Android.Content.Context p0)
		{
			if (id_UseRef3_Landroid_content_Context_ == IntPtr.Zero)
				id_UseRef3_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "UseRef3", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// Exact-type check picks a virtual or nonvirtual boolean call, as in the other
			// methods.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_UseRef3_Landroid_content_Context_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "UseRef3", "(Landroid/content/Context;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the UseRef4 callback, filled by the getter below on first
		/// request.
		/// </summary>
		static Delegate cb_UseRef4_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetUseRef4_Landroid_content_Context_Handler ()
		{
			// Created lazily around n_UseRef4 with three IntPtr and a bool result, like the other
			// single-Context callbacks.
			if (cb_UseRef4_Landroid_content_Context_ == null)
				cb_UseRef4_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UseRef4_Landroid_content_Context_);
			return cb_UseRef4_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the this and Context handles without taking ownership and forwards the call to
		/// the virtual UseRef4.
		/// </summary>
		static bool n_UseRef4_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UseRef4 (p0);
			return __ret;
		}
#pragma warning restore 0169
	}
}
