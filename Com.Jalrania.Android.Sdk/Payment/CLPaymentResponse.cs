/*
 * Exposes a Java payment-response object's string properties to .NET, and lets Java reach managed
 * overrides of those properties. Each property getter or setter looks up the Java method ID once,
 * caches it in a static field, and then calls the Java accessor through JNI. Each static
 * Get…Handler builds and caches a delegate over an n_… callback; RegisterAttribute names that
 * handler, so Java can reach the callback. Each n_… callback finds the managed peer of the Java
 * object, converts the strings, and reads or writes the managed property, which runs any managed
 * override. Strings move across JNI as local references; every path here either deletes them or
 * passes them to the JVM.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment {
	public partial class CLPaymentResponse {
		/// <summary>
		/// Java calls this when setAppBankCode runs on a Java object backed by a managed subclass.
		/// It finds the managed peer and converts the Java string argument. It then assigns through
		/// the virtual property, so a managed override of the AppBankCode setter gets the value.
		/// </summary>
		static void n_SetAppBankCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appBankCode)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is a local reference owned by the calling JNI frame, so DoNotTransfer
			// leaves it alive instead of deleting it here.
			string appBankCode = JNIEnv.GetString (native_appBankCode, JniHandleOwnership.DoNotTransfer);
			__this.AppBankCode = appBankCode;
		}

		/// <summary>
		/// Maps to the Java pair getAppBankCode and setAppBankCode. Each RegisterAttribute gives
		/// the Java name, the JNI signature "()Ljava/lang/String;" or "(Ljava/lang/String;)V", and
		/// the static handler method that supplies the Java-to-managed callback.
		/// </summary>
		public virtual unsafe string AppBankCode {
			[global::Android.Runtime.RegisterAttribute ("getAppBankCode", "()Ljava/lang/String;", "GetGetAppBankCodeHandler")]
			get {
				// A zero ID means the lookup has not run yet, so the JNI method lookup runs once
				// per process and later calls reuse the cached ID.
				if (id_getAppBankCode == IntPtr.Zero)
					id_getAppBankCode = JNIEnv.GetMethodID (class_ref, "getAppBankCode", "()Ljava/lang/String;");
				// If the runtime type is exactly the bound type, a virtual Java call is correct.
				// For a managed subclass, the code calls the Java implementation on ThresholdClass
				// non-virtually. A virtual call there would route back through the Java-side
				// override into the managed override, and a base call from that override would
				// loop.
				if (this.GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppBankCode), JniHandleOwnership.TransferLocalRef);
				else {
					// On this path the method ID comes from ThresholdClass on every call rather
					// than from the cached field. TransferLocalRef makes GetString delete the
					// returned local reference after copying the characters.
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppBankCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setAppBankCode", "(Ljava/lang/String;)V", "GetSetAppBankCode_Ljava_lang_String_Handler")]
			set {
				if (id_setAppBankCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppBankCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppBankCode", "(Ljava/lang/String;)V");
				// NewString makes a Java string local reference for the argument. It has to be
				// deleted explicitly because this setter can run many times within one native
				// frame.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// stackalloc builds the one-slot JValue argument array on the stack, so no
					// heap allocation or pinning is needed. It is valid only until this setter
					// returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (this.GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppBankCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppBankCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The finally block deletes the local reference even if the Java call throws.
					// Otherwise repeated failing sets would keep filling the JNI local reference
					// table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same lookup, dispatch and reference cleanup as AppBankCode, but against
		/// getAppBankName and setAppBankName.
		/// </summary>
		public virtual unsafe string AppBankName {
			[global::Android.Runtime.RegisterAttribute ("getAppBankName", "()Ljava/lang/String;", "GetGetAppBankNameHandler")]
			get {
				// The method ID is cached lazily in its own static field, separate from the
				// setter's ID.
				if (id_getAppBankName == IntPtr.Zero)
					id_getAppBankName = JNIEnv.GetMethodID (class_ref, "getAppBankName", "()Ljava/lang/String;");
				// The exact-type check picks between virtual dispatch and a non-virtual call on
				// ThresholdClass, for the same reason as in AppBankCode.
				if (this.GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppBankName), JniHandleOwnership.TransferLocalRef);
				else {
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppBankName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setAppBankName", "(Ljava/lang/String;)V", "GetSetAppBankName_Ljava_lang_String_Handler")]
			set {
				if (id_setAppBankName_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppBankName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppBankName", "(Ljava/lang/String;)V");
				// This local reference is released in the finally block below, whether or not the
				// Java call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (this.GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppBankName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppBankName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Creates the callback delegate on first request and caches it in a static field. The same
		/// delegate instance is then returned on every call, which keeps it reachable for as long
		/// as Java may call it.
		/// </summary>
		static Delegate GetGetAppBankNameHandler ()
		{
			if (cb_getAppBankName == null)
				cb_getAppBankName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppBankName);
			return cb_getAppBankName;
		}

		/// <summary>
		/// Java calls this when getAppBankName runs on a Java object with a managed peer. The
		/// managed property's string becomes a new Java string local reference, and the JVM takes
		/// it as the native method's return value, so it is not deleted here.
		/// </summary>
		static IntPtr n_GetAppBankName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppBankName);
		}

		/// <summary>
		/// Lazily builds and caches the setter callback delegate. The Action signature matches the
		/// JNI environment, this, and the string argument.
		/// </summary>
		static Delegate GetSetAppBankName_Ljava_lang_String_Handler ()
		{
			if (cb_setAppBankName_Ljava_lang_String_ == null)
				cb_setAppBankName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppBankName_Ljava_lang_String_);
			return cb_setAppBankName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership, then runs the managed
		/// AppBankName setter, including any override.
		/// </summary>
		static void n_SetAppBankName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appBankName)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appBankName = JNIEnv.GetString (native_appBankName, JniHandleOwnership.DoNotTransfer);
			__this.AppBankName = appBankName;
		}

		/// <summary>
		/// Wraps getAppBankRefId and setAppBankRefId with the same cached-ID, dispatch and
		/// local-reference rules as the properties above.
		/// </summary>
		public virtual unsafe string AppBankRefId {
			[global::Android.Runtime.RegisterAttribute ("getAppBankRefId", "()Ljava/lang/String;", "GetGetAppBankRefIdHandler")]
			get {
				if (id_getAppBankRefId == IntPtr.Zero)
					id_getAppBankRefId = JNIEnv.GetMethodID (class_ref, "getAppBankRefId", "()Ljava/lang/String;");
				// Exact-type instances dispatch virtually; managed subclasses call the
				// ThresholdClass implementation directly so the call does not loop back into the
				// managed override.
				if (this.GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppBankRefId), JniHandleOwnership.TransferLocalRef);
				else {
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppBankRefId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setAppBankRefId", "(Ljava/lang/String;)V", "GetSetAppBankRefId_Ljava_lang_String_Handler")]
			set {
				if (id_setAppBankRefId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppBankRefId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppBankRefId", "(Ljava/lang/String;)V");
				// The string reference created here is deleted in finally, after the Java setter
				// returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (this.GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppBankRefId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppBankRefId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the cached delegate over n_GetAppBankRefId, creating it on the first call only.
		/// </summary>
		static Delegate GetGetAppBankRefIdHandler ()
		{
			if (cb_getAppBankRefId == null)
				cb_getAppBankRefId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppBankRefId);
			return cb_getAppBankRefId;
		}

		/// <summary>
		/// Reads the managed property on the peer and returns a fresh local reference that becomes
		/// Java's return value.
		/// </summary>
		static IntPtr n_GetAppBankRefId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppBankRefId);
		}

		/// <summary>
		/// Builds the setter callback delegate lazily; later requests return the stored instance.
		/// </summary>
		static Delegate GetSetAppBankRefId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppBankRefId_Ljava_lang_String_ == null)
				cb_setAppBankRefId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppBankRefId_Ljava_lang_String_);
			return cb_setAppBankRefId_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes the Java argument through to the managed setter. DoNotTransfer leaves the
		/// caller's reference untouched.
		/// </summary>
		static void n_SetAppBankRefId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appBankRefId)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appBankRefId = JNIEnv.GetString (native_appBankRefId, JniHandleOwnership.DoNotTransfer);
			__this.AppBankRefId = appBankRefId;
		}

		/// <summary>
		/// Carries the discount amount as a Java String; this code neither parses nor checks the
		/// value, so callers must handle number formats themselves.
		/// </summary>
		public virtual unsafe string AppDiscountAmount {
			[global::Android.Runtime.RegisterAttribute ("getAppDiscountAmount", "()Ljava/lang/String;", "GetGetAppDiscountAmountHandler")]
			get {
				if (id_getAppDiscountAmount == IntPtr.Zero)
					id_getAppDiscountAmount = JNIEnv.GetMethodID (class_ref, "getAppDiscountAmount", "()Ljava/lang/String;");
				// Chooses virtual or non-virtual Java dispatch by comparing the runtime type with
				// ThresholdType.
				if (this.GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppDiscountAmount), JniHandleOwnership.TransferLocalRef);
				else {
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppDiscountAmount", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setAppDiscountAmount", "(Ljava/lang/String;)V", "GetSetAppDiscountAmount_Ljava_lang_String_Handler")]
			set {
				if (id_setAppDiscountAmount_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppDiscountAmount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppDiscountAmount", "(Ljava/lang/String;)V");
				// Creates the argument's Java string, which the finally block below releases.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (this.GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppDiscountAmount_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppDiscountAmount", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate Java uses to read AppDiscountAmount from a
		/// managed subclass.
		/// </summary>
		static Delegate GetGetAppDiscountAmountHandler ()
		{
			if (cb_getAppDiscountAmount == null)
				cb_getAppDiscountAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppDiscountAmount);
			return cb_getAppDiscountAmount;
		}

		/// <summary>
		/// Returns the managed value as a new Java string reference owned by the JVM once this
		/// returns.
		/// </summary>
		static IntPtr n_GetAppDiscountAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppDiscountAmount);
		}

		/// <summary>
		/// Returns the cached setter delegate, creating it on first use.
		/// </summary>
		static Delegate GetSetAppDiscountAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setAppDiscountAmount_Ljava_lang_String_ == null)
				cb_setAppDiscountAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppDiscountAmount_Ljava_lang_String_);
			return cb_setAppDiscountAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and assigns it through the virtual setter.
		/// </summary>
		static void n_SetAppDiscountAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appDiscountAmount)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appDiscountAmount = JNIEnv.GetString (native_appDiscountAmount, JniHandleOwnership.DoNotTransfer);
			__this.AppDiscountAmount = appDiscountAmount;
		}

		/// <summary>
		/// Wraps getAppLoyaltyName and setAppLoyaltyName; the string passes through unchanged in
		/// both directions.
		/// </summary>
		public virtual unsafe string AppLoyaltyName {
			[global::Android.Runtime.RegisterAttribute ("getAppLoyaltyName", "()Ljava/lang/String;", "GetGetAppLoyaltyNameHandler")]
			get {
				if (id_getAppLoyaltyName == IntPtr.Zero)
					id_getAppLoyaltyName = JNIEnv.GetMethodID (class_ref, "getAppLoyaltyName", "()Ljava/lang/String;");
				// Subclass instances go through the non-virtual branch to reach the Java
				// implementation directly.
				if (this.GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppLoyaltyName), JniHandleOwnership.TransferLocalRef);
				else {
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppLoyaltyName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setAppLoyaltyName", "(Ljava/lang/String;)V", "GetSetAppLoyaltyName_Ljava_lang_String_Handler")]
			set {
				if (id_setAppLoyaltyName_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppLoyaltyName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppLoyaltyName", "(Ljava/lang/String;)V");
				// The local reference made here is deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (this.GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppLoyaltyName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppLoyaltyName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for the AppLoyaltyName getter callback.
		/// </summary>
		static Delegate GetGetAppLoyaltyNameHandler ()
		{
			if (cb_getAppLoyaltyName == null)
				cb_getAppLoyaltyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppLoyaltyName);
			return cb_getAppLoyaltyName;
		}

		/// <summary>
		/// Hands the managed string back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAppLoyaltyName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppLoyaltyName);
		}

		/// <summary>
		/// Builds the setter callback delegate once and reuses it.
		/// </summary>
		static Delegate GetSetAppLoyaltyName_Ljava_lang_String_Handler ()
		{
			if (cb_setAppLoyaltyName_Ljava_lang_String_ == null)
				cb_setAppLoyaltyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppLoyaltyName_Ljava_lang_String_);
			return cb_setAppLoyaltyName_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns the converted Java argument to the managed property, reaching any override.
		/// </summary>
		static void n_SetAppLoyaltyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appLoyaltyName)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appLoyaltyName = JNIEnv.GetString (native_appLoyaltyName, JniHandleOwnership.DoNotTransfer);
			__this.AppLoyaltyName = appLoyaltyName;
		}

		/// <summary>
		/// Wraps getAppLoyaltyType and setAppLoyaltyType using the same pattern.
		/// </summary>
		public virtual unsafe string AppLoyaltyType {
			[global::Android.Runtime.RegisterAttribute ("getAppLoyaltyType", "()Ljava/lang/String;", "GetGetAppLoyaltyTypeHandler")]
			get {
				if (id_getAppLoyaltyType == IntPtr.Zero)
					id_getAppLoyaltyType = JNIEnv.GetMethodID (class_ref, "getAppLoyaltyType", "()Ljava/lang/String;");
				// Compares the exact runtime type to choose between the cached-ID virtual call and
				// the ThresholdClass non-virtual call.
				if (this.GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppLoyaltyType), JniHandleOwnership.TransferLocalRef);
				else {
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppLoyaltyType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setAppLoyaltyType", "(Ljava/lang/String;)V", "GetSetAppLoyaltyType_Ljava_lang_String_Handler")]
			set {
				if (id_setAppLoyaltyType_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppLoyaltyType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppLoyaltyType", "(Ljava/lang/String;)V");
				// The argument's local reference is released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (this.GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppLoyaltyType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppLoyaltyType", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the AppLoyaltyType getter callback after the first request.
		/// </summary>
		static Delegate GetGetAppLoyaltyTypeHandler ()
		{
			if (cb_getAppLoyaltyType == null)
				cb_getAppLoyaltyType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppLoyaltyType);
			return cb_getAppLoyaltyType;
		}

		/// <summary>
		/// Converts the managed property value into a Java string returned to the caller.
		/// </summary>
		static IntPtr n_GetAppLoyaltyType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppLoyaltyType);
		}

		/// <summary>
		/// Lazily creates and stores the setter callback delegate.
		/// </summary>
		static Delegate GetSetAppLoyaltyType_Ljava_lang_String_Handler ()
		{
			if (cb_setAppLoyaltyType_Ljava_lang_String_ == null)
				cb_setAppLoyaltyType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppLoyaltyType_Ljava_lang_String_);
			return cb_setAppLoyaltyType_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the borrowed Java string and stores it through the managed setter.
		/// </summary>
		static void n_SetAppLoyaltyType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appLoyaltyType)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appLoyaltyType = JNIEnv.GetString (native_appLoyaltyType, JniHandleOwnership.DoNotTransfer);
			__this.AppLoyaltyType = appLoyaltyType;
		}

		/// <summary>
		/// Wraps getAppStatus and setAppStatus; the status stays an uninterpreted string here.
		/// </summary>
		public virtual unsafe string AppStatus {
			[global::Android.Runtime.RegisterAttribute ("getAppStatus", "()Ljava/lang/String;", "GetGetAppStatusHandler")]
			get {
				if (id_getAppStatus == IntPtr.Zero)
					id_getAppStatus = JNIEnv.GetMethodID (class_ref, "getAppStatus", "()Ljava/lang/String;");
				// The exact-type check routes subclass instances to the non-virtual call, which
				// avoids re-entering managed overrides.
				if (this.GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppStatus), JniHandleOwnership.TransferLocalRef);
				else {
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppStatus", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setAppStatus", "(Ljava/lang/String;)V", "GetSetAppStatus_Ljava_lang_String_Handler")]
			set {
				if (id_setAppStatus_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppStatus", "(Ljava/lang/String;)V");
				// The Java string created for the argument is deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (this.GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppStatus_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppStatus", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the cached delegate over n_GetAppStatus, creating it only once.
		/// </summary>
		static Delegate GetGetAppStatusHandler ()
		{
			if (cb_getAppStatus == null)
				cb_getAppStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppStatus);
			return cb_getAppStatus;
		}

		/// <summary>
		/// Returns the managed status as a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetAppStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppStatus);
		}

		/// <summary>
		/// Creates the setter callback delegate on first request and caches it.
		/// </summary>
		static Delegate GetSetAppStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setAppStatus_Ljava_lang_String_ == null)
				cb_setAppStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppStatus_Ljava_lang_String_);
			return cb_setAppStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the virtual AppStatus setter.
		/// </summary>
		static void n_SetAppStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appStatus)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appStatus = JNIEnv.GetString (native_appStatus, JniHandleOwnership.DoNotTransfer);
			__this.AppStatus = appStatus;
		}

		/// <summary>
		/// Wraps getApplicationCryptogram and setApplicationCryptogram. The value crosses JNI only
		/// as a String, with no decoding or checking here.
		/// </summary>
		public virtual unsafe string ApplicationCryptogram {
			[global::Android.Runtime.RegisterAttribute ("getApplicationCryptogram", "()Ljava/lang/String;", "GetGetApplicationCryptogramHandler")]
			get {
				if (id_getApplicationCryptogram == IntPtr.Zero)
					id_getApplicationCryptogram = JNIEnv.GetMethodID (class_ref, "getApplicationCryptogram", "()Ljava/lang/String;");
				// Subclass instances use the ThresholdClass non-virtual branch; exact instances
				// use the cached ID.
				if (this.GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApplicationCryptogram), JniHandleOwnership.TransferLocalRef);
				else {
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationCryptogram", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setApplicationCryptogram", "(Ljava/lang/String;)V", "GetSetApplicationCryptogram_Ljava_lang_String_Handler")]
			set {
				if (id_setApplicationCryptogram_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationCryptogram_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApplicationCryptogram", "(Ljava/lang/String;)V");
				// The argument's local reference is deleted in finally after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (this.GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApplicationCryptogram_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationCryptogram", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the ApplicationCryptogram getter callback.
		/// </summary>
		static Delegate GetGetApplicationCryptogramHandler ()
		{
			if (cb_getApplicationCryptogram == null)
				cb_getApplicationCryptogram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationCryptogram);
			return cb_getApplicationCryptogram;
		}

		/// <summary>
		/// Returns the managed cryptogram string to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetApplicationCryptogram (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApplicationCryptogram);
		}

		/// <summary>
		/// Creates the setter callback delegate once and returns the stored instance afterwards.
		/// </summary>
		static Delegate GetSetApplicationCryptogram_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationCryptogram_Ljava_lang_String_ == null)
				cb_setApplicationCryptogram_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationCryptogram_Ljava_lang_String_);
			return cb_setApplicationCryptogram_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes the converted argument to the managed setter without taking ownership of the Java
		/// reference.
		/// </summary>
		static void n_SetApplicationCryptogram_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationCryptogram)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string applicationCryptogram = JNIEnv.GetString (native_applicationCryptogram, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationCryptogram = applicationCryptogram;
		}

		/// <summary>
		/// Lazily wraps n_GetApplicationLabel in a delegate and caches it in
		/// cb_getApplicationLabel, following the same once-only creation as the other handlers.
		/// </summary>
		static Delegate GetGetApplicationLabelHandler ()
		{
			if (cb_getApplicationLabel == null)
				cb_getApplicationLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationLabel);
			return cb_getApplicationLabel;
		}
	}
}
