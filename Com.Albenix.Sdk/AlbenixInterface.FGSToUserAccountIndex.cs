/*
 * Exposes the Java getters of the com/albenix/sdk/AlbenixInterface class to managed code as C#
 * properties, each calling its Java method over JNI and converting the result into a string, bool,
 * int, list, dictionary or wrapped object. Most members come as a set: a property whose getter
 * resolves and caches the Java method ID, a static n_ callback that Java invokes to reach a
 * managed override, and an AOT support method, named in the Register attribute, that builds and
 * caches the delegate for that callback. Managed calls go to Java through the properties, and Java
 * calls come back through the n_ callbacks, which read the managed property so an override
 * answers. Method IDs and delegates sit in static fields filled on first use, so nothing has to be
 * initialized first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

using Android.App;
using Android.Content;
using Java.Lang;
using Android.Util;

namespace Com.Albenix.Sdk
{
	public partial class AlbenixInterface : global::Java.Lang.Object {

		/// <summary>
		/// GetObject with TransferLocalRef gives the local reference returned by getFGS to the
		/// Fgsecure wrapper, so this getter must not delete it afterwards.
		/// </summary>
		public virtual unsafe global::Com.Albenix.Sdk.Fgsecure FGS {
			[Register ("getFGS", "()Lcom/albenix/sdk/Fgsecure;", "GetGetFGSHandler")]
			get {
				// A zero ID means the method has not been resolved yet, so only the first read on
				// any instance pays for the lookup against class_ref and later reads reuse the
				// static value.
				if (id_getFGS == IntPtr.Zero)
					id_getFGS = JNIEnv.GetMethodID (class_ref, "getFGS", "()Lcom/albenix/sdk/Fgsecure;");
				// When the object is exactly the bound type, a normal virtual call is made with
				// the cached ID. For a managed subclass, the call is made nonvirtually on
				// ThresholdClass so the Java base method runs; a virtual call would be routed to
				// the subclass's override, and an override that calls the base getter would loop
				// back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Fgsecure> (JNIEnv.CallObjectMethod (Handle, id_getFGS), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.Fgsecure> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFGS", "()Lcom/albenix/sdk/Fgsecure;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java reaches this when getFGS runs on a managed subclass. DoNotTransfer is used because
		/// the caller still owns native__this, and ToLocalJniHandle hands Java a fresh local
		/// reference to the value read from the possibly overridden FGS property.
		/// </summary>
		static IntPtr n_GetFGS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FGS);
		}

		// AOT support
		static Delegate GetGetFgsLoginHandler ()
		{
			// The delegate is created once and kept in the static field, so later registrations
			// reuse it and it stays reachable while Java holds the native entry point;
			// CreateDelegate wraps n_GetFgsLogin so that managed exceptions are handled at the JNI
			// boundary.
			if (cb_getFgsLogin == null)
				cb_getFgsLogin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFgsLogin);
			return cb_getFgsLogin;
		}

		/// <summary>
		/// GetString copies the Java string into a .NET string, and TransferLocalRef releases the
		/// local reference the call returned.
		/// </summary>
		public virtual unsafe string FgsLogin {
			[Register ("getFgsLogin", "()Ljava/lang/String;", "GetGetFgsLoginHandler")]
			get {
				if (id_getFgsLogin == IntPtr.Zero)
					id_getFgsLogin = JNIEnv.GetMethodID (class_ref, "getFgsLogin", "()Ljava/lang/String;");
				// Unlike the cached ID above, the method ID on ThresholdClass is looked up again
				// on every read that goes through this branch.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFgsLogin), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFgsLogin", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Called from Java for an overriding subclass; the value comes from the managed FgsLogin,
		/// so any override is what Java sees.
		/// </summary>
		static IntPtr n_GetFgsLogin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string whose local reference becomes the return value
			// handed to Java.
			return JNIEnv.NewString (__this.FgsLogin);
		}

		// AOT support
		static Delegate GetGetFgsPasswordHandler ()
		{
			// Built lazily and cached in the same way as the other handlers, with the delegate's
			// return type IntPtr carrying a Java string handle.
			if (cb_getFgsPassword == null)
				cb_getFgsPassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFgsPassword);
			return cb_getFgsPassword;
		}

		/// <summary>
		/// Follows the same lookup, dispatch and string-conversion steps as FgsLogin, against
		/// getFgsPassword.
		/// </summary>
		public virtual unsafe string FgsPassword {
			[Register ("getFgsPassword", "()Ljava/lang/String;", "GetGetFgsPasswordHandler")]
			get {
				if (id_getFgsPassword == IntPtr.Zero)
					id_getFgsPassword = JNIEnv.GetMethodID (class_ref, "getFgsPassword", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFgsPassword), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFgsPassword", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the managed FgsPassword and returns it to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetFgsPassword (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FgsPassword);
		}

		// AOT support
		static Delegate GetGetGeoInfoHandler ()
		{
			if (cb_getGeoInfo == null)
				cb_getGeoInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeoInfo);
			return cb_getGeoInfo;
		}

		/// <summary>
		/// Returns getGeoInfo's Java string as a .NET string, releasing the returned local
		/// reference.
		/// </summary>
		public virtual unsafe string GeoInfo {
			[Register ("getGeoInfo", "()Ljava/lang/String;", "GetGetGeoInfoHandler")]
			get {
				if (id_getGeoInfo == IntPtr.Zero)
					id_getGeoInfo = JNIEnv.GetMethodID (class_ref, "getGeoInfo", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getGeoInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeoInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Converts the managed GeoInfo value into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetGeoInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GeoInfo);
		}

		/// <summary>
		/// Static, so there is no ThresholdType check: getInstance is called on the class, not on
		/// an instance that a subclass could override.
		/// </summary>
		public static unsafe global::Com.Albenix.Sdk.AlbenixInterface Instance {
			[Register ("getInstance", "()Lcom/albenix/sdk/AlbenixInterface;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/albenix/sdk/AlbenixInterface;");
				// CallStaticObjectMethod targets class_ref instead of Handle, and the returned
				// local reference is given to the AlbenixInterface wrapper that GetObject yields.
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		// AOT support
		static Delegate GetIsDeviceRootedHandler ()
		{
			// The delegate returns bool directly, because a Java boolean needs no handle
			// conversion on its way back.
			if (cb_isDeviceRooted == null)
				cb_isDeviceRooted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDeviceRooted);
			return cb_isDeviceRooted;
		}

		/// <summary>
		/// CallBooleanMethod yields a plain bool, so no local reference exists and nothing needs
		/// releasing.
		/// </summary>
		public virtual unsafe bool IsDeviceRooted {
			[Register ("isDeviceRooted", "()Z", "GetIsDeviceRootedHandler")]
			get {
				if (id_isDeviceRooted == IntPtr.Zero)
					id_isDeviceRooted = JNIEnv.GetMethodID (class_ref, "isDeviceRooted", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDeviceRooted);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDeviceRooted", "()Z"));
			}
		}

		/// <summary>
		/// Reads the managed IsDeviceRooted so that a subclass override decides the value Java
		/// receives.
		/// </summary>
		static bool n_IsDeviceRooted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDeviceRooted;
		}

		// AOT support
		static Delegate GetIsInitializedHandler ()
		{
			if (cb_isInitialized == null)
				cb_isInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialized);
			return cb_isInitialized;
		}

		/// <summary>
		/// Same pattern as IsDeviceRooted, calling isInitialized with the "()Z" descriptor.
		/// </summary>
		public virtual unsafe bool IsInitialized {
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInitialized);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInitialized", "()Z"));
			}
		}

		/// <summary>
		/// Returns the managed IsInitialized value to Java unchanged.
		/// </summary>
		static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitialized;
		}

		// AOT support
		static Delegate GetIsMobileEnabledHandler ()
		{
			if (cb_isMobileEnabled == null)
				cb_isMobileEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMobileEnabled);
			return cb_isMobileEnabled;
		}

		/// <summary>
		/// Same cached lookup and dispatch choice as the other boolean getters, against
		/// isMobileEnabled.
		/// </summary>
		public virtual unsafe bool IsMobileEnabled {
			[Register ("isMobileEnabled", "()Z", "GetIsMobileEnabledHandler")]
			get {
				if (id_isMobileEnabled == IntPtr.Zero)
					id_isMobileEnabled = JNIEnv.GetMethodID (class_ref, "isMobileEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isMobileEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMobileEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Passes the managed IsMobileEnabled result straight back to Java.
		/// </summary>
		static bool n_IsMobileEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMobileEnabled;
		}

		// AOT support
		static Delegate GetIsSDKInitializedHandler ()
		{
			if (cb_isSDKInitialized == null)
				cb_isSDKInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSDKInitialized);
			return cb_isSDKInitialized;
		}

		/// <summary>
		/// Same boolean getter pattern, against isSDKInitialized; it is bound separately from
		/// IsInitialized and calls a different Java method.
		/// </summary>
		public virtual unsafe bool IsSDKInitialized {
			[Register ("isSDKInitialized", "()Z", "GetIsSDKInitializedHandler")]
			get {
				if (id_isSDKInitialized == IntPtr.Zero)
					id_isSDKInitialized = JNIEnv.GetMethodID (class_ref, "isSDKInitialized", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSDKInitialized);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSDKInitialized", "()Z"));
			}
		}

		/// <summary>
		/// Returns the managed IsSDKInitialized value to Java.
		/// </summary>
		static bool n_IsSDKInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSDKInitialized;
		}

		// AOT support
		static Delegate GetIsSessionKeyExpiredHandler ()
		{
			if (cb_isSessionKeyExpired == null)
				cb_isSessionKeyExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSessionKeyExpired);
			return cb_isSessionKeyExpired;
		}

		/// <summary>
		/// Same boolean getter pattern, against isSessionKeyExpired.
		/// </summary>
		public virtual unsafe bool IsSessionKeyExpired {
			[Register ("isSessionKeyExpired", "()Z", "GetIsSessionKeyExpiredHandler")]
			get {
				if (id_isSessionKeyExpired == IntPtr.Zero)
					id_isSessionKeyExpired = JNIEnv.GetMethodID (class_ref, "isSessionKeyExpired", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSessionKeyExpired);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSessionKeyExpired", "()Z"));
			}
		}

		/// <summary>
		/// Returns the managed IsSessionKeyExpired value to Java.
		/// </summary>
		static bool n_IsSessionKeyExpired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSessionKeyExpired;
		}

		// AOT support
		static Delegate GetGetLastLinkStatusHandler ()
		{
			if (cb_getLastLinkStatus == null)
				cb_getLastLinkStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastLinkStatus);
			return cb_getLastLinkStatus;
		}

		/// <summary>
		/// Returns getLastLinkStatus's Java string as a .NET string, releasing the local reference.
		/// </summary>
		public virtual unsafe string LastLinkStatus {
			[Register ("getLastLinkStatus", "()Ljava/lang/String;", "GetGetLastLinkStatusHandler")]
			get {
				if (id_getLastLinkStatus == IntPtr.Zero)
					id_getLastLinkStatus = JNIEnv.GetMethodID (class_ref, "getLastLinkStatus", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLastLinkStatus), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastLinkStatus", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Converts the managed LastLinkStatus into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetLastLinkStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LastLinkStatus);
		}

		// AOT support
		static Delegate GetGetLastTransactionRefHandler ()
		{
			if (cb_getLastTransactionRef == null)
				cb_getLastTransactionRef = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastTransactionRef);
			return cb_getLastTransactionRef;
		}

		/// <summary>
		/// Serves the getter of LastTransactionRef, declared below; it reads the managed property
		/// and returns a new Java string.
		/// </summary>
		static IntPtr n_GetLastTransactionRef (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LastTransactionRef);
		}

		// AOT support
		static Delegate GetSetLastTransactionRef_Ljava_lang_String_Handler ()
		{
			// An Action is used here because the Java setter returns void, so the callback has no
			// result to pass back.
			if (cb_setLastTransactionRef_Ljava_lang_String_ == null)
				cb_setLastTransactionRef_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastTransactionRef_Ljava_lang_String_);
			return cb_setLastTransactionRef_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when setLastTransactionRef runs on a managed subclass; the argument
		/// string is copied with DoNotTransfer because Java still owns native_p0, then stored
		/// through the managed setter so an override receives it.
		/// </summary>
		static void n_SetLastTransactionRef_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LastTransactionRef = p0;
		}

		/// <summary>
		/// The only property here with both a getter and a setter; each accessor has its own
		/// Register attribute, method ID and callback.
		/// </summary>
		public virtual unsafe string LastTransactionRef {
			[Register ("getLastTransactionRef", "()Ljava/lang/String;", "GetGetLastTransactionRefHandler")]
			get {
				if (id_getLastTransactionRef == IntPtr.Zero)
					id_getLastTransactionRef = JNIEnv.GetMethodID (class_ref, "getLastTransactionRef", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLastTransactionRef), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastTransactionRef", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered under its own Java name and descriptor, so Java calls to it
			// go to the setter callback, not the getter's.
			[Register ("setLastTransactionRef", "(Ljava/lang/String;)V", "GetSetLastTransactionRef_Ljava_lang_String_Handler")]
			set {
				// The setter's method ID is cached separately from the getter's, using the
				// "(Ljava/lang/String;)V" descriptor.
				if (id_setLastTransactionRef_Ljava_lang_String_ == IntPtr.Zero)
					id_setLastTransactionRef_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLastTransactionRef", "(Ljava/lang/String;)V");
				// NewString creates a Java copy of value as a local reference, which the finally
				// block below must release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JValue on the stack holds the single argument; this is why the accessor
					// is marked unsafe, and the array lives only until the setter returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The same exact-type test as the getters picks a virtual call or a nonvirtual
					// call on ThresholdClass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLastTransactionRef_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastTransactionRef", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even when the Java call throws, so every set frees its local reference;
					// otherwise repeated sets on one thread would fill the JNI local reference
					// table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// AOT support
		static Delegate GetGetMIDHandler ()
		{
			if (cb_getMID == null)
				cb_getMID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMID);
			return cb_getMID;
		}

		/// <summary>
		/// Returns getMID's Java string as a .NET string, releasing the returned local reference.
		/// </summary>
		public virtual unsafe string MID {
			[Register ("getMID", "()Ljava/lang/String;", "GetGetMIDHandler")]
			get {
				if (id_getMID == IntPtr.Zero)
					id_getMID = JNIEnv.GetMethodID (class_ref, "getMID", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Converts the managed MID into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetMID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MID);
		}

		// AOT support
		static Delegate GetGetMerchantListHandler ()
		{
			if (cb_getMerchantList == null)
				cb_getMerchantList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantList);
			return cb_getMerchantList;
		}

		/// <summary>
		/// The descriptor expects getMID's neighbour getMerchantList to return a java.util.HashMap,
		/// which JavaDictionary presents as a string-to-string IDictionary that takes over the
		/// returned local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> MerchantList {
			[Register ("getMerchantList", "()Ljava/util/HashMap;", "GetGetMerchantListHandler")]
			get {
				if (id_getMerchantList == IntPtr.Zero)
					id_getMerchantList = JNIEnv.GetMethodID (class_ref, "getMerchantList", "()Ljava/util/HashMap;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMerchantList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMerchantList", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr n_GetMerchantList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed dictionary from MerchantList into a local Java
			// handle returned to the caller.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.MerchantList);
		}

		// AOT support
		static Delegate GetGetProviderNameHandler ()
		{
			if (cb_getProviderName == null)
				cb_getProviderName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderName);
			return cb_getProviderName;
		}

		/// <summary>
		/// Returns getProviderName's Java string as a .NET string, releasing the local reference.
		/// </summary>
		public virtual unsafe string ProviderName {
			[Register ("getProviderName", "()Ljava/lang/String;", "GetGetProviderNameHandler")]
			get {
				if (id_getProviderName == IntPtr.Zero)
					id_getProviderName = JNIEnv.GetMethodID (class_ref, "getProviderName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProviderName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Converts the managed ProviderName into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetProviderName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProviderName);
		}

		// AOT support
		static Delegate GetGetReaderSupportListHandler ()
		{
			if (cb_getReaderSupportList == null)
				cb_getReaderSupportList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReaderSupportList);
			return cb_getReaderSupportList;
		}

		/// <summary>
		/// Presents the java.util.ArrayList returned by getReaderSupportList as an IList of strings
		/// through JavaList, which takes over the local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> ReaderSupportList {
			[Register ("getReaderSupportList", "()Ljava/util/ArrayList;", "GetGetReaderSupportListHandler")]
			get {
				if (id_getReaderSupportList == IntPtr.Zero)
					id_getReaderSupportList = JNIEnv.GetMethodID (class_ref, "getReaderSupportList", "()Ljava/util/ArrayList;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getReaderSupportList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReaderSupportList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr n_GetReaderSupportList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed list into a local Java handle for the
			// caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ReaderSupportList);
		}

		// AOT support
		static Delegate GetGetRefundEnableHandler ()
		{
			if (cb_getRefundEnable == null)
				cb_getRefundEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRefundEnable);
			return cb_getRefundEnable;
		}

		/// <summary>
		/// Same boolean getter pattern, against getRefundEnable.
		/// </summary>
		public virtual unsafe bool RefundEnable {
			[Register ("getRefundEnable", "()Z", "GetGetRefundEnableHandler")]
			get {
				if (id_getRefundEnable == IntPtr.Zero)
					id_getRefundEnable = JNIEnv.GetMethodID (class_ref, "getRefundEnable", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getRefundEnable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRefundEnable", "()Z"));
			}
		}

		/// <summary>
		/// Returns the managed RefundEnable value to Java.
		/// </summary>
		static bool n_GetRefundEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RefundEnable;
		}

		// AOT support
		static Delegate GetGetUserAccountIndexHandler ()
		{
			if (cb_getUserAccountIndex == null)
				cb_getUserAccountIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUserAccountIndex);
			return cb_getUserAccountIndex;
		}

		/// <summary>
		/// CallIntMethod returns a Java int as a C# int directly, with no handle to release.
		/// </summary>
		public virtual unsafe int UserAccountIndex {
			[Register ("getUserAccountIndex", "()I", "GetGetUserAccountIndexHandler")]
			get {
				if (id_getUserAccountIndex == IntPtr.Zero)
					id_getUserAccountIndex = JNIEnv.GetMethodID (class_ref, "getUserAccountIndex", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getUserAccountIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserAccountIndex", "()I"));
			}
		}

		/// <summary>
		/// Returns the managed UserAccountIndex value to Java unchanged.
		/// </summary>
		static int n_GetUserAccountIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserAccountIndex;
		}
		// AOT support
		static Delegate GetCheckAutoSettlement_Landroid_app_Activity_Lcom_albenix_sdk_CheckAutoSettlementInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_Handler ()
		{
			// The delegate signature takes the JNI environment, the target and four object
			// handles, and returns bool to match the Java method's boolean result.
			if (cb_CheckAutoSettlement_Landroid_app_Activity_Lcom_albenix_sdk_CheckAutoSettlementInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == null)
				cb_CheckAutoSettlement_Landroid_app_Activity_Lcom_albenix_sdk_CheckAutoSettlementInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CheckAutoSettlement_Landroid_app_Activity_Lcom_albenix_sdk_CheckAutoSettlementInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_);
			return cb_CheckAutoSettlement_Landroid_app_Activity_Lcom_albenix_sdk_CheckAutoSettlementInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		}

		/// <summary>
		/// Each of the four arguments is wrapped with DoNotTransfer because the Java caller keeps
		/// ownership: the Activity and both listeners become managed wrappers and the HashMap
		/// becomes a string dictionary, in the same p0 to p3 order as the Java descriptor.
		/// </summary>
		static bool n_CheckAutoSettlement_Landroid_app_Activity_Lcom_albenix_sdk_CheckAutoSettlementInterfaceListener_Ljava_util_HashMap_Lcom_albenix_sdk_VerifyServerInterfaceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.ICheckAutoSettlementInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ICheckAutoSettlementInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVerifyServerInterfaceListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The managed CheckAutoSettlement gets the converted arguments, and its bool result is
			// returned to Java as is.
			bool __ret = __this.CheckAutoSettlement (p0, p1, p2, p3);
			return __ret;
		}

	}
}
