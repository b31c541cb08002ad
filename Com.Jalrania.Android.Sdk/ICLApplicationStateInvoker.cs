/*
 * Lets managed code call a Java object that implements the application-state interface, and lets
 * Java call into managed implementations of that interface through static callbacks. Construction
 * first checks the handle against the interface class, then keeps a global reference to the
 * object's runtime class. Each property or method looks up its JNI method ID against that class on
 * first use, caches it in an instance field, and makes the call on Handle. The n_ callbacks work
 * the other way: Java invokes them with raw handles, they find the managed peer and forward to the
 * interface member, and static cb_ fields hold their delegates. Dispose releases the class
 * reference before the base object is torn down.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk {
	/// <summary>
	/// Register binds this class to the named Java interface. DoNotGenerateAcw tells the build not
	/// to emit a Java-side wrapper for it, because it only wraps Java objects that already exist.
	/// </summary>
	[Register ("com/jalrania/android/sdk/ICLApplicationState", DoNotGenerateAcw=true)]
	internal class ICLApplicationStateInvoker : Java.Lang.Object, global::Com.Jalrania.Android.Sdk.ICLApplicationState {
		/// <summary>
		/// Class reference for the interface itself, looked up once when the type is first
		/// initialized; Validate tests every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/ICLApplicationState");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor and zeroed in Dispose. Every method ID below is resolved against it, so the
		/// IDs belong to the implementing class rather than to the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Tells the base object which Java class this wrapper stands for; it is the per-instance
		/// class_ref, not the shared interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed side of the pairing reported by ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLApplicationStateInvoker); }
		}

		/// <summary>
		/// Returns the managed object already tied to handle if one exists, otherwise a wrapper for
		/// it; transfer says whether the caller's reference passes to that object.
		/// </summary>
		public static ICLApplicationState GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLApplicationState> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type is rejected
		/// before any wrapper state is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On mismatch the message names the object's actual Java class and the expected
			// interface, and the constructor never completes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.ICLApplicationState"));
			// The same handle is passed on unchanged when the check succeeds.
			return handle;
		}

		/// <summary>
		/// Releases the class reference, then lets the base class deal with the object handle
		/// itself according to its ownership.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose call skip the release, since the field was
			// cleared the first time.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Cleared so nothing later uses a released reference through class_ref.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time the body runs, Validate has accepted the handle and the base constructor has
		/// stored it as Handle with the given ownership.
		/// </summary>
		public ICLApplicationStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only until the current
			// native frame returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so method lookups on later calls, from any thread,
			// can still use it for the lifetime of this wrapper.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is no longer needed once the global one exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed getter. Keeping it in a static field keeps it from
		/// being collected while native code may still call through it.
		/// </summary>
		static Delegate cb_getAWSS3Token;
		/// <summary>
		/// Builds the delegate only on the first request; every later request returns the same
		/// cached instance.
		/// </summary>
		static Delegate GetGetAWSS3TokenHandler ()
		{
			if (cb_getAWSS3Token == null)
				cb_getAWSS3Token = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAWSS3Token);
			return cb_getAWSS3Token;
		}

		/// <summary>
		/// Runs when Java calls getAWSS3Token on an object whose implementation is managed: jnienv
		/// is the calling thread's JNI environment and native__this the receiving Java object.
		/// </summary>
		static IntPtr n_GetAWSS3Token (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; this only finds the
			// managed peer and takes no ownership.
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands back a new local reference to the token's Java object, which becomes the JNI
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.AWSS3Token);
		}

		/// <summary>
		/// Delegate for the Java-to-managed setter, cached the same way as the getter's.
		/// </summary>
		static Delegate cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
		static Delegate GetSetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_Handler ()
		{
			if (cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ == null)
				cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_);
			return cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
		}

		/// <summary>
		/// Java-to-managed setter: the receiver and the argument are both looked up without taking
		/// ownership, and the value is then assigned through the interface property.
		/// </summary>
		static void n_SetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The raw argument handle is turned into its managed wrapper type before the
			// assignment.
			global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AWSS3Token = p0;
		}

		/// <summary>
		/// Method IDs for the getter and setter, zero until first use. They are instance fields
		/// because they are looked up against this instance's class_ref.
		/// </summary>
		IntPtr id_getAWSS3Token;
		IntPtr id_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
		/// <summary>
		/// Marked unsafe because the setter builds its argument array with stackalloc.
		/// </summary>
		public unsafe global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token AWSS3Token {
			get {
				// Lazy lookup. The signature string must match the Java declaration exactly, here
				// no parameters and a CLAWSS3Token result, or the lookup fails.
				if (id_getAWSS3Token == IntPtr.Zero)
					id_getAWSS3Token = JNIEnv.GetMethodID (class_ref, "getAWSS3Token", "()Lcom/jalrania/android/sdk/model/CLAWSS3Token;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to
				// GetObject, so the wrapper takes it over and this code releases nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token> (JNIEnv.CallObjectMethod  (Handle, id_getAWSS3Token), JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Signature with one CLAWSS3Token parameter and a void result.
				if (id_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ == IntPtr.Zero)
					id_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ = JNIEnv.GetMethodID (class_ref, "setAWSS3Token", "(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V");
				// One stack slot per JNI parameter, here exactly one; the array lives only for
				// this call.
				JValue* __args = stackalloc JValue [1];
				// Built from the managed object, the JValue carries that object's Java handle.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_, __args);
			}
		}

		/// <summary>
		/// Getter delegate for AggregatorId, same caching rule as above.
		/// </summary>
		static Delegate cb_getAggregatorId;
		static Delegate GetGetAggregatorIdHandler ()
		{
			if (cb_getAggregatorId == null)
				cb_getAggregatorId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAggregatorId);
			return cb_getAggregatorId;
		}

		/// <summary>
		/// String variant of the Java-to-managed getter: a managed string has no Java handle, so a
		/// new Java string is built from it.
		/// </summary>
		static IntPtr n_GetAggregatorId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AggregatorId);
		}

		/// <summary>
		/// Setter delegate for AggregatorId.
		/// </summary>
		static Delegate cb_setAggregatorId_Ljava_lang_String_;
		static Delegate GetSetAggregatorId_Ljava_lang_String_Handler ()
		{
			if (cb_setAggregatorId_Ljava_lang_String_ == null)
				cb_setAggregatorId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAggregatorId_Ljava_lang_String_);
			return cb_setAggregatorId_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is copied into a managed string before assignment; the caller
		/// keeps its own reference.
		/// </summary>
		static void n_SetAggregatorId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AggregatorId = p0;
		}

		/// <summary>
		/// Lazily filled method IDs, as for the other properties.
		/// </summary>
		IntPtr id_getAggregatorId;
		IntPtr id_setAggregatorId_Ljava_lang_String_;
		/// <summary>
		/// String-valued property: values are copied across in each direction rather than wrapped,
		/// unlike the object-valued properties.
		/// </summary>
		public unsafe string AggregatorId {
			get {
				if (id_getAggregatorId == IntPtr.Zero)
					id_getAggregatorId = JNIEnv.GetMethodID (class_ref, "getAggregatorId", "()Ljava/lang/String;");
				// The local reference to the returned Java string is read into a managed string
				// and released by the TransferLocalRef conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAggregatorId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAggregatorId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAggregatorId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAggregatorId", "(Ljava/lang/String;)V");
				// Creates the argument as a new Java string held by a local reference owned by
				// this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setAggregatorId_Ljava_lang_String_, __args);
				// Released only after CallVoidMethod returns, because Java reads the string during
				// the call; releasing it earlier would pass a dead reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Getter delegate for CurrentContext; there is no setter delegate because the property is
		/// read-only.
		/// </summary>
		static Delegate cb_getCurrentContext;
		static Delegate GetGetCurrentContextHandler ()
		{
			if (cb_getCurrentContext == null)
				cb_getCurrentContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentContext);
			return cb_getCurrentContext;
		}

		/// <summary>
		/// Returns a new local reference to the managed implementation's Context object.
		/// </summary>
		static IntPtr n_GetCurrentContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentContext);
		}

		IntPtr id_getCurrentContext;
		/// <summary>
		/// Read-only, so only one method ID is needed.
		/// </summary>
		public unsafe global::Android.Content.Context CurrentContext {
			get {
				if (id_getCurrentContext == IntPtr.Zero)
					id_getCurrentContext = JNIEnv.GetMethodID (class_ref, "getCurrentContext", "()Landroid/content/Context;");
				// The result is wrapped as an Android Context and takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delegate type ends in bool to match a Java boolean return.
		/// </summary>
		static Delegate cb_isNetworkConnected;
		static Delegate GetIsNetworkConnectedHandler ()
		{
			if (cb_isNetworkConnected == null)
				cb_isNetworkConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNetworkConnected);
			return cb_isNetworkConnected;
		}

		/// <summary>
		/// Primitive result: the value is returned directly with no reference handling.
		/// </summary>
		static bool n_IsNetworkConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNetworkConnected;
		}

		/// <summary>
		/// Zero until the first read of IsNetworkConnected.
		/// </summary>
		IntPtr id_isNetworkConnected;
		public unsafe bool IsNetworkConnected {
			get {
				if (id_isNetworkConnected == IntPtr.Zero)
					id_isNetworkConnected = JNIEnv.GetMethodID (class_ref, "isNetworkConnected", "()Z");
				// CallBooleanMethod yields a plain bool, so there is no reference to release.
				return JNIEnv.CallBooleanMethod (Handle, id_isNetworkConnected);
			}
		}

		/// <summary>
		/// Same pattern as IsNetworkConnected: a cached delegate for a boolean getter.
		/// </summary>
		static Delegate cb_isPlayServiceAvailable;
		static Delegate GetIsPlayServiceAvailableHandler ()
		{
			if (cb_isPlayServiceAvailable == null)
				cb_isPlayServiceAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlayServiceAvailable);
			return cb_isPlayServiceAvailable;
		}

		/// <summary>
		/// Forwards the boolean read to the managed implementation.
		/// </summary>
		static bool n_IsPlayServiceAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPlayServiceAvailable;
		}

		IntPtr id_isPlayServiceAvailable;
		/// <summary>
		/// Read-only boolean property backed by isPlayServiceAvailable.
		/// </summary>
		public unsafe bool IsPlayServiceAvailable {
			get {
				if (id_isPlayServiceAvailable == IntPtr.Zero)
					id_isPlayServiceAvailable = JNIEnv.GetMethodID (class_ref, "isPlayServiceAvailable", "()Z");
				// Plain bool result; nothing to release.
				return JNIEnv.CallBooleanMethod (Handle, id_isPlayServiceAvailable);
			}
		}

		/// <summary>
		/// Getter delegate for JsonHttpUtil, which has no setter.
		/// </summary>
		static Delegate cb_getJsonHttpUtil;
		static Delegate GetGetJsonHttpUtilHandler ()
		{
			if (cb_getJsonHttpUtil == null)
				cb_getJsonHttpUtil = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJsonHttpUtil);
			return cb_getJsonHttpUtil;
		}

		/// <summary>
		/// Returns a local reference to the managed implementation's JsonHttpUtil object.
		/// </summary>
		static IntPtr n_GetJsonHttpUtil (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JsonHttpUtil);
		}

		IntPtr id_getJsonHttpUtil;
		/// <summary>
		/// Read-only property whose declared type is another interface.
		/// </summary>
		public unsafe global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil JsonHttpUtil {
			get {
				if (id_getJsonHttpUtil == IntPtr.Zero)
					id_getJsonHttpUtil = JNIEnv.GetMethodID (class_ref, "getJsonHttpUtil", "()Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;");
				// The returned reference is wrapped as the ICLJsonHttpUtil interface type and
				// handed over with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil> (JNIEnv.CallObjectMethod  (Handle, id_getJsonHttpUtil), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter delegate for KeyJCE.
		/// </summary>
		static Delegate cb_getKeyJCE;
		static Delegate GetGetKeyJCEHandler ()
		{
			if (cb_getKeyJCE == null)
				cb_getKeyJCE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyJCE);
			return cb_getKeyJCE;
		}

		/// <summary>
		/// Returns a local reference to the CLKeyJCE object held by the managed implementation.
		/// </summary>
		static IntPtr n_GetKeyJCE (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KeyJCE);
		}

		/// <summary>
		/// Setter delegate for KeyJCE.
		/// </summary>
		static Delegate cb_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_;
		static Delegate GetSetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_Handler ()
		{
			if (cb_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ == null)
				cb_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_);
			return cb_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_;
		}

		/// <summary>
		/// Converts the CLKeyJCE argument without taking ownership, then assigns it.
		/// </summary>
		static void n_SetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KeyJCE = p0;
		}

		IntPtr id_getKeyJCE;
		IntPtr id_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_;
		/// <summary>
		/// Object-valued read/write property; the setter passes the wrapper's own handle rather
		/// than a copy.
		/// </summary>
		public unsafe global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE KeyJCE {
			get {
				if (id_getKeyJCE == IntPtr.Zero)
					id_getKeyJCE = JNIEnv.GetMethodID (class_ref, "getKeyJCE", "()Lcom/jalrania/android/sdk/model/CLKeyJCE;");
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (JNIEnv.CallObjectMethod  (Handle, id_getKeyJCE), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ == IntPtr.Zero)
					id_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ = JNIEnv.GetMethodID (class_ref, "setKeyJCE", "(Lcom/jalrania/android/sdk/model/CLKeyJCE;)V");
				JValue* __args = stackalloc JValue [1];
				// The single argument is the KeyJCE object's Java handle.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_, __args);
			}
		}

		/// <summary>
		/// Getter delegate for Merchant.
		/// </summary>
		static Delegate cb_getMerchant;
		static Delegate GetGetMerchantHandler ()
		{
			if (cb_getMerchant == null)
				cb_getMerchant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchant);
			return cb_getMerchant;
		}

		/// <summary>
		/// Returns a local reference to the managed implementation's merchant object.
		/// </summary>
		static IntPtr n_GetMerchant (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Merchant);
		}

		/// <summary>
		/// Setter delegate for Merchant; its type sits directly in the sdk package, not in model.
		/// </summary>
		static Delegate cb_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_;
		static Delegate GetSetMerchant_Lcom_jalrania_android_sdk_CLMerchant_Handler ()
		{
			if (cb_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_ == null)
				cb_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMerchant_Lcom_jalrania_android_sdk_CLMerchant_);
			return cb_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_;
		}

		/// <summary>
		/// Wraps the incoming CLMerchant handle without owning it, then assigns it.
		/// </summary>
		static void n_SetMerchant_Lcom_jalrania_android_sdk_CLMerchant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLMerchant p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLMerchant> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Merchant = p0;
		}

		IntPtr id_getMerchant;
		IntPtr id_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_;
		/// <summary>
		/// Read/write property following the same lookup-then-call order as the others.
		/// </summary>
		public unsafe global::Com.Jalrania.Android.Sdk.CLMerchant Merchant {
			get {
				if (id_getMerchant == IntPtr.Zero)
					id_getMerchant = JNIEnv.GetMethodID (class_ref, "getMerchant", "()Lcom/jalrania/android/sdk/CLMerchant;");
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLMerchant> (JNIEnv.CallObjectMethod  (Handle, id_getMerchant), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_ == IntPtr.Zero)
					id_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_ = JNIEnv.GetMethodID (class_ref, "setMerchant", "(Lcom/jalrania/android/sdk/CLMerchant;)V");
				JValue* __args = stackalloc JValue [1];
				// One-slot argument array carrying the merchant's handle.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_, __args);
			}
		}

		/// <summary>
		/// Getter delegate for PrinterCompanion.
		/// </summary>
		static Delegate cb_getPrinterCompanion;
		static Delegate GetGetPrinterCompanionHandler ()
		{
			if (cb_getPrinterCompanion == null)
				cb_getPrinterCompanion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterCompanion);
			return cb_getPrinterCompanion;
		}

		/// <summary>
		/// Returns a local reference to the printer companion object.
		/// </summary>
		static IntPtr n_GetPrinterCompanion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrinterCompanion);
		}

		/// <summary>
		/// Setter delegate for PrinterCompanion.
		/// </summary>
		static Delegate cb_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		static Delegate GetSetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Converts the CLPrinterCompanion argument and forwards it to the property setter.
		/// </summary>
		static void n_SetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrinterCompanion = p0;
		}

		IntPtr id_getPrinterCompanion;
		IntPtr id_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// Read/write property typed in the companion.printer package.
		/// </summary>
		public unsafe global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion PrinterCompanion {
			get {
				if (id_getPrinterCompanion == IntPtr.Zero)
					id_getPrinterCompanion = JNIEnv.GetMethodID (class_ref, "getPrinterCompanion", "()Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;");
				// The result is wrapped as CLPrinterCompanion and takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterCompanion), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
					id_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "setPrinterCompanion", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
				JValue* __args = stackalloc JValue [1];
				// The argument slot holds the companion object's Java handle.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
			}
		}

		/// <summary>
		/// Getter delegate for PropertyHolder, a read-only property.
		/// </summary>
		static Delegate cb_getPropertyHolder;
		static Delegate GetGetPropertyHolderHandler ()
		{
			if (cb_getPropertyHolder == null)
				cb_getPropertyHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPropertyHolder);
			return cb_getPropertyHolder;
		}

		/// <summary>
		/// Returns a local reference to the managed implementation's CLPropertiesHolder.
		/// </summary>
		static IntPtr n_GetPropertyHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PropertyHolder);
		}

		IntPtr id_getPropertyHolder;
		/// <summary>
		/// Read-only: one method ID, and no setter path in either direction.
		/// </summary>
		public unsafe global::Com.Jalrania.Android.Sdk.CLPropertiesHolder PropertyHolder {
			get {
				if (id_getPropertyHolder == IntPtr.Zero)
					id_getPropertyHolder = JNIEnv.GetMethodID (class_ref, "getPropertyHolder", "()Lcom/jalrania/android/sdk/CLPropertiesHolder;");
				// The wrapper takes over the local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPropertiesHolder> (JNIEnv.CallObjectMethod  (Handle, id_getPropertyHolder), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter delegate for ReaderCompanion.
		/// </summary>
		static Delegate cb_getReaderCompanion;
		static Delegate GetGetReaderCompanionHandler ()
		{
			if (cb_getReaderCompanion == null)
				cb_getReaderCompanion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReaderCompanion);
			return cb_getReaderCompanion;
		}

		/// <summary>
		/// Returns a local reference to the reader companion object.
		/// </summary>
		static IntPtr n_GetReaderCompanion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReaderCompanion);
		}

		/// <summary>
		/// Setter delegate for ReaderCompanion.
		/// </summary>
		static Delegate cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		static Delegate GetSetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Converts the CLReaderCompanion argument without owning it and assigns it.
		/// </summary>
		static void n_SetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReaderCompanion = p0;
		}

		IntPtr id_getReaderCompanion;
		IntPtr id_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		/// <summary>
		/// Read/write property typed in the companion.reader package.
		/// </summary>
		public unsafe global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion ReaderCompanion {
			get {
				if (id_getReaderCompanion == IntPtr.Zero)
					id_getReaderCompanion = JNIEnv.GetMethodID (class_ref, "getReaderCompanion", "()Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;");
				// The result is wrapped as CLReaderCompanion.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (JNIEnv.CallObjectMethod  (Handle, id_getReaderCompanion), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
					id_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "setReaderCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
				JValue* __args = stackalloc JValue [1];
				// The argument slot holds the reader companion's Java handle.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
			}
		}

		/// <summary>
		/// Getter delegate for SessionKey, a string property.
		/// </summary>
		static Delegate cb_getSessionKey;
		static Delegate GetGetSessionKeyHandler ()
		{
			if (cb_getSessionKey == null)
				cb_getSessionKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionKey);
			return cb_getSessionKey;
		}

		/// <summary>
		/// Builds a new Java string from the managed SessionKey value for the caller.
		/// </summary>
		static IntPtr n_GetSessionKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionKey);
		}

		/// <summary>
		/// Setter delegate for SessionKey.
		/// </summary>
		static Delegate cb_setSessionKey_Ljava_lang_String_;
		static Delegate GetSetSessionKey_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionKey_Ljava_lang_String_ == null)
				cb_setSessionKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionKey_Ljava_lang_String_);
			return cb_setSessionKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into managed form, then assigns it.
		/// </summary>
		static void n_SetSessionKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SessionKey = p0;
		}

		IntPtr id_getSessionKey;
		IntPtr id_setSessionKey_Ljava_lang_String_;
		/// <summary>
		/// String property handled like AggregatorId: copied across, not wrapped.
		/// </summary>
		public unsafe string SessionKey {
			get {
				if (id_getSessionKey == IntPtr.Zero)
					id_getSessionKey = JNIEnv.GetMethodID (class_ref, "getSessionKey", "()Ljava/lang/String;");
				// The returned local string reference is read and released in one conversion step.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSessionKey), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setSessionKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setSessionKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSessionKey", "(Ljava/lang/String;)V");
				// New local Java string owned by this setter for the duration of the call.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setSessionKey_Ljava_lang_String_, __args);
				// Released after the call, for the same reason as in the AggregatorId setter.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Getter delegate for TransactionType.
		/// </summary>
		static Delegate cb_getTransactionType;
		static Delegate GetGetTransactionTypeHandler ()
		{
			if (cb_getTransactionType == null)
				cb_getTransactionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionType);
			return cb_getTransactionType;
		}

		/// <summary>
		/// Returns a local reference to the TransactionType object.
		/// </summary>
		static IntPtr n_GetTransactionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TransactionType);
		}

		/// <summary>
		/// Setter delegate for TransactionType.
		/// </summary>
		static Delegate cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
		static Delegate GetSetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_Handler ()
		{
			if (cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ == null)
				cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_);
			return cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
		}

		/// <summary>
		/// Converts the TransactionType argument, a Java object reference rather than a primitive,
		/// and assigns it.
		/// </summary>
		static void n_SetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.TransactionType p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TransactionType = p0;
		}

		IntPtr id_getTransactionType;
		IntPtr id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
		/// <summary>
		/// Read/write property typed in the bean package.
		/// </summary>
		public unsafe global::Com.Jalrania.Android.Sdk.Bean.TransactionType TransactionType {
			get {
				if (id_getTransactionType == IntPtr.Zero)
					id_getTransactionType = JNIEnv.GetMethodID (class_ref, "getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;");
				// The result is wrapped as TransactionType and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (JNIEnv.CallObjectMethod  (Handle, id_getTransactionType), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ == IntPtr.Zero)
					id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ = JNIEnv.GetMethodID (class_ref, "setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V");
				JValue* __args = stackalloc JValue [1];
				// The value's Java handle goes in the single argument slot.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_, __args);
			}
		}

		/// <summary>
		/// Getter delegate for User.
		/// </summary>
		static Delegate cb_getUser;
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
			return cb_getUser;
		}

		/// <summary>
		/// Returns a local reference to the managed implementation's CLUser.
		/// </summary>
		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.User);
		}

		/// <summary>
		/// Setter delegate for User.
		/// </summary>
		static Delegate cb_setUser_Lcom_jalrania_android_sdk_model_CLUser_;
		static Delegate GetSetUser_Lcom_jalrania_android_sdk_model_CLUser_Handler ()
		{
			if (cb_setUser_Lcom_jalrania_android_sdk_model_CLUser_ == null)
				cb_setUser_Lcom_jalrania_android_sdk_model_CLUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUser_Lcom_jalrania_android_sdk_model_CLUser_);
			return cb_setUser_Lcom_jalrania_android_sdk_model_CLUser_;
		}

		/// <summary>
		/// Wraps the CLUser argument without owning it, then assigns it.
		/// </summary>
		static void n_SetUser_Lcom_jalrania_android_sdk_model_CLUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLUser p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.User = p0;
		}

		IntPtr id_getUser;
		IntPtr id_setUser_Lcom_jalrania_android_sdk_model_CLUser_;
		/// <summary>
		/// Read/write property typed in the model package.
		/// </summary>
		public unsafe global::Com.Jalrania.Android.Sdk.Model.CLUser User {
			get {
				if (id_getUser == IntPtr.Zero)
					id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()Lcom/jalrania/android/sdk/model/CLUser;");
				// The result is wrapped as CLUser.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLUser> (JNIEnv.CallObjectMethod  (Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setUser_Lcom_jalrania_android_sdk_model_CLUser_ == IntPtr.Zero)
					id_setUser_Lcom_jalrania_android_sdk_model_CLUser_ = JNIEnv.GetMethodID (class_ref, "setUser", "(Lcom/jalrania/android/sdk/model/CLUser;)V");
				JValue* __args = stackalloc JValue [1];
				// The single argument slot holds the user object's handle.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setUser_Lcom_jalrania_android_sdk_model_CLUser_, __args);
			}
		}

		/// <summary>
		/// Delegate for a write-only operation: setOAuthToken has no getter, so it is bound as a
		/// method rather than a property.
		/// </summary>
		static Delegate cb_setOAuthToken_Ljava_lang_String_;
		static Delegate GetSetOAuthToken_Ljava_lang_String_Handler ()
		{
			if (cb_setOAuthToken_Ljava_lang_String_ == null)
				cb_setOAuthToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOAuthToken_Ljava_lang_String_);
			return cb_setOAuthToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and forwards it to SetOAuthToken on the managed
		/// implementation.
		/// </summary>
		static void n_SetOAuthToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOAuthToken (p0);
		}

		IntPtr id_setOAuthToken_Ljava_lang_String_;
		/// <summary>
		/// Passes p0 to Java as a new string, using the same create-call-release order as the
		/// string setters.
		/// </summary>
		public unsafe void SetOAuthToken (string p0)
		{
			if (id_setOAuthToken_Ljava_lang_String_ == IntPtr.Zero)
				id_setOAuthToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOAuthToken", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setOAuthToken_Ljava_lang_String_, __args);
			// Released after the call so Java can read the string while it runs.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for the setPaymentCapability method, which also has no getter.
		/// </summary>
		static Delegate cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
		static Delegate GetSetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_Handler ()
		{
			if (cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ == null)
				cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_);
			return cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
		}

		/// <summary>
		/// Wraps the CLPaymentCapability argument without owning it and forwards it.
		/// </summary>
		static void n_SetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPaymentCapability (p0);
		}

		IntPtr id_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
		/// <summary>
		/// Calls setPaymentCapability with the wrapper's Java handle as the only argument.
		/// </summary>
		public unsafe void SetPaymentCapability (global::Com.Jalrania.Android.Sdk.CLPaymentCapability p0)
		{
			if (id_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ == IntPtr.Zero)
				id_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ = JNIEnv.GetMethodID (class_ref, "setPaymentCapability", "(Lcom/jalrania/android/sdk/CLPaymentCapability;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_, __args);
		}

		/// <summary>
		/// Delegate for setTransactionName, another setter with no getter.
		/// </summary>
		static Delegate cb_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_;
		static Delegate GetSetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_Handler ()
		{
			if (cb_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ == null)
				cb_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_);
			return cb_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_;
		}

		/// <summary>
		/// The enum-named argument arrives as a Java object reference and is wrapped as
		/// CLTransactionNameEnum before forwarding.
		/// </summary>
		static void n_SetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLTransactionNameEnum p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLTransactionNameEnum> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTransactionName (p0);
		}

		IntPtr id_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_;
		/// <summary>
		/// Passes the enum value to Java as an object reference, not as an integer.
		/// </summary>
		public unsafe void SetTransactionName (global::Com.Jalrania.Android.Sdk.Model.CLTransactionNameEnum p0)
		{
			if (id_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ == IntPtr.Zero)
				id_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ = JNIEnv.GetMethodID (class_ref, "setTransactionName", "(Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Invokes setTransactionName on the wrapped object.
			JNIEnv.CallVoidMethod (Handle, id_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_, __args);
		}

	}
}
