/*
 * Forwards managed calls on AlbenixInterface to the matching Java methods through JNI, and routes
 * calls made from Java back into managed code. Each Java method uses up to three cooperating
 * members: a public virtual method that caches a JNI method ID and invokes Java, a static
 * Get...Handler that lazily builds and caches a delegate, and a static n_ callback wrapped by that
 * delegate. The Register attribute on each public method links the Java name and JNI signature to
 * its handler name, so the runtime can find the callback when a managed subclass overrides the
 * method. Java strings and maps built for a call are created as local references before the call
 * and deleted in a finally block after it.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {
	public partial class AlbenixInterface : global::Java.Lang.Object {

		/// <java-name>
		///     isActivated
		/// </java-name>
		[global::Android.Runtime.Register ("isActivated", "(Landroid/content/Context;)Z", "GetIsActivated_Landroid_content_Context_Handler")]
		public unsafe virtual bool IsActivated (global::Android.Content.Context p0)
		{
			// The method ID is looked up on class_ref only while the static field is still zero,
			// so the first call pays for the lookup and later calls reuse the stored ID.
			if (id_isActivated_Landroid_content_Context_ == IntPtr.Zero)
				id_isActivated_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isActivated", "(Landroid/content/Context;)Z");
			// An exact AlbenixInterface instance uses a normal virtual call, so the Java object's
			// own override runs. A managed subclass instead calls the Java base method
			// non-virtually on ThresholdClass. A virtual call there would dispatch back into the
			// subclass override and recurse.
			if (GetType () == ThresholdType) {
				// The argument array is stack memory owned by this call, so it may only be handed
				// to the JNI call below and never kept. Its length of 1 matches the single Context
				// parameter in the "(Landroid/content/Context;)Z" signature.
				JValue* __args = stackalloc JValue [1];
				// Slot 0 carries p0 as a Java object reference, matching the first and only
				// parameter type in the signature.
				__args [0] = new JValue (p0);
				// The trailing Z in the signature is a Java boolean return, which is why the
				// boolean form of the JNI call is used; its result is returned unchanged.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isActivated_Landroid_content_Context_, __args);
			}
			else {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Unlike the cached ID above, this method ID is looked up on ThresholdClass each
				// time this branch runs, so a subclass instance does a lookup on every call.
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isActivated", "(Landroid/content/Context;)Z"), __args);
			}
		}

		/// <summary>
		/// Supplies the delegate that the Register attribute on IsActivatedWithFGS names; it is
		/// created on first request and then kept in a static field, so later requests return the
		/// same delegate.
		/// </summary>
		static Delegate GetIsActivatedWithFGS_Landroid_content_Context_Handler ()
		{
			// The Func has three IntPtr inputs, for the JNI environment, the Java this and the one
			// Context argument, and a bool result that matches the Z return.
			if (cb_isActivatedWithFGS_Landroid_content_Context_ == null)
				cb_isActivatedWithFGS_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsActivatedWithFGS_Landroid_content_Context_);
			return cb_isActivatedWithFGS_Landroid_content_Context_;
		}

		/// <summary>
		/// Runs when Java invokes isActivatedWithFGS on the Java peer of a managed object. It turns
		/// the raw handles into managed objects and then calls the virtual managed method, so a
		/// subclass override is the code that answers.
		/// </summary>
		static bool n_IsActivatedWithFGS_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming handles with the Java caller, so this
			// callback takes no reference it would later have to release.
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Because IsActivatedWithFGS is virtual, an override runs here; if the override calls
			// the base method, that goes back to Java through the non-virtual branch, which avoids
			// looping back into this callback.
			bool __ret = __this.IsActivatedWithFGS (p0);
			return __ret;
		}

		/// <java-name>
		///     isActivatedWithFGS
		/// </java-name>
		[global::Android.Runtime.Register ("isActivatedWithFGS", "(Landroid/content/Context;)Z", "GetIsActivatedWithFGS_Landroid_content_Context_Handler")]
		public unsafe virtual bool IsActivatedWithFGS (global::Android.Content.Context p0)
		{
			// Same lazy method-ID caching as in IsActivated, here for isActivatedWithFGS with the
			// same one-Context, boolean-result signature.
			if (id_isActivatedWithFGS_Landroid_content_Context_ == IntPtr.Zero)
				id_isActivatedWithFGS_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isActivatedWithFGS", "(Landroid/content/Context;)Z");
			// Uses the same exact-type versus subclass dispatch that IsActivated describes.
			if (GetType () == ThresholdType) {
				// One slot, for the single Context parameter; the array is only valid until this
				// method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isActivatedWithFGS_Landroid_content_Context_, __args);
			}
			else {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The subclass path resolves the Java base method on ThresholdClass on each call
				// instead of using the cached ID.
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isActivatedWithFGS", "(Landroid/content/Context;)Z"), __args);
			}
		}

		/// <summary>
		/// Builds the isMerchantCode callback delegate only while the cache field is null; after
		/// that, every request returns the stored delegate.
		/// </summary>
		static Delegate GetIsMerchantCode_Landroid_content_Context_Handler ()
		{
			if (cb_isMerchantCode_Landroid_content_Context_ == null)
				cb_isMerchantCode_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsMerchantCode_Landroid_content_Context_);
			return cb_isMerchantCode_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed entry for isMerchantCode: after converting the Java this and p0 it calls
		/// the managed virtual IsMerchantCode and passes its bool back to Java unchanged.
		/// </summary>
		static bool n_IsMerchantCode_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Gets the managed object already paired with the Java this handle, so the call below
			// reaches that object's override.
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsMerchantCode (p0);
			return __ret;
		}

		/// <java-name>
		///     isMerchantCode
		/// </java-name>
		[global::Android.Runtime.Register ("isMerchantCode", "(Landroid/content/Context;)Z", "GetIsMerchantCode_Landroid_content_Context_Handler")]
		public unsafe virtual bool IsMerchantCode (global::Android.Content.Context p0)
		{
			// The ID for isMerchantCode is cached separately from the other methods' IDs because
			// each Java method has its own method ID.
			if (id_isMerchantCode_Landroid_content_Context_ == IntPtr.Zero)
				id_isMerchantCode_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isMerchantCode", "(Landroid/content/Context;)Z");
			// Exact instances dispatch virtually on the Java object; subclasses take the
			// non-virtual path below.
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isMerchantCode_Landroid_content_Context_, __args);
			}
			else {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The method name and signature here must match the Register attribute exactly, or
				// the lookup on ThresholdClass will not find the Java method.
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMerchantCode", "(Landroid/content/Context;)Z"), __args);
			}
		}

		/// <summary>
		/// Lazily creates and caches the wrapper delegate for isMerchantCreated, whose handler name
		/// appears in the Register attribute below.
		/// </summary>
		static Delegate GetIsMerchantCreated_Landroid_content_Context_Handler ()
		{
			if (cb_isMerchantCreated_Landroid_content_Context_ == null)
				cb_isMerchantCreated_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsMerchantCreated_Landroid_content_Context_);
			return cb_isMerchantCreated_Landroid_content_Context_;
		}

		/// <summary>
		/// Called from Java for isMerchantCreated; it converts both handles without taking
		/// ownership and delegates to the managed virtual method.
		/// </summary>
		static bool n_IsMerchantCreated_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java directly as the boolean result of the Java
			// method.
			bool __ret = __this.IsMerchantCreated (p0);
			return __ret;
		}

		/// <java-name>
		///     isMerchantCreated
		/// </java-name>
		[global::Android.Runtime.Register ("isMerchantCreated", "(Landroid/content/Context;)Z", "GetIsMerchantCreated_Landroid_content_Context_Handler")]
		public unsafe virtual bool IsMerchantCreated (global::Android.Content.Context p0)
		{
			// First use looks up isMerchantCreated on class_ref; a nonzero ID afterward skips the
			// lookup.
			if (id_isMerchantCreated_Landroid_content_Context_ == IntPtr.Zero)
				id_isMerchantCreated_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isMerchantCreated", "(Landroid/content/Context;)Z");
			// The type check decides between a virtual Java call on the object and a non-virtual
			// call to the Java base method.
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isMerchantCreated_Landroid_content_Context_, __args);
			}
			else {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMerchantCreated", "(Landroid/content/Context;)Z"), __args);
			}
		}

		/// <summary>
		/// Returns the cached delegate for isMockSettingsON, creating it if the field is still
		/// null.
		/// </summary>
		static Delegate GetIsMockSettingsON_Landroid_content_Context_Handler ()
		{
			if (cb_isMockSettingsON_Landroid_content_Context_ == null)
				cb_isMockSettingsON_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsMockSettingsON_Landroid_content_Context_);
			return cb_isMockSettingsON_Landroid_content_Context_;
		}

		/// <summary>
		/// Reverse path for isMockSettingsON: the Java caller's handles become managed objects and
		/// the managed virtual method supplies the answer.
		/// </summary>
		static bool n_IsMockSettingsON_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is wrapped as a managed Context for the duration of the call; ownership of
			// native_p0 stays with Java.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsMockSettingsON (p0);
			return __ret;
		}

		/// <java-name>
		///     isMockSettingsON
		/// </java-name>
		[global::Android.Runtime.Register ("isMockSettingsON", "(Landroid/content/Context;)Z", "GetIsMockSettingsON_Landroid_content_Context_Handler")]
		public unsafe virtual bool IsMockSettingsON (global::Android.Content.Context p0)
		{
			// The isMockSettingsON ID is resolved once on class_ref and reused afterward.
			if (id_isMockSettingsON_Landroid_content_Context_ == IntPtr.Zero)
				id_isMockSettingsON_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isMockSettingsON", "(Landroid/content/Context;)Z");
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For an exact instance the cached ID is used with a normal virtual call on the
				// object's handle.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isMockSettingsON_Landroid_content_Context_, __args);
			}
			else {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMockSettingsON", "(Landroid/content/Context;)Z"), __args);
			}
		}

		/// <summary>
		/// Delegate factory for isNetworkAvailable, created on the first request and reused after
		/// that.
		/// </summary>
		static Delegate GetIsNetworkAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isNetworkAvailable_Landroid_content_Context_ == null)
				cb_isNetworkAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsNetworkAvailable_Landroid_content_Context_);
			return cb_isNetworkAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-side calls to isNetworkAvailable on a managed peer arrive here and are sent on to
		/// the managed virtual method.
		/// </summary>
		static bool n_IsNetworkAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsNetworkAvailable (p0);
			return __ret;
		}

		/// <java-name>
		///     isNetworkAvailable
		/// </java-name>
		[global::Android.Runtime.Register ("isNetworkAvailable", "(Landroid/content/Context;)Z", "GetIsNetworkAvailable_Landroid_content_Context_Handler")]
		public unsafe virtual bool IsNetworkAvailable (global::Android.Content.Context p0)
		{
			// Resolves the isNetworkAvailable method ID on the first call only.
			if (id_isNetworkAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isNetworkAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isNetworkAvailable", "(Landroid/content/Context;)Z");
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The cached ID applies only to this exact-type branch; the else branch looks up
				// its own ID.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isNetworkAvailable_Landroid_content_Context_, __args);
			}
			else {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNetworkAvailable", "(Landroid/content/Context;)Z"), __args);
			}
		}

		/// <summary>
		/// Cached delegate factory for isNetworkWifi, named by the Register attribute below.
		/// </summary>
		static Delegate GetIsNetworkWifi_Landroid_content_Context_Handler ()
		{
			if (cb_isNetworkWifi_Landroid_content_Context_ == null)
				cb_isNetworkWifi_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsNetworkWifi_Landroid_content_Context_);
			return cb_isNetworkWifi_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the Java this and Context handles without taking ownership, then calls the
		/// managed virtual IsNetworkWifi.
		/// </summary>
		static bool n_IsNetworkWifi_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsNetworkWifi (p0);
			return __ret;
		}

		/// <java-name>
		///     isNetworkWifi
		/// </java-name>
		[global::Android.Runtime.Register ("isNetworkWifi", "(Landroid/content/Context;)Z", "GetIsNetworkWifi_Landroid_content_Context_Handler")]
		public unsafe virtual bool IsNetworkWifi (global::Android.Content.Context p0)
		{
			// One-time method ID lookup for isNetworkWifi against class_ref.
			if (id_isNetworkWifi_Landroid_content_Context_ == IntPtr.Zero)
				id_isNetworkWifi_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isNetworkWifi", "(Landroid/content/Context;)Z");
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isNetworkWifi_Landroid_content_Context_, __args);
			}
			else {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass reaches the Java base method non-virtually, looking up its ID
				// on ThresholdClass.
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNetworkWifi", "(Landroid/content/Context;)Z"), __args);
			}
		}

		/// <summary>
		/// Delegate factory for makeCashChequeTransactionTask. The Func takes six IntPtr values:
		/// two for the JNI environment and the Java this, plus one for each of the four Java
		/// parameters.
		/// </summary>
		static Delegate GetMakeCashChequeTransactionTask_Landroid_app_Activity_Lcom_albenix_sdk_CashChequeTransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_util_HashMap_Handler ()
		{
			if (cb_makeCashChequeTransactionTask_Landroid_app_Activity_Lcom_albenix_sdk_CashChequeTransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_util_HashMap_ == null)
				cb_makeCashChequeTransactionTask_Landroid_app_Activity_Lcom_albenix_sdk_CashChequeTransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_MakeCashChequeTransactionTask_Landroid_app_Activity_Lcom_albenix_sdk_CashChequeTransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_util_HashMap_);
			return cb_makeCashChequeTransactionTask_Landroid_app_Activity_Lcom_albenix_sdk_CashChequeTransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Converts four arguments of two kinds before calling the managed method: the Activity and
		/// the two listeners through GetObject, and the HashMap through JavaDictionary.
		/// </summary>
		static bool n_MakeCashChequeTransactionTask_Landroid_app_Activity_Lcom_albenix_sdk_CashChequeTransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.ICashChequeTransactionInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ICashChequeTransactionInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IGeoLocationInterfaceListener p2 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IGeoLocationInterfaceListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The Java map reaches managed code as an IDictionary of string keys and string
			// values; DoNotTransfer leaves the map reference with the Java caller.
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MakeCashChequeTransactionTask (p0, p1, p2, p3);
			return __ret;
		}

		/// <java-name>
		///     makeCashChequeTransactionTask
		/// </java-name>
		[global::Android.Runtime.Register ("makeCashChequeTransactionTask", "(Landroid/app/Activity;Lcom/albenix/sdk/CashChequeTransactionInterfaceListener;Lcom/albenix/sdk/GeoLocationInterfaceListener;Ljava/util/HashMap;)Z", "GetMakeCashChequeTransactionTask_Landroid_app_Activity_Lcom_albenix_sdk_CashChequeTransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_util_HashMap_Handler")]
		public unsafe virtual bool MakeCashChequeTransactionTask (global::Android.App.Activity p0, global::Com.Albenix.Sdk.ICashChequeTransactionInterfaceListener p1, global::Com.Albenix.Sdk.IGeoLocationInterfaceListener p2, global::System.Collections.Generic.IDictionary<string, string> p3)
		{
			// Cached method ID for the four-parameter makeCashChequeTransactionTask signature.
			if (id_makeCashChequeTransactionTask_Landroid_app_Activity_Lcom_albenix_sdk_CashChequeTransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_util_HashMap_ == IntPtr.Zero)
				id_makeCashChequeTransactionTask_Landroid_app_Activity_Lcom_albenix_sdk_CashChequeTransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "makeCashChequeTransactionTask", "(Landroid/app/Activity;Lcom/albenix/sdk/CashChequeTransactionInterfaceListener;Lcom/albenix/sdk/GeoLocationInterfaceListener;Ljava/util/HashMap;)Z");
			// The signature expects a Java HashMap, so the managed dictionary is turned into a
			// Java map handle first. That local reference belongs to this method and is released
			// in the finally block.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			try {
				// Four slots, one per signature parameter, in the order Activity, cash-cheque
				// listener, geo-location listener, map.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The map is passed as its Java handle native_p3, not as the managed p3, because
				// Java needs a HashMap reference.
				__args [3] = new JValue (native_p3);
				// The dispatch test sits inside the try, so the local map reference is released on
				// both branches and also when the Java call throws.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_makeCashChequeTransactionTask_Landroid_app_Activity_Lcom_albenix_sdk_CashChequeTransactionInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_util_HashMap_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeCashChequeTransactionTask", "(Landroid/app/Activity;Lcom/albenix/sdk/CashChequeTransactionInterfaceListener;Lcom/albenix/sdk/GeoLocationInterfaceListener;Ljava/util/HashMap;)Z"), __args);
			} finally {
				// Local references use slots in a limited per-thread table, so the map reference
				// made for this call is deleted once the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Handler for the six-parameter makeEmvTransaction. Its Func has eight IntPtr inputs: two
		/// for the environment and this, plus six for the arguments.
		/// </summary>
		static Delegate GetMakeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_MakeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for the six-parameter form: the Context and both listeners go through
		/// GetObject, and the three Java strings through GetString, before the managed virtual
		/// method is called.
		/// </summary>
		static bool n_MakeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.INetworkTaskInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.INetworkTaskInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IGeoLocationInterfaceListener p2 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IGeoLocationInterfaceListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string behind native_p3 into a managed string, without
			// taking ownership of the handle.
			string p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = global::Android.Runtime.JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = global::Android.Runtime.JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MakeEmvTransaction (p0, p1, p2, p3, p4, p5);
			return __ret;
		}

		/// <java-name>
		///     makeEmvTransaction
		/// </java-name>
		[global::Android.Runtime.Register ("makeEmvTransaction", "(Landroid/content/Context;Lcom/albenix/sdk/NetworkTaskInterfaceListener;Lcom/albenix/sdk/GeoLocationInterfaceListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetMakeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual bool MakeEmvTransaction (global::Android.Content.Context p0, global::Com.Albenix.Sdk.INetworkTaskInterfaceListener p1, global::Com.Albenix.Sdk.IGeoLocationInterfaceListener p2, string p3, string p4, string p5)
		{
			// Cached method ID for the six-parameter makeEmvTransaction signature, kept separate
			// from the seven-parameter overload's ID.
			if (id_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "makeEmvTransaction", "(Landroid/content/Context;Lcom/albenix/sdk/NetworkTaskInterfaceListener;Lcom/albenix/sdk/GeoLocationInterfaceListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			// Each managed string becomes a new Java string local reference. The three references
			// go into argument slots 3 to 5 and are deleted in the finally block.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Six slots, matching the six signature parameters. For example, slot 4 holds
				// native_p4, the second of the three strings.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				// The same exact-type versus subclass split applies, and it sits inside the try so
				// the strings are released either way.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeEmvTransaction", "(Landroid/content/Context;Lcom/albenix/sdk/NetworkTaskInterfaceListener;Lcom/albenix/sdk/GeoLocationInterfaceListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z"), __args);
			} finally {
				// All three string references are deleted after the call, including when it
				// throws, so repeated calls do not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Handler for the overload that adds a VerifyServerInterfaceListener. Its Func has nine
		/// IntPtr inputs: two for the environment and this, plus seven for the arguments.
		/// </summary>
		static Delegate GetMakeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_Handler ()
		{
			if (cb_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == null)
				cb_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_MakeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_);
			return cb_makeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_;
		}

		/// <summary>
		/// Matches the six-parameter callback except for a seventh handle, which is converted as a
		/// listener and passed to the seven-parameter MakeEmvTransaction.
		/// </summary>
		static bool n_MakeEmvTransaction_Landroid_content_Context_Lcom_albenix_sdk_NetworkTaskInterfaceListener_Lcom_albenix_sdk_GeoLocationInterfaceListener_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Albenix.Sdk.AlbenixInterface __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.INetworkTaskInterfaceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.INetworkTaskInterfaceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Albenix.Sdk.IGeoLocationInterfaceListener p2 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IGeoLocationInterfaceListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = global::Android.Runtime.JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = global::Android.Runtime.JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			// p6 goes through GetObject like the other listeners, not through GetString, because
			// its signature type is an interface rather than String.
			global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p6 = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.IVerifyServerInterfaceListener> (native_p6, JniHandleOwnership.DoNotTransfer);
			// All seven converted arguments are passed to the seven-parameter managed overload, so
			// an override of that overload handles the Java call.
			bool __ret = __this.MakeEmvTransaction (p0, p1, p2, p3, p4, p5, p6);
			return __ret;
		}
	}
}
