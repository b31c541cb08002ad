/*
 * Exposes the Java SDK class's device, linked-user, location and merchant methods to C# through
 * JNI. Each public virtual wrapper resolves and caches its Java method ID, turns any string or
 * dictionary argument into a JNI local reference, calls into Java and then releases that
 * reference. The static Get...Handler methods and n_ callbacks carry calls the other way. When
 * Java invokes a method that a managed subclass overrides, the cached delegate receives raw
 * handles, wraps them as managed objects and calls the C# override. The id_ and cb_ fields are
 * static caches filled on first use and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {
	public partial class AlbenixInterface {
		/// <summary>
		/// The name, the JNI signature and the connector name must match the Java method and the
		/// static Get...Handler below exactly. The signature (Context, AlbenixInterfaceListener,
		/// HashMap) returning void is what binds an override to Java.
		/// </summary>
		[Register ("getDeviceDetail", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/util/HashMap;)V", "GetGetDeviceDetail_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_Handler")]
		public unsafe virtual void GetDeviceDetail (global::Android.Content.Context p0, global::Com.Albenix.Sdk.IAlbenixInterfaceListener p1, global::System.Collections.Generic.IDictionary<string, string> p2)
		{
			// On the first call the method ID is resolved on class_ref by name and JNI signature
			// and stored in the static field, so later calls skip the lookup. The name and
			// signature here must equal the ones in the Register attribute, or GetMethodID cannot
			// find the method.
			if (id_getDeviceDetail_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ == IntPtr.Zero)
				id_getDeviceDetail_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "getDeviceDetail", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/util/HashMap;)V");
			// Converts the managed dictionary into a handle to a Java map that can be passed as
			// the HashMap parameter. This is the only argument that produces a new local
			// reference, which is why it alone is released in the finally block.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				// One JValue per Java parameter, in signature order: index 0 Context, 1 listener,
				// 2 map. The buffer lives on the stack and disappears on return, so it needs no
				// cleanup.
				JValue* __args = stackalloc JValue [3];
				// p0 and p1 are passed through their existing Java handles, so no new references
				// are created for them.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// If this object is exactly the bound type, a normal virtual call lets Java
				// dispatch. For a managed subclass the call is made nonvirtually against
				// ThresholdClass, so the Java base implementation runs. A virtual call there would
				// dispatch back into the subclass's Java peer and reach the managed override again
				// through n_GetDeviceDetail, and an override that calls base would recurse without
				// end.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getDeviceDetail_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceDetail", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/util/HashMap;)V"), __args);
			} finally {
				// Runs whether or not the Java call throws, so the map's local reference is always
				// freed. Local references are a limited per-thread resource, and one leaked on
				// every call would pile up.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Entry point Java calls when a managed subclass overrides GetDeviceDetail. jnienv is the
		/// calling thread's JNI environment and native__this the Java object. Every conversion uses
		/// DoNotTransfer because the Java caller still owns these references, so wrapping them must
		/// not delete them.
		/// </summary>
		static void n_GetDeviceDetail_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IAlbenixInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IAlbenixInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// This virtual call lands in the managed override. If the override calls
			// base.GetDeviceDetail, the ThresholdType check above sends it to the Java
			// implementation nonvirtually.
			__this.GetDeviceDetail (p0, p1, p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this method up by the name given as the third argument of
		/// GetDeviceId's Register attribute when it registers natives for an overriding subclass.
		/// The delegate is created only once and kept in the cb_ field, so it stays reachable while
		/// Java can still call it. JNINativeWrapper.CreateDelegate wraps n_GetDeviceId so that
		/// managed exceptions are handled at the JNI boundary instead of unwinding through Java
		/// frames.
		/// </summary>
		static Delegate GetGetDeviceId_Landroid_content_Context_Handler ()
		{
			if (cb_getDeviceId_Landroid_content_Context_ == null)
				cb_getDeviceId_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceId_Landroid_content_Context_);
			return cb_getDeviceId_Landroid_content_Context_;
		}

		/// <summary>
		/// Matches the Func shape above: jnienv, this and the Context are the three IntPtr inputs,
		/// and the fourth IntPtr is the jstring returned to Java.
		/// </summary>
		static IntPtr n_GetDeviceId_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetDeviceId (p0);
			// The managed result is turned into a new Java String local reference. It becomes the
			// return value of the native call, so Java receives it and it is not deleted here.
			return JNIEnv.NewString (__ret);
#pragma warning restore 0169
		}

		/// <summary>
		/// The Java method returns a String (Ljava/lang/String;), so the managed wrapper returns
		/// string. The connector string must match the name of the handler method above exactly.
		/// </summary>
		[Register ("getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDeviceId_Landroid_content_Context_Handler")]
		public unsafe virtual string GetDeviceId (global::Android.Content.Context p0)
		{
			if (id_getDeviceId_Landroid_content_Context_ == IntPtr.Zero)
				id_getDeviceId_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;");
			// The only argument is the Context, whose existing handle is used as is, so there is
			// nothing to free and no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			string __ret;
			// TransferLocalRef hands the local reference returned by the call to GetString, which
			// converts it to a managed string and then deletes it. Both branches therefore clean
			// up without a finally.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceId_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Same argument layout and marshaling as GetDeviceDetail, bound to Java's getDeviceList.
		/// The runtime finds the handler below through the connector string, so a rename must
		/// change both together.
		/// </summary>
		[Register ("getDeviceList", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/util/HashMap;)V", "GetGetDeviceList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_Handler")]
		public unsafe virtual void GetDeviceList (global::Android.Content.Context p0, global::Com.Albenix.Sdk.IAlbenixInterfaceListener p1, global::System.Collections.Generic.IDictionary<string, string> p2)
		{
			if (id_getDeviceList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ == IntPtr.Zero)
				id_getDeviceList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "getDeviceList", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/util/HashMap;)V");
			// The only new local reference in this call; every path releases it in the finally
			// below.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// Takes the nonvirtual branch for managed subclasses so that a base call from an
				// override reaches Java's getDeviceList instead of looping back into managed code.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getDeviceList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceList", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/util/HashMap;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Action with five IntPtrs (jnienv, this, Context, listener, map) because the Java method
		/// returns void. The count and order must match n_GetDeviceList's parameters.
		/// </summary>
		static Delegate GetGetDeviceList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_Handler ()
		{
			if (cb_getDeviceList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ == null)
				cb_getDeviceList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_);
			return cb_getDeviceList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Callback for an overriding subclass. The map arrives as a handle still owned by Java and
		/// is wrapped with DoNotTransfer, like the Context and listener.
		/// </summary>
		static void n_GetDeviceList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IAlbenixInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IAlbenixInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetDeviceList (p0, p1, p2);
		}

		/// <summary>
		/// The third Java parameter is a String, not a map, so the wrapper converts p2 with
		/// NewString.
		/// </summary>
		[Register ("getLinkedUserList", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/lang/String;)V", "GetGetLinkedUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_Handler")]
		public unsafe virtual void GetLinkedUserList (global::Android.Content.Context p0, global::Com.Albenix.Sdk.IAlbenixInterfaceListener p1, string p2)
		{
			if (id_getLinkedUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_ == IntPtr.Zero)
				id_getLinkedUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLinkedUserList", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/lang/String;)V");
			// Creates a new Java String local reference from p2, which is freed in the finally
			// below. Unlike p0 and p1, it is not an existing Java handle.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// The nonvirtual branch runs Java's getLinkedUserList for managed subclasses and
				// avoids re-entering the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getLinkedUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLinkedUserList", "(Landroid/content/Context;Lcom/albenix/sdk/AlbenixInterfaceListener;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Five-IntPtr Action, matching jnienv, this, Context, listener and the jstring. The
		/// delegate is cached in its cb_ field once it has been created.
		/// </summary>
		static Delegate GetGetLinkedUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_Handler ()
		{
			if (cb_getLinkedUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_ == null)
				cb_getLinkedUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLinkedUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_);
			return cb_getLinkedUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_;
		}

		static void n_GetLinkedUserList_Landroid_content_Context_Lcom_albenix_sdk_AlbenixInterfaceListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IAlbenixInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IAlbenixInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Reads the incoming jstring into a managed string. DoNotTransfer leaves the reference
			// for the Java caller to release.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetLinkedUserList (p0, p1, p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for overrides of GetLocationOption. The Func shape is jnienv, this and Context
		/// in, with an object handle out.
		/// </summary>
		static Delegate GetGetLocationOption_Landroid_content_Context_Handler ()
		{
			if (cb_getLocationOption_Landroid_content_Context_ == null)
				cb_getLocationOption_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLocationOption_Landroid_content_Context_);
			return cb_getLocationOption_Landroid_content_Context_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides GetLocationOption. Its return value
		/// has to be a JNI object handle rather than a managed object.
		/// </summary>
		static IntPtr n_GetLocationOption_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetLocationOption (p0);
			// Gives Java a local reference to the Java object behind the returned OPTION wrapper,
			// which serves as the native method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
#pragma warning restore 0169
		}

		/// <summary>
		/// In the JNI signature, $ marks OPTION as a class nested inside MerchantSettings. The
		/// managed return type mirrors this as MerchantSettings.OPTION.
		/// </summary>
		[Register ("getLocationOption", "(Landroid/content/Context;)Lcom/albenix/sdk/MerchantSettings$OPTION;", "GetGetLocationOption_Landroid_content_Context_Handler")]
		public unsafe virtual global::Com.Albenix.Sdk.MerchantSettings.OPTION GetLocationOption (global::Android.Content.Context p0)
		{
			if (id_getLocationOption_Landroid_content_Context_ == IntPtr.Zero)
				id_getLocationOption_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getLocationOption", "(Landroid/content/Context;)Lcom/albenix/sdk/MerchantSettings$OPTION;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Albenix.Sdk.MerchantSettings.OPTION __ret;
			// GetObject with TransferLocalRef wraps the returned reference in the managed OPTION
			// type and takes ownership of the local reference, so it is not deleted here.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.OPTION> (JNIEnv.CallObjectMethod (Handle, id_getLocationOption_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.OPTION> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocationOption", "(Landroid/content/Context;)Lcom/albenix/sdk/MerchantSettings$OPTION;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Uses a different listener type (GetUserSettingListener). Both arguments are existing
		/// Java objects, so no local references are created and the call needs no try/finally.
		/// </summary>
		[Register ("getMerchantList", "(Landroid/content/Context;Lcom/albenix/sdk/GetUserSettingListener;)V", "GetGetMerchantList_Landroid_content_Context_Lcom_albenix_sdk_GetUserSettingListener_Handler")]
		public unsafe virtual void GetMerchantList (global::Android.Content.Context p0, global::Com.Albenix.Sdk.IGetUserSettingListener p1)
		{
			if (id_getMerchantList_Landroid_content_Context_Lcom_albenix_sdk_GetUserSettingListener_ == IntPtr.Zero)
				id_getMerchantList_Landroid_content_Context_Lcom_albenix_sdk_GetUserSettingListener_ = JNIEnv.GetMethodID (class_ref, "getMerchantList", "(Landroid/content/Context;Lcom/albenix/sdk/GetUserSettingListener;)V");
			// Two JValues, for the Context and the listener, in the order of the JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Subclass calls go nonvirtually to ThresholdClass so that a base call from an
			// override reaches Java's getMerchantList.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getMerchantList_Landroid_content_Context_Lcom_albenix_sdk_GetUserSettingListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMerchantList", "(Landroid/content/Context;Lcom/albenix/sdk/GetUserSettingListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Action with four IntPtrs: jnienv, this, Context and listener, with a void return.
		/// </summary>
		static Delegate GetGetMerchantList_Landroid_content_Context_Lcom_albenix_sdk_GetUserSettingListener_Handler ()
		{
			if (cb_getMerchantList_Landroid_content_Context_Lcom_albenix_sdk_GetUserSettingListener_ == null)
				cb_getMerchantList_Landroid_content_Context_Lcom_albenix_sdk_GetUserSettingListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMerchantList_Landroid_content_Context_Lcom_albenix_sdk_GetUserSettingListener_);
			return cb_getMerchantList_Landroid_content_Context_Lcom_albenix_sdk_GetUserSettingListener_;
		}

		/// <summary>
		/// Wraps the listener handle as IGetUserSettingListener without taking ownership, then
		/// calls the override.
		/// </summary>
		static void n_GetMerchantList_Landroid_content_Context_Lcom_albenix_sdk_GetUserSettingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IGetUserSettingListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IGetUserSettingListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetMerchantList (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for overrides of GetMerchantName. It has the same Func shape as the GetDeviceId
		/// handler, because both take a Context and return a String.
		/// </summary>
		static Delegate GetGetMerchantName_Landroid_content_Context_Handler ()
		{
			if (cb_getMerchantName_Landroid_content_Context_ == null)
				cb_getMerchantName_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMerchantName_Landroid_content_Context_);
			return cb_getMerchantName_Landroid_content_Context_;
		}

		/// <summary>
		/// The string the override returns goes back to Java as a new String local reference that
		/// serves as the return value.
		/// </summary>
		static IntPtr n_GetMerchantName_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetMerchantName (p0);
			return JNIEnv.NewString (__ret);
#pragma warning restore 0169
		}

		/// <summary>
		/// Same call pattern as GetDeviceId, bound to Java's getMerchantName.
		/// </summary>
		[Register ("getMerchantName", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetMerchantName_Landroid_content_Context_Handler")]
		public unsafe virtual string GetMerchantName (global::Android.Content.Context p0)
		{
			if (id_getMerchantName_Landroid_content_Context_ == IntPtr.Zero)
				id_getMerchantName_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getMerchantName", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			string __ret;
			// As in GetDeviceId, TransferLocalRef lets GetString delete the returned reference
			// after converting it.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMerchantName_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMerchantName", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The trailing Z in the signature is a Java boolean return. The method takes two listeners
		/// plus a map, four parameters in all.
		/// </summary>
		[Register ("getMerchantPin", "(Landroid/content/Context;Lcom/albenix/sdk/GetMerchantPinInterfaceListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z", "GetGetMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_GetMerchantPinInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_Handler")]
		public unsafe virtual bool GetMerchantPin (global::Android.Content.Context p0, global::Com.Albenix.Sdk.IGetMerchantPinInterfaceListener p1, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p2, global::System.Collections.Generic.IDictionary<string, string> p3)
		{
			if (id_getMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_GetMerchantPinInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ == IntPtr.Zero)
				id_getMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_GetMerchantPinInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "getMerchantPin", "(Landroid/content/Context;Lcom/albenix/sdk/GetMerchantPinInterfaceListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z");
			// The map is the only argument that needs a new local reference. The two listeners and
			// the Context use their existing handles.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			try {
				// Four JValues, at indexes 0 to 3: Context, pin listener, verify-server listener,
				// map.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				bool __ret;
				// For a managed subclass, the nonvirtual call runs Java's getMerchantPin rather
				// than dispatching back into the override.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_getMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_GetMerchantPinInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMerchantPin", "(Landroid/content/Context;Lcom/albenix/sdk/GetMerchantPinInterfaceListener;Lcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/util/HashMap;)Z"), __args);
				// The return sits inside the try, and the finally still runs before the value
				// reaches the caller, so the map reference is freed on success and on exception
				// alike.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Func with six IntPtr inputs (jnienv, this, Context, two listeners, map) and a bool
		/// result, which carries the Java boolean back.
		/// </summary>
		static Delegate GetGetMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_GetMerchantPinInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_Handler ()
		{
			if (cb_getMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_GetMerchantPinInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ == null)
				cb_getMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_GetMerchantPinInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_GetMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_GetMerchantPinInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_);
			return cb_getMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_GetMerchantPinInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Wraps each incoming handle with DoNotTransfer, calls the override and returns its bool
		/// to Java.
		/// </summary>
		static bool n_GetMerchantPin_Landroid_content_Context_Lcom_albenix_sdk_GetMerchantPinInterfaceListener_Lcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IGetMerchantPinInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IGetMerchantPinInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p2 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVerifyServerInterfaceListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetMerchantPin (p0, p1, p2, p3);
			return __ret;
#pragma warning restore 0169
		}

		/// <summary>
		/// Takes an InitializeDeveloperInterfaceListener and a String, and the Java method returns
		/// void.
		/// </summary>
		[Register ("getMerchantSettings", "(Landroid/content/Context;Lcom/albenix/sdk/InitializeDeveloperInterfaceListener;Ljava/lang/String;)V", "GetGetMerchantSettings_Landroid_content_Context_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_Handler")]
		public unsafe virtual void GetMerchantSettings (global::Android.Content.Context p0, global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener p1, string p2)
		{
			if (id_getMerchantSettings_Landroid_content_Context_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_ == IntPtr.Zero)
				id_getMerchantSettings_Landroid_content_Context_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMerchantSettings", "(Landroid/content/Context;Lcom/albenix/sdk/InitializeDeveloperInterfaceListener;Ljava/lang/String;)V");
			// Creates a new String local reference for p2, which the finally below deletes.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// The subclass branch calls Java's getMerchantSettings nonvirtually so that an
				// override calling base does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getMerchantSettings_Landroid_content_Context_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMerchantSettings", "(Landroid/content/Context;Lcom/albenix/sdk/InitializeDeveloperInterfaceListener;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the string reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Five-IntPtr Action: jnienv, this, Context, listener and jstring. It is created once and
		/// cached in its cb_ field.
		/// </summary>
		static Delegate GetGetMerchantSettings_Landroid_content_Context_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_Handler ()
		{
			if (cb_getMerchantSettings_Landroid_content_Context_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_ == null)
				cb_getMerchantSettings_Landroid_content_Context_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMerchantSettings_Landroid_content_Context_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_);
			return cb_getMerchantSettings_Landroid_content_Context_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for managed overrides of GetMerchantSettings. It wraps the Context and
		/// listener without taking ownership.
		/// </summary>
		static void n_GetMerchantSettings_Landroid_content_Context_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Reads the jstring with DoNotTransfer, because the Java caller still owns that
			// reference.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetMerchantSettings (p0, p1, p2);
		}

	}
}
