/*
 * Exposes a Java enum of response statuses to .NET through JNI. Each static property looks up one
 * Java enum constant by its field name and wraps the returned reference as a managed
 * ResponseCodeStatus, while Code and Message call Java getters on a wrapped instance. Every member
 * reaches the Java class through class_ref, which finds the class handle on first use and then
 * reuses it. Each member also keeps its own JNI field or method ID in a static IntPtr that starts
 * at zero and is filled on the first call. ValueOf and Values call the enum's static Java methods,
 * so name lookup and enumeration follow Java enum rules.
 */
using System;
using Android.Runtime;


namespace Com.Jalrania.Android.Sdk.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/ResponseCodeStatus", DoNotGenerateAcw=true)]
	public sealed class ResponseCodeStatus : global::Java.Lang.Enum
	{


		/// <summary>
		/// Holds the JNI field ID of the Java static field read by ApplicationeActivationFail.
		/// IntPtr.Zero means it has not been looked up yet. Once set, it is reused for every later
		/// read, because a field ID stays valid while the Java class stays loaded.
		/// </summary>
		static IntPtr APPLICATIONE_ACTIVATION_FAIL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATIONE_ACTIVATION_FAIL']"
		[global::Android.Runtime.Register ("APPLICATIONE_ACTIVATION_FAIL")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationeActivationFail {
			// Each call does a live JNI read and does not return a managed object kept from an
			// earlier call. Code that compares statuses in a tight loop can read the property once
			// and keep the result in a local.
			get {
				// Only the first call pays for GetStaticFieldID. Two threads arriving together may
				// both do the lookup, and both store the same ID. The name and signature strings
				// must match the Java declaration exactly, spelling included; if they don't, the
				// lookup raises a Java field error instead of returning zero.
				if (APPLICATIONE_ACTIVATION_FAIL_jfieldId == IntPtr.Zero)
					APPLICATIONE_ACTIVATION_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATIONE_ACTIVATION_FAIL", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				// GetStaticObjectField returns a JNI local reference to the constant object. The
				// ID lookup above has already made the JVM initialize the Java class if needed, so
				// the constant exists by the time it is read here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATIONE_ACTIVATION_FAIL_jfieldId);
				// TransferLocalRef hands the local reference to GetObject. GetObject wraps it,
				// through the internal constructor when no managed peer exists yet, and releases
				// the local reference, so repeated reads do not pile up local references on the
				// thread. A zero handle would give null.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ID cache for APPLICATION_DEVICE_NOT_BELONG_TO_BANK, independent of the other slots.
		/// Reading ApplicationeActivationFail does not fill it, so each constant pays for its own
		/// first lookup.
		/// </summary>
		static IntPtr APPLICATION_DEVICE_NOT_BELONG_TO_BANK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_DEVICE_NOT_BELONG_TO_BANK']"
		[global::Android.Runtime.Register ("APPLICATION_DEVICE_NOT_BELONG_TO_BANK")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationDeviceNotBelongToBank {
			get {
				if (APPLICATION_DEVICE_NOT_BELONG_TO_BANK_jfieldId == IntPtr.Zero)
					APPLICATION_DEVICE_NOT_BELONG_TO_BANK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_DEVICE_NOT_BELONG_TO_BANK", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_DEVICE_NOT_BELONG_TO_BANK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Stays IntPtr.Zero until ApplicationDeviceUdidMissing is first read, and is never reset
		/// afterwards. If the lookup throws, the assignment never happens, so the slot stays zero
		/// and the next read tries again.
		/// </summary>
		static IntPtr APPLICATION_DEVICE_UDID_MISSING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_DEVICE_UDID_MISSING']"
		[global::Android.Runtime.Register ("APPLICATION_DEVICE_UDID_MISSING")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationDeviceUdidMissing {
			get {
				if (APPLICATION_DEVICE_UDID_MISSING_jfieldId == IntPtr.Zero)
					APPLICATION_DEVICE_UDID_MISSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_DEVICE_UDID_MISSING", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_DEVICE_UDID_MISSING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_DEVICE_UDID_NOT_MATCH. The signature passed with the
		/// lookup names the enum class itself as the field's type. If the Java package moves, that
		/// string and the name in class_ref must be changed together.
		/// </summary>
		static IntPtr APPLICATION_DEVICE_UDID_NOT_MATCH_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_DEVICE_UDID_NOT_MATCH']"
		[global::Android.Runtime.Register ("APPLICATION_DEVICE_UDID_NOT_MATCH")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationDeviceUdidNotMatch {
			get {
				if (APPLICATION_DEVICE_UDID_NOT_MATCH_jfieldId == IntPtr.Zero)
					APPLICATION_DEVICE_UDID_NOT_MATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_DEVICE_UDID_NOT_MATCH", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_DEVICE_UDID_NOT_MATCH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_DEVICE_UDID_NOT_UNIQUE. Properties appear here in alphabetical
		/// order of their Java names, not in Java declaration order, so a property's position says
		/// nothing about the constant's Ordinal().
		/// </summary>
		static IntPtr APPLICATION_DEVICE_UDID_NOT_UNIQUE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_DEVICE_UDID_NOT_UNIQUE']"
		[global::Android.Runtime.Register ("APPLICATION_DEVICE_UDID_NOT_UNIQUE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationDeviceUdidNotUnique {
			get {
				if (APPLICATION_DEVICE_UDID_NOT_UNIQUE_jfieldId == IntPtr.Zero)
					APPLICATION_DEVICE_UDID_NOT_UNIQUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_DEVICE_UDID_NOT_UNIQUE", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_DEVICE_UDID_NOT_UNIQUE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_HOST_BATCH_UPLOAD_FAILED. The Register attribute below
		/// keeps the Java spelling that the binding maps to, while the managed property uses a
		/// PascalCase form of the same words.
		/// </summary>
		static IntPtr APPLICATION_HOST_BATCH_UPLOAD_FAILED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_HOST_BATCH_UPLOAD_FAILED']"
		[global::Android.Runtime.Register ("APPLICATION_HOST_BATCH_UPLOAD_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationHostBatchUploadFailed {
			get {
				if (APPLICATION_HOST_BATCH_UPLOAD_FAILED_jfieldId == IntPtr.Zero)
					APPLICATION_HOST_BATCH_UPLOAD_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_HOST_BATCH_UPLOAD_FAILED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_HOST_BATCH_UPLOAD_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_HOST_DOWN. To test which constant a status holds, compare Name()
		/// or Ordinal() from the Java enum base, or compare Code, rather than the identity of the
		/// managed wrapper object.
		/// </summary>
		static IntPtr APPLICATION_HOST_DOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_HOST_DOWN']"
		[global::Android.Runtime.Register ("APPLICATION_HOST_DOWN")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationHostDown {
			get {
				if (APPLICATION_HOST_DOWN_jfieldId == IntPtr.Zero)
					APPLICATION_HOST_DOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_HOST_DOWN", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_HOST_DOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_HOST_ERROR. The stored value is a JNI field ID, not an
		/// object reference, so it is never deleted or released; it simply stays for the life of
		/// the process.
		/// </summary>
		static IntPtr APPLICATION_HOST_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_HOST_ERROR']"
		[global::Android.Runtime.Register ("APPLICATION_HOST_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationHostError {
			get {
				if (APPLICATION_HOST_ERROR_jfieldId == IntPtr.Zero)
					APPLICATION_HOST_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_HOST_ERROR", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_HOST_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_HOST_RESPONSE_TIMEOUT. Every getter in this class repeats the same
		/// pattern, so any change to how constants are read has to be made in each of them.
		/// </summary>
		static IntPtr APPLICATION_HOST_RESPONSE_TIMEOUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_HOST_RESPONSE_TIMEOUT']"
		[global::Android.Runtime.Register ("APPLICATION_HOST_RESPONSE_TIMEOUT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationHostResponseTimeout {
			get {
				if (APPLICATION_HOST_RESPONSE_TIMEOUT_jfieldId == IntPtr.Zero)
					APPLICATION_HOST_RESPONSE_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_HOST_RESPONSE_TIMEOUT", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_HOST_RESPONSE_TIMEOUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_INVALID_PAGINATION. Like every slot here it is static, so
		/// all instances and all threads share one value.
		/// </summary>
		static IntPtr APPLICATION_INVALID_PAGINATION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_INVALID_PAGINATION']"
		[global::Android.Runtime.Register ("APPLICATION_INVALID_PAGINATION")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationInvalidPagination {
			get {
				if (APPLICATION_INVALID_PAGINATION_jfieldId == IntPtr.Zero)
					APPLICATION_INVALID_PAGINATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_INVALID_PAGINATION", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_INVALID_PAGINATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT. A constant added on the Java side needs
		/// a new slot and getter in this same pattern. Without them, only Values() would return it.
		/// </summary>
		static IntPtr APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT']"
		[global::Android.Runtime.Register ("APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationLoginFailFinalAttempt {
			get {
				if (APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT_jfieldId == IntPtr.Zero)
					APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_MERCHANT_NON_EXISTENCE. A wrong name string in the lookup
		/// shows up only at runtime, on the first read of ApplicationMerchantNonExistence, not at
		/// build time.
		/// </summary>
		static IntPtr APPLICATION_MERCHANT_NON_EXISTENCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_MERCHANT_NON_EXISTENCE']"
		[global::Android.Runtime.Register ("APPLICATION_MERCHANT_NON_EXISTENCE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationMerchantNonExistence {
			get {
				if (APPLICATION_MERCHANT_NON_EXISTENCE_jfieldId == IntPtr.Zero)
					APPLICATION_MERCHANT_NON_EXISTENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MERCHANT_NON_EXISTENCE", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MERCHANT_NON_EXISTENCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_MOBILE_USER_ACCOUNT_LOCKED. The returned object's Code and Message
		/// come from the Java constant; this getter computes neither of them.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_MOBILE_USER_ACCOUNT_LOCKED']"
		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_ACCOUNT_LOCKED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationMobileUserAccountLocked {
			get {
				if (APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_ACCOUNT_LOCKED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_MOBILE_USER_ACTIVATION_FAILED. After the first call, a
		/// read costs one JNI field read plus the wrapper step; the first read also adds the ID
		/// lookup.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_ACTIVATION_FAILED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_MOBILE_USER_ACTIVATION_FAILED']"
		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_ACTIVATION_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationMobileUserActivationFailed {
			get {
				if (APPLICATION_MOBILE_USER_ACTIVATION_FAILED_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_ACTIVATION_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_ACTIVATION_FAILED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_ACTIVATION_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_MOBILE_USER_IS_NOT_ACTIVE. The getter takes no lock: the check and
		/// the assignment can interleave between threads, but every thread that looks the ID up
		/// stores the same value.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_IS_NOT_ACTIVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_MOBILE_USER_IS_NOT_ACTIVE']"
		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_IS_NOT_ACTIVE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationMobileUserIsNotActive {
			get {
				if (APPLICATION_MOBILE_USER_IS_NOT_ACTIVE_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_IS_NOT_ACTIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_IS_NOT_ACTIVE", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_IS_NOT_ACTIVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION. The
		/// property name is long, but the Java field name in the lookup string is what must match
		/// the Java enum.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION']"
		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationMobileUserNoVoidAndSettlementPermission {
			get {
				if (APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE. It is only written inside its own
		/// getter, so no other member of this class can reach a stale or foreign ID through it.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE']"
		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationMobileUserOldPasswordReuse {
			get {
				if (APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_NOTIFICATION_SERVICE_DOWN. Reading it through class_ref
		/// ties this lookup to the one cached class handle, so no extra FindClass call happens per
		/// constant.
		/// </summary>
		static IntPtr APPLICATION_NOTIFICATION_SERVICE_DOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_NOTIFICATION_SERVICE_DOWN']"
		[global::Android.Runtime.Register ("APPLICATION_NOTIFICATION_SERVICE_DOWN")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationNotificationServiceDown {
			get {
				if (APPLICATION_NOTIFICATION_SERVICE_DOWN_jfieldId == IntPtr.Zero)
					APPLICATION_NOTIFICATION_SERVICE_DOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_NOTIFICATION_SERVICE_DOWN", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_NOTIFICATION_SERVICE_DOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_PIN_LENGTH. The getter returns only the constant; it carries no
		/// length value of its own. What it reports to callers comes through Code and Message.
		/// </summary>
		static IntPtr APPLICATION_PIN_LENGTH_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_PIN_LENGTH']"
		[global::Android.Runtime.Register ("APPLICATION_PIN_LENGTH")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationPinLength {
			get {
				if (APPLICATION_PIN_LENGTH_jfieldId == IntPtr.Zero)
					APPLICATION_PIN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_PIN_LENGTH", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_PIN_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_READER_NOT_KEY_INJECTED. Zero is the only value that means
		/// "not looked up". A successful JNI lookup never returns zero, so the check below cannot
		/// loop.
		/// </summary>
		static IntPtr APPLICATION_READER_NOT_KEY_INJECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_READER_NOT_KEY_INJECTED']"
		[global::Android.Runtime.Register ("APPLICATION_READER_NOT_KEY_INJECTED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationReaderNotKeyInjected {
			get {
				if (APPLICATION_READER_NOT_KEY_INJECTED_jfieldId == IntPtr.Zero)
					APPLICATION_READER_NOT_KEY_INJECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_READER_NOT_KEY_INJECTED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_READER_NOT_KEY_INJECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_READER_NOT_LINKED_TO_MERCHANT. Renaming the managed property is
		/// harmless to the JNI side. Changing the string in the lookup or the Register attribute
		/// breaks the link to the Java field.
		/// </summary>
		static IntPtr APPLICATION_READER_NOT_LINKED_TO_MERCHANT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_READER_NOT_LINKED_TO_MERCHANT']"
		[global::Android.Runtime.Register ("APPLICATION_READER_NOT_LINKED_TO_MERCHANT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationReaderNotLinkedToMerchant {
			get {
				if (APPLICATION_READER_NOT_LINKED_TO_MERCHANT_jfieldId == IntPtr.Zero)
					APPLICATION_READER_NOT_LINKED_TO_MERCHANT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_READER_NOT_LINKED_TO_MERCHANT", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_READER_NOT_LINKED_TO_MERCHANT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_READER_SUSPENDED. Each getter in this class handles the
		/// JNI local reference the same way, handing ownership to GetObject, so none of them needs
		/// a try/finally.
		/// </summary>
		static IntPtr APPLICATION_READER_SUSPENDED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_READER_SUSPENDED']"
		[global::Android.Runtime.Register ("APPLICATION_READER_SUSPENDED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationReaderSuspended {
			get {
				if (APPLICATION_READER_SUSPENDED_jfieldId == IntPtr.Zero)
					APPLICATION_READER_SUSPENDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_READER_SUSPENDED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_READER_SUSPENDED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_SYSTEM_DOWN. Like every getter here, ApplicationSystemDown has no
		/// setter, because a Java enum constant cannot be reassigned.
		/// </summary>
		static IntPtr APPLICATION_SYSTEM_DOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_SYSTEM_DOWN']"
		[global::Android.Runtime.Register ("APPLICATION_SYSTEM_DOWN")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationSystemDown {
			get {
				if (APPLICATION_SYSTEM_DOWN_jfieldId == IntPtr.Zero)
					APPLICATION_SYSTEM_DOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_SYSTEM_DOWN", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_SYSTEM_DOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_TERMINAL_IS_INACTIVE. It is filled lazily, so an app that
		/// never reads this property never resolves this field.
		/// </summary>
		static IntPtr APPLICATION_TERMINAL_IS_INACTIVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_TERMINAL_IS_INACTIVE']"
		[global::Android.Runtime.Register ("APPLICATION_TERMINAL_IS_INACTIVE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationTerminalIsInactive {
			get {
				if (APPLICATION_TERMINAL_IS_INACTIVE_jfieldId == IntPtr.Zero)
					APPLICATION_TERMINAL_IS_INACTIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TERMINAL_IS_INACTIVE", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TERMINAL_IS_INACTIVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_TRANSACTION_BATCH_NOT_READY.
		/// ValueOf("APPLICATION_TRANSACTION_BATCH_NOT_READY") reaches the same Java constant
		/// through a different JNI path, without using this slot.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_BATCH_NOT_READY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_TRANSACTION_BATCH_NOT_READY']"
		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_BATCH_NOT_READY")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationTransactionBatchNotReady {
			get {
				if (APPLICATION_TRANSACTION_BATCH_NOT_READY_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_BATCH_NOT_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_BATCH_NOT_READY", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_BATCH_NOT_READY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_TRANSACTION_ERROR. The type signature string must keep the
		/// leading L and the trailing semicolon of the JNI object-type form, or the lookup fails.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_TRANSACTION_ERROR']"
		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationTransactionError {
			get {
				if (APPLICATION_TRANSACTION_ERROR_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_ERROR", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT. This slot and the two
		/// after it are separate; reading one of these limit statuses does not resolve the others.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT']"
		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationTransactionMobileUserMaxDailyLimit {
			get {
				if (APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT, filled on the
		/// first read of ApplicationTransactionMobileUserMaxMonthlyLimit and reused after that.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT']"
		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationTransactionMobileUserMaxMonthlyLimit {
			get {
				if (APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT. The constant carries no
		/// amount; any limit value would come from the Java side through Code or Message.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT']"
		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationTransactionMobileUserMaxPerLimit {
			get {
				if (APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL. As with the other slots,
		/// it holds an ID local to the current JVM and has no meaning outside this process.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL']"
		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationTransactionSendReceiptEmail {
			get {
				if (APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER. This is the last
		/// APPLICATION_ constant in the alphabetical run; the ERROR_ group follows.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER']"
		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ApplicationTransactionSendReceiptPhoneNumber {
			get {
				if (APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for ERROR_CLIENT_DISCONNECTED. The ERROR_ prefix is part of the Java field
		/// name, and the lookup string must keep it.
		/// </summary>
		static IntPtr ERROR_CLIENT_DISCONNECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_CLIENT_DISCONNECTED']"
		[global::Android.Runtime.Register ("ERROR_CLIENT_DISCONNECTED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorClientDisconnected {
			get {
				if (ERROR_CLIENT_DISCONNECTED_jfieldId == IntPtr.Zero)
					ERROR_CLIENT_DISCONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CLIENT_DISCONNECTED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CLIENT_DISCONNECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for ERROR_CONNECTION_TIMED_OUT. A failed lookup here throws from the getter and
		/// the slot stays zero, so callers see the error on every read until the Java class
		/// matches.
		/// </summary>
		static IntPtr ERROR_CONNECTION_TIMED_OUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_CONNECTION_TIMED_OUT']"
		[global::Android.Runtime.Register ("ERROR_CONNECTION_TIMED_OUT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorConnectionTimedOut {
			get {
				if (ERROR_CONNECTION_TIMED_OUT_jfieldId == IntPtr.Zero)
					ERROR_CONNECTION_TIMED_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CONNECTION_TIMED_OUT", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CONNECTION_TIMED_OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for ERROR_DURING_ENCRYPTION_OR_DECRYPTION. The getter only reads the
		/// constant; it performs no encryption or decryption itself.
		/// </summary>
		static IntPtr ERROR_DURING_ENCRYPTION_OR_DECRYPTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_DURING_ENCRYPTION_OR_DECRYPTION']"
		[global::Android.Runtime.Register ("ERROR_DURING_ENCRYPTION_OR_DECRYPTION")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorDuringEncryptionOrDecryption {
			get {
				if (ERROR_DURING_ENCRYPTION_OR_DECRYPTION_jfieldId == IntPtr.Zero)
					ERROR_DURING_ENCRYPTION_OR_DECRYPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_DURING_ENCRYPTION_OR_DECRYPTION", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_DURING_ENCRYPTION_OR_DECRYPTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for ERROR_HELP_MESSAGE. The text a caller would show comes from the Message
		/// property of the returned object, which calls Java getMessage.
		/// </summary>
		static IntPtr ERROR_HELP_MESSAGE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_HELP_MESSAGE']"
		[global::Android.Runtime.Register ("ERROR_HELP_MESSAGE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorHelpMessage {
			get {
				if (ERROR_HELP_MESSAGE_jfieldId == IntPtr.Zero)
					ERROR_HELP_MESSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_HELP_MESSAGE", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_HELP_MESSAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED. Like the other slots, it is
		/// written at most once per successful lookup and only read after that.
		/// </summary>
		static IntPtr ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED']"
		[global::Android.Runtime.Register ("ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorLoginTokenCouldNotBeCreated {
			get {
				if (ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED_jfieldId == IntPtr.Zero)
					ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for ERROR_LOGIN_TOKEN_EXPIRED. The three ERROR_LOGIN_TOKEN_ constants have
		/// separate slots and separate Java fields.
		/// </summary>
		static IntPtr ERROR_LOGIN_TOKEN_EXPIRED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_LOGIN_TOKEN_EXPIRED']"
		[global::Android.Runtime.Register ("ERROR_LOGIN_TOKEN_EXPIRED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorLoginTokenExpired {
			get {
				if (ERROR_LOGIN_TOKEN_EXPIRED_jfieldId == IntPtr.Zero)
					ERROR_LOGIN_TOKEN_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOGIN_TOKEN_EXPIRED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_LOGIN_TOKEN_EXPIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for ERROR_LOGIN_TOKEN_MISMATCH. Comparing a status with
		/// ErrorLoginTokenMismatch by Name() or Ordinal() works whatever order the properties are
		/// listed in.
		/// </summary>
		static IntPtr ERROR_LOGIN_TOKEN_MISMATCH_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_LOGIN_TOKEN_MISMATCH']"
		[global::Android.Runtime.Register ("ERROR_LOGIN_TOKEN_MISMATCH")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorLoginTokenMismatch {
			get {
				if (ERROR_LOGIN_TOKEN_MISMATCH_jfieldId == IntPtr.Zero)
					ERROR_LOGIN_TOKEN_MISMATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOGIN_TOKEN_MISMATCH", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_LOGIN_TOKEN_MISMATCH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for ERROR_METHOD_INVOCATION_ERROR. The managed name ErrorMethodInvocationError is
		/// a plain PascalCase form of the Java name, repeated words included.
		/// </summary>
		static IntPtr ERROR_METHOD_INVOCATION_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_METHOD_INVOCATION_ERROR']"
		[global::Android.Runtime.Register ("ERROR_METHOD_INVOCATION_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorMethodInvocationError {
			get {
				if (ERROR_METHOD_INVOCATION_ERROR_jfieldId == IntPtr.Zero)
					ERROR_METHOD_INVOCATION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_METHOD_INVOCATION_ERROR", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_METHOD_INVOCATION_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for ERROR_PAYMENT_CARD_ERROR. The property returns an enum constant;
		/// reading it does not contact any card or reader.
		/// </summary>
		static IntPtr ERROR_PAYMENT_CARD_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_PAYMENT_CARD_ERROR']"
		[global::Android.Runtime.Register ("ERROR_PAYMENT_CARD_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorPaymentCardError {
			get {
				if (ERROR_PAYMENT_CARD_ERROR_jfieldId == IntPtr.Zero)
					ERROR_PAYMENT_CARD_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_PAYMENT_CARD_ERROR", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_PAYMENT_CARD_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED. As elsewhere, a Java exception
		/// raised during the field read surfaces from the getter as a managed exception.
		/// </summary>
		static IntPtr ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED']"
		[global::Android.Runtime.Register ("ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorPaymentCardNoApplicationSelected {
			get {
				if (ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED_jfieldId == IntPtr.Zero)
					ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for ERROR_READER_ID_DOES_NOT_EXIST. The lookup depends on class_ref having
		/// found the class; if FindClass fails, this slot is never reached.
		/// </summary>
		static IntPtr ERROR_READER_ID_DOES_NOT_EXIST_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_READER_ID_DOES_NOT_EXIST']"
		[global::Android.Runtime.Register ("ERROR_READER_ID_DOES_NOT_EXIST")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorReaderIdDoesNotExist {
			get {
				if (ERROR_READER_ID_DOES_NOT_EXIST_jfieldId == IntPtr.Zero)
					ERROR_READER_ID_DOES_NOT_EXIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_READER_ID_DOES_NOT_EXIST", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_READER_ID_DOES_NOT_EXIST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for ERROR_SERVICE_NOT_FOUND. It refers to a Java enum field; it does not look up
		/// Android services.
		/// </summary>
		static IntPtr ERROR_SERVICE_NOT_FOUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_SERVICE_NOT_FOUND']"
		[global::Android.Runtime.Register ("ERROR_SERVICE_NOT_FOUND")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorServiceNotFound {
			get {
				if (ERROR_SERVICE_NOT_FOUND_jfieldId == IntPtr.Zero)
					ERROR_SERVICE_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_SERVICE_NOT_FOUND", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_SERVICE_NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for ERROR_THREAD_INTERRUPTED. Reading the constant does not interrupt or
		/// inspect any thread; it only returns the enum value.
		/// </summary>
		static IntPtr ERROR_THREAD_INTERRUPTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_THREAD_INTERRUPTED']"
		[global::Android.Runtime.Register ("ERROR_THREAD_INTERRUPTED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorThreadInterrupted {
			get {
				if (ERROR_THREAD_INTERRUPTED_jfieldId == IntPtr.Zero)
					ERROR_THREAD_INTERRUPTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_THREAD_INTERRUPTED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_THREAD_INTERRUPTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for ERROR_THREAD_LIMIT_REACHED. The getter allocates only the wrapper lookup and
		/// releases its JNI local reference, so it adds no lasting load on the calling thread.
		/// </summary>
		static IntPtr ERROR_THREAD_LIMIT_REACHED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_THREAD_LIMIT_REACHED']"
		[global::Android.Runtime.Register ("ERROR_THREAD_LIMIT_REACHED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorThreadLimitReached {
			get {
				if (ERROR_THREAD_LIMIT_REACHED_jfieldId == IntPtr.Zero)
					ERROR_THREAD_LIMIT_REACHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_THREAD_LIMIT_REACHED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_THREAD_LIMIT_REACHED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED, the last ERROR_ constant in
		/// the alphabetical run.
		/// </summary>
		static IntPtr ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED']"
		[global::Android.Runtime.Register ("ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ErrorTransactionTransferObjectExpired {
			get {
				if (ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED_jfieldId == IntPtr.Zero)
					ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for HOST_REJECTED. This name has no APPLICATION_ or ERROR_ prefix, and the lookup
		/// uses it exactly as the Java field is declared.
		/// </summary>
		static IntPtr HOST_REJECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='HOST_REJECTED']"
		[global::Android.Runtime.Register ("HOST_REJECTED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus HostRejected {
			get {
				if (HOST_REJECTED_jfieldId == IntPtr.Zero)
					HOST_REJECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HOST_REJECTED", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HOST_REJECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for INITIALIZATION_ERROR. This is the constant itself, not a signal from
		/// this binding: failures inside these getters surface as exceptions, not as this value.
		/// </summary>
		static IntPtr INITIALIZATION_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='INITIALIZATION_ERROR']"
		[global::Android.Runtime.Register ("INITIALIZATION_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus InitializationError {
			get {
				if (INITIALIZATION_ERROR_jfieldId == IntPtr.Zero)
					INITIALIZATION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INITIALIZATION_ERROR", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INITIALIZATION_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for LTWK_KEY_DOWNLOAD_ERROR. The lookup uses the Java field name exactly as
		/// written, prefix included.
		/// </summary>
		static IntPtr LTWK_KEY_DOWNLOAD_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='LTWK_KEY_DOWNLOAD_ERROR']"
		[global::Android.Runtime.Register ("LTWK_KEY_DOWNLOAD_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus LtwkKeyDownloadError {
			get {
				if (LTWK_KEY_DOWNLOAD_ERROR_jfieldId == IntPtr.Zero)
					LTWK_KEY_DOWNLOAD_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LTWK_KEY_DOWNLOAD_ERROR", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LTWK_KEY_DOWNLOAD_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for SESSION_TIMED_OUT, filled lazily like every other slot in this class.
		/// </summary>
		static IntPtr SESSION_TIMED_OUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='SESSION_TIMED_OUT']"
		[global::Android.Runtime.Register ("SESSION_TIMED_OUT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus SessionTimedOut {
			get {
				if (SESSION_TIMED_OUT_jfieldId == IntPtr.Zero)
					SESSION_TIMED_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_TIMED_OUT", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SESSION_TIMED_OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for SUCCESS. This class treats SUCCESS no differently from the error constants.
		/// Callers that branch on success compare a status with the Success property, for example
		/// by Name() equal to "SUCCESS".
		/// </summary>
		static IntPtr SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='SUCCESS']"
		[global::Android.Runtime.Register ("SUCCESS")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus Success {
			get {
				if (SUCCESS_jfieldId == IntPtr.Zero)
					SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field-ID slot for UNHANDLED_ERROR, the last constant getter in this class. The
		/// class-handle and method members follow.
		/// </summary>
		static IntPtr UNHANDLED_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/field[@name='UNHANDLED_ERROR']"
		[global::Android.Runtime.Register ("UNHANDLED_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus UnhandledError {
			get {
				if (UNHANDLED_ERROR_jfieldId == IntPtr.Zero)
					UNHANDLED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNHANDLED_ERROR", "Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNHANDLED_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Global reference to the Java class, filled by JNIEnv.FindClass on the first read of
		/// class_ref and reused after that. Every ID lookup and static call in this class depends
		/// on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every member calls this before touching JNI, so it must stay valid for the whole
		/// process. Each call goes through FindClass with the ref argument, which only searches
		/// while java_class_handle is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The slash-separated name must match the Java class exactly. If the class cannot
				// be found, the call throws, and every property and method here fails the same
				// way.
				return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/ResponseCodeStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this binding stands for. The base pairs
		/// it with ThresholdType when choosing how to invoke Java methods for this managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that matches ThresholdClass. Because the class is sealed, no subclass
		/// can change this pairing.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ResponseCodeStatus); }
		}

		/// <summary>
		/// Used by GetObject and GetArray to wrap an existing Java reference. With
		/// TransferLocalRef, as used throughout this class, the wrapper takes over the given
		/// reference. There is no public constructor, since Java enum constants cannot be created
		/// from outside the enum.
		/// </summary>
		internal ResponseCodeStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method-ID cache for the Java instance method getCode. One ID serves every constant,
		/// because method IDs belong to the class, not to an instance.
		/// </summary>
		static IntPtr id_getCode;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/method[@name='getCode' and count(parameter)=0]"
		public string Code {
			// Maps the getter to Java getCode, which takes no arguments and returns a String, as
			// the signature string says.
			[global::Android.Runtime.Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
			get {
				// GetMethodID looks up an instance method, unlike the static field lookups above.
				// The lazy zero check works the same way, and a concurrent lookup stores the same
				// ID.
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");

				// CallObjectMethod invokes getCode on this instance's Handle. GetString copies the
				// Java string into a .NET string and, with TransferLocalRef, frees the local
				// reference. A Java exception thrown by getCode surfaces here as a managed
				// exception.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method-ID cache for the Java instance method getMessage, shared by all constants in the
		/// same way as id_getCode.
		/// </summary>
		static IntPtr id_getMessage;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/method[@name='getMessage' and count(parameter)=0]"
		public string Message {
			// Maps the getter to Java getMessage with signature ()Ljava/lang/String;. The managed
			// property is named Message and follows the same Register pattern as Code.
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				// Lazily resolves getMessage on first use. If the Java class lacks the method or
				// its signature differs, the lookup throws and the ID stays zero.
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");

				// Same call-and-convert path as Code: the Java string comes back as a local
				// reference and is copied into a .NET string before that reference is freed.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the static method ID of Java valueOf(String), filled on the first ValueOf
		/// call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus ValueOf (string name)
		{
			// Uses GetStaticMethodID because valueOf is static on the enum class. The signature
			// must name both the String parameter and the enum return type.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
			// NewString makes a Java copy of name as a local reference. That reference must be
			// freed, which the finally block does even when valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Holds one JNI argument slot on the stack. stackalloc is why the method is marked
				// unsafe; the slot lives only until the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// Java's valueOf returns the constant whose declared name equals the string
				// exactly, case-sensitive. An unknown name makes Java throw
				// IllegalArgumentException, and a null name throws NullPointerException; both
				// surface as managed exceptions. Example: ValueOf("SUCCESS") yields the same Java
				// constant as Success, while ValueOf("Success") throws.
				global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the Java string created for the argument. The result was already wrapped
				// with TransferLocalRef, so only this one local reference is left to release.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cache for the static method ID of Java values(), filled on the first Values call.
		/// </summary>
		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ResponseCodeStatus']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus[] Values ()
		{
			// Lazy lookup of values(), whose signature returns an array of the enum type. This
			// lookup is separate from the per-field slots above.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/bean/ResponseCodeStatus;");
			// Java values() returns a new array in declaration order on each call. GetArray builds
			// a managed array of wrappers from it and frees the array's local reference. The
			// element at index i has Ordinal() equal to i, which can differ from the alphabetical
			// order of the properties above.
			return (global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Bean.ResponseCodeStatus));
		}

	}
}
