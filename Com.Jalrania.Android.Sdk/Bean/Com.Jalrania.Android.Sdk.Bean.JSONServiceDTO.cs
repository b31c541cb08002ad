/*
 * Exposes a Java data-transfer class to C# through JNI. String constants mirror Java constants,
 * and two static properties read Java static Integer fields by resolving field IDs against the
 * cached class reference. The public constructor either creates the Java object directly or, for a
 * managed subclass, creates a Java instance of the subclass's own peer type. One callback path
 * lets Java call a getter back into the managed object and receive a Java string. The long run of
 * static fields caches per-member JNI method IDs and callback delegates; each stays zero or null
 * until its first lookup and is then shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/JSONServiceDTO", DoNotGenerateAcw=true)]
	public partial class JSONServiceDTO : global::Java.Lang.Object {
		/// <summary>
		/// A C# const is copied into each calling assembly at compile time, so changing this string
		/// only reaches callers after they rebuild. The Register attribute links it to the Java
		/// field of the same name.
		/// </summary>
		[Register ("SERVICE_CONTRACT_VERSION")]
		public const string ServiceContractVersion = "1.5.0";
		/// <summary>
		/// Cached JNI field ID for the Java static field. IntPtr.Zero means it has not been looked
		/// up yet, and the getter below fills it on first access.
		/// </summary>
		static IntPtr TRANSACTION_TYPE_GOODS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='TRANSACTION_TYPE_GOODS']"
		[Register ("TRANSACTION_TYPE_GOODS")]
		public  static global::Java.Lang.Integer TransactionTypeGoods {
			// The field ID is resolved only once. Every later read reuses it and fetches the
			// current value again, so a value that changes on the Java side is still seen.
			get {
				// Compare against IntPtr.Zero rather than a separate flag, because the ID itself
				// records whether the lookup has happened.
				if (TRANSACTION_TYPE_GOODS_jfieldId == IntPtr.Zero)
					TRANSACTION_TYPE_GOODS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSACTION_TYPE_GOODS", "Ljava/lang/Integer;");
				// The signature Ljava/lang/Integer; says the Java field holds a boxed Integer
				// object reference, not a primitive int. That is why the managed type is
				// Java.Lang.Integer rather than int.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRANSACTION_TYPE_GOODS_jfieldId);
				// TransferLocalRef gives the local JNI reference returned by GetStaticObjectField
				// to the wrapper, which then owns it, so this getter does not release it itself.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Lazily filled field ID for TRANSACTION_TYPE_SERVICES, following the same
		/// zero-means-unresolved rule as the goods field above.
		/// </summary>
		static IntPtr TRANSACTION_TYPE_SERVICES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='TRANSACTION_TYPE_SERVICES']"
		[Register ("TRANSACTION_TYPE_SERVICES")]
		public  static global::Java.Lang.Integer TransactionTypeServices {
			// Each call returns a wrapper for whatever Integer object the Java static field holds
			// at that moment.
			get {
				// The field ID is looked up on the first read only, against the same class_ref as
				// the goods field.
				if (TRANSACTION_TYPE_SERVICES_jfieldId == IntPtr.Zero)
					TRANSACTION_TYPE_SERVICES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSACTION_TYPE_SERVICES", "Ljava/lang/Integer;");
				// Reads the object reference through the cached ID. The descriptor string used in
				// the lookup must match the Java field's declared type, or the lookup fails.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRANSACTION_TYPE_SERVICES_jfieldId);
				// Ownership of the local reference moves to the returned wrapper, as in
				// TransactionTypeGoods.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A compile-time copy of the Java constant, with the same rebuild rule as
		/// ServiceContractVersion.
		/// </summary>
		[Register ("TYPE_APDU")]
		public const string TypeApdu = "APDU";

		/// <summary>
		/// Callers that compare message types against this value get the literal baked in at their
		/// own compile time.
		/// </summary>
		[Register ("TYPE_APP_RESULT")]
		public const string TypeAppResult = "APP_RESULT";

		/// <summary>
		/// The string value has no underscore, although the member name has one. Code matching this
		/// type must use the constant rather than a spelling built from the name.
		/// </summary>
		[Register ("TYPE_APP_SELECTION")]
		public const string TypeAppSelection = "APPSELECTION";

		/// <summary>
		/// Another compile-time string constant, registered under the Java field name
		/// TYPE_TRANSACTION_REQUEST_ID.
		/// </summary>
		[Register ("TYPE_TRANSACTION_REQUEST_ID")]
		public const string TypeTransactionRequestId = "TRANSACTION_REQUEST_ID";
		/// <summary>
		/// Holds the class reference once JNIEnv.FindClass has resolved it. It is passed by ref so
		/// the first call fills it and later calls return it without searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static field lookup, method ID lookup and object creation in this class goes
		/// through this one cached class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The slash-separated name is JNI class-name syntax. It must match the Java
				// package and class exactly, or the lookup fails.
				return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/JSONServiceDTO", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base as the Java class this binding is declared for.
		/// The base uses it together with ThresholdType when deciding how to invoke Java members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. A subclass keeps inheriting this value, which
		/// lets the runtime tell the bound type apart from derived managed types.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (JSONServiceDTO); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists. The transfer argument
		/// says whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected JSONServiceDTO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor. It is resolved on the first direct
		/// construction only.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/constructor[@name='JSONServiceDTO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public JSONServiceDTO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means a handle was
			// already attached during construction. Returning early avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance must be of the subclass's own Java
				// peer type rather than the base class. StartCreateInstance is therefore given the
				// managed runtime Type and the ()V signature.
				if (GetType () != typeof (JSONServiceDTO)) {
					// SetHandle attaches the new local reference to this wrapper and takes
					// ownership of it, before the Java constructor has run.
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					// Creation is split in two: the instance is allocated and attached first, and
					// only then does FinishCreateInstance invoke the ()V constructor on it.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here skips the direct path below, which would otherwise create a
					// second Java object of the base class.
					return;
				}

				// Instances of exactly JSONServiceDTO use the cached <init> method ID on
				// class_ref, looked up the first time such an object is built.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The local reference from StartCreateInstance becomes owned by this wrapper
				// through TransferLocalRef.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the already attached handle, using the
				// same class_ref and method ID that allocated it.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached marshaling delegate for Java calls to getAPDURQCryptoString that are routed into
		/// managed code. Keeping it in a static field keeps the delegate reachable while native
		/// code may still call it.
		/// </summary>
		static Delegate cb_getAPDURQCryptoString;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper on first request and returns that same delegate on every later call,
		/// so native code always holds one stable callback.
		/// </summary>
		static Delegate GetGetAPDURQCryptoStringHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAPDURQCryptoString so that exceptions
			// thrown in managed code pass through the runtime's handling instead of unwinding
			// directly into JNI.
			if (cb_getAPDURQCryptoString == null)
				cb_getAPDURQCryptoString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPDURQCryptoString);
			return cb_getAPDURQCryptoString;
		}

		/// <summary>
		/// Native entry point called from Java. jnienv is the calling thread's JNI environment, and
		/// native__this is the Java object the getter was invoked on.
		/// </summary>
		static IntPtr n_GetAPDURQCryptoString (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller. The
			// lookup returns the managed peer for that Java object.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed APDURQCryptoString property and hands Java a new Java string built
			// from its value.
			return JNIEnv.NewString (__this.APDURQCryptoString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for calling the Java getter from managed code. It stays zero until the
		/// property is first used.
		/// </summary>
		static IntPtr id_getAPDURQCryptoString;
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate slot for the matching setter, used like cb_getAPDURQCryptoString but
		/// taking a Java String argument.
		/// </summary>
		static Delegate cb_setAPDURQCryptoString_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Setter method ID. The Ljava_lang_String_ suffix encodes the single String parameter of
		/// its JNI signature.
		/// </summary>
		static IntPtr id_setAPDURQCryptoString_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The RS cryptogram string uses the same four-slot layout as the RQ one: getter delegate,
		/// setter delegate, getter ID and setter ID.
		/// </summary>
		static Delegate cb_getAPDURSCryptoString;
		static Delegate cb_setAPDURSCryptoString_Ljava_lang_String_;
		/// <summary>
		/// These IDs are resolved against class_ref on first use, like every other id_ field here.
		/// </summary>
		static IntPtr id_getAPDURSCryptoString;
		static IntPtr id_setAPDURSCryptoString_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Only a getter method ID is kept for getType, with no delegate. Its setter ID is declared
		/// further down among the T members.
		/// </summary>
		static IntPtr id_getType;
#pragma warning disable 0169
		/// <summary>
		/// Each member from here on follows one pairing. The cb_ fields cache callback delegates
		/// for Java calls into managed code, and the id_ fields cache method IDs named after the
		/// Java method plus its parameter type. For example, setAid_Ljava_lang_String_ stands for
		/// setAid(String).
		/// </summary>
		static Delegate cb_getActivationCode;
		static Delegate cb_setActivationCode_Ljava_lang_String_;
		static IntPtr id_getActivationCode;
		static IntPtr id_setActivationCode_Ljava_lang_String_;
		static Delegate cb_getAid;
		static Delegate cb_setAid_Ljava_lang_String_;
		static IntPtr id_getAid;
		static IntPtr id_setAid_Ljava_lang_String_;
		static Delegate cb_getAltitude;
		static Delegate cb_setAltitude_Ljava_lang_String_;
		static IntPtr id_getAltitude;
		static IntPtr id_setAltitude_Ljava_lang_String_;
		/// <summary>
		/// Integer-typed members name the boxed java.lang.Integer type in their setter suffix, so
		/// the JNI signature takes an object reference rather than a primitive int.
		/// </summary>
		static Delegate cb_getAmountAuthorisedNumeric;
		static Delegate cb_setAmountAuthorisedNumeric_Ljava_lang_Integer_;
		static IntPtr id_getAmountAuthorisedNumeric;
		static IntPtr id_setAmountAuthorisedNumeric_Ljava_lang_Integer_;
		static Delegate cb_getAppVersionNo;
		static Delegate cb_setAppVersionNo_Ljava_lang_String_;
		static IntPtr id_getAppVersionNo;
		static IntPtr id_setAppVersionNo_Ljava_lang_String_;
		static Delegate cb_getApplicationCryptogram;
		static Delegate cb_setApplicationCryptogram_Ljava_lang_String_;
		static IntPtr id_getApplicationCryptogram;
		static IntPtr id_setApplicationCryptogram_Ljava_lang_String_;
		static Delegate cb_getApplicationInterchangeProfile;
		static Delegate cb_setApplicationInterchangeProfile_Ljava_lang_String_;
		static IntPtr id_getApplicationInterchangeProfile;
		static IntPtr id_setApplicationInterchangeProfile_Ljava_lang_String_;
		static Delegate cb_getApplicationLabel;
		static Delegate cb_setApplicationLabel_Ljava_lang_String_;
		static IntPtr id_getApplicationLabel;
		static IntPtr id_setApplicationLabel_Ljava_lang_String_;
		/// <summary>
		/// List members take java.util.ArrayList, the concrete class named in the suffix, rather
		/// than a general list interface.
		/// </summary>
		static Delegate cb_getApplicationList;
		static Delegate cb_setApplicationList_Ljava_util_ArrayList_;
		static IntPtr id_getApplicationList;
		static IntPtr id_setApplicationList_Ljava_util_ArrayList_;
		static Delegate cb_getApplicationTransactionCounter;
		static Delegate cb_setApplicationTransactionCounter_Ljava_lang_String_;
		static IntPtr id_getApplicationTransactionCounter;
		static IntPtr id_setApplicationTransactionCounter_Ljava_lang_String_;
		static Delegate cb_getApplicationUsageControl;
		static Delegate cb_setApplicationUsageControl_Ljava_lang_String_;
		static IntPtr id_getApplicationUsageControl;
		static IntPtr id_setApplicationUsageControl_Ljava_lang_String_;
		static Delegate cb_getApplicationVersionTerminal;
		static Delegate cb_setApplicationVersionTerminal_Ljava_lang_String_;
		static IntPtr id_getApplicationVersionTerminal;
		static IntPtr id_setApplicationVersionTerminal_Ljava_lang_String_;
		/// <summary>
		/// Only method IDs are cached for the Approval getter and setter, whose parameter is a bean
		/// type from the same package.
		/// </summary>
		static IntPtr id_getApproval;
		static IntPtr id_setApproval_Lcom_jalrania_android_sdk_bean_ApplicationApproval_;
		static Delegate cb_getAuthCode;
		static Delegate cb_setAuthCode_Ljava_lang_String_;
		static IntPtr id_getAuthCode;
		static IntPtr id_setAuthCode_Ljava_lang_String_;
		static Delegate cb_getAuthorisationResponseCode;
		static Delegate cb_setAuthorisationResponseCode_Ljava_lang_String_;
		static IntPtr id_getAuthorisationResponseCode;
		static IntPtr id_setAuthorisationResponseCode_Ljava_lang_String_;
		/// <summary>
		/// Model types from a sibling Java package appear in the suffix with underscores in place
		/// of the package separators.
		/// </summary>
		static Delegate cb_getAwss3Token;
		static Delegate cb_setAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
		static IntPtr id_getAwss3Token;
		static IntPtr id_setAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
		static Delegate cb_getBankSetting;
		static Delegate cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
		static IntPtr id_getBankSetting;
		static IntPtr id_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
		/// <summary>
		/// Bill detail keeps only getter slots, so no setter ID is cached for it here.
		/// </summary>
		static Delegate cb_getBillDetail;
		static IntPtr id_getBillDetail;
		static Delegate cb_getBillID;
		static Delegate cb_setBillID_Ljava_lang_String_;
		static IntPtr id_getBillID;
		static IntPtr id_setBillID_Ljava_lang_String_;
		static Delegate cb_getBillList;
		static IntPtr id_getBillList;
		static Delegate cb_getCVMResults;
		static Delegate cb_setCVMResults_Ljava_lang_String_;
		static IntPtr id_getCVMResults;
		static IntPtr id_setCVMResults_Ljava_lang_String_;
		/// <summary>
		/// Boolean flags are passed as boxed java.lang.Boolean objects, as the setter suffix shows.
		/// </summary>
		static Delegate cb_getCanSettle;
		static Delegate cb_setCanSettle_Ljava_lang_Boolean_;
		static IntPtr id_getCanSettle;
		static IntPtr id_setCanSettle_Ljava_lang_Boolean_;
		static Delegate cb_getCanVoid;
		static Delegate cb_setCanVoid_Ljava_lang_Boolean_;
		static IntPtr id_getCanVoid;
		static IntPtr id_setCanVoid_Ljava_lang_Boolean_;
		static Delegate cb_getCardHolderName;
		static Delegate cb_setCardHolderName_Ljava_lang_String_;
		static IntPtr id_getCardHolderName;
		static IntPtr id_setCardHolderName_Ljava_lang_String_;
		/// <summary>
		/// Getter-only slots again: there is a delegate and an ID for reading the cash-transaction
		/// flag, and no setter.
		/// </summary>
		static Delegate cb_getCashTransactionEnabled;
		static IntPtr id_getCashTransactionEnabled;
		static Delegate cb_getChangePwd;
		static Delegate cb_setChangePwd_Ljava_lang_String_;
		static IntPtr id_getChangePwd;
		static IntPtr id_setChangePwd_Ljava_lang_String_;
		static Delegate cb_getClientID;
		static Delegate cb_setClientID_Ljava_lang_String_;
		static IntPtr id_getClientID;
		static IntPtr id_setClientID_Ljava_lang_String_;
		static Delegate cb_getClientSecret;
		static Delegate cb_setClientSecret_Ljava_lang_String_;
		static IntPtr id_getClientSecret;
		static IntPtr id_setClientSecret_Ljava_lang_String_;
		static Delegate cb_getClientTransactionTimeZone;
		static Delegate cb_setClientTransactionTimeZone_Ljava_lang_String_;
		static IntPtr id_getClientTransactionTimeZone;
		static IntPtr id_setClientTransactionTimeZone_Ljava_lang_String_;
		static Delegate cb_getCryptogramInformationData;
		static Delegate cb_setCryptogramInformationData_Ljava_lang_String_;
		static IntPtr id_getCryptogramInformationData;
		static IntPtr id_setCryptogramInformationData_Ljava_lang_String_;
		static Delegate cb_getDevice;
		static Delegate cb_setDevice_Ljava_lang_String_;
		static IntPtr id_getDevice;
		static IntPtr id_setDevice_Ljava_lang_String_;
		static Delegate cb_getDeviceTypeEnum;
		static Delegate cb_setDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		static IntPtr id_getDeviceTypeEnum;
		static IntPtr id_setDeviceTypeEnum_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		static Delegate cb_getEmail;
		static Delegate cb_setEmail_Ljava_lang_String_;
		static IntPtr id_getEmail;
		static IntPtr id_setEmail_Ljava_lang_String_;
		static Delegate cb_getError;
		static Delegate cb_setError_Lcom_jalrania_android_sdk_bean_JSONServiceError_;
		static IntPtr id_getError;
		static IntPtr id_setError_Lcom_jalrania_android_sdk_bean_JSONServiceError_;
		static Delegate cb_getHasMore;
		static Delegate cb_setHasMore_Ljava_lang_Boolean_;
		static IntPtr id_getHasMore;
		static IntPtr id_setHasMore_Ljava_lang_Boolean_;
		static Delegate cb_getHelpMessageContent;
		static Delegate cb_setHelpMessageContent_Ljava_lang_String_;
		static IntPtr id_getHelpMessageContent;
		static IntPtr id_setHelpMessageContent_Ljava_lang_String_;
		static Delegate cb_getHideLocation;
		static Delegate cb_setHideLocation_Ljava_lang_Boolean_;
		static IntPtr id_getHideLocation;
		static IntPtr id_setHideLocation_Ljava_lang_Boolean_;
		static Delegate cb_getHost;
		static Delegate cb_setHost_Lcom_jalrania_android_sdk_model_CLHost_;
		static IntPtr id_getHost;
		static IntPtr id_setHost_Lcom_jalrania_android_sdk_model_CLHost_;
		static Delegate cb_getHostResponseCode;
		static Delegate cb_setHostResponseCode_Ljava_lang_String_;
		static IntPtr id_getHostResponseCode;
		static IntPtr id_setHostResponseCode_Ljava_lang_String_;
		/// <summary>
		/// Key and PIN style members are plain Java String accessors, with the same slot layout as
		/// every other string field.
		/// </summary>
		static Delegate cb_getIPEK;
		static Delegate cb_setIPEK_Ljava_lang_String_;
		static IntPtr id_getIPEK;
		static IntPtr id_setIPEK_Ljava_lang_String_;
		static Delegate cb_getInstallmentCode;
		static Delegate cb_setInstallmentCode_Ljava_lang_String_;
		static IntPtr id_getInstallmentCode;
		static IntPtr id_setInstallmentCode_Ljava_lang_String_;
		static Delegate cb_getInvoiceNumber;
		static Delegate cb_setInvoiceNumber_Ljava_lang_String_;
		static IntPtr id_getInvoiceNumber;
		static IntPtr id_setInvoiceNumber_Ljava_lang_String_;
		static Delegate cb_getIssuerApplicationData;
		static Delegate cb_setIssuerApplicationData_Ljava_lang_String_;
		static IntPtr id_getIssuerApplicationData;
		static IntPtr id_setIssuerApplicationData_Ljava_lang_String_;
		static Delegate cb_getIssuerAuthData;
		static Delegate cb_setIssuerAuthData_Ljava_lang_String_;
		static IntPtr id_getIssuerAuthData;
		static IntPtr id_setIssuerAuthData_Ljava_lang_String_;
		static Delegate cb_getIssuerScripts;
		static Delegate cb_setIssuerScripts_Ljava_lang_String_;
		static IntPtr id_getIssuerScripts;
		static IntPtr id_setIssuerScripts_Ljava_lang_String_;
		static Delegate cb_getItemDesc;
		static Delegate cb_setItemDesc_Ljava_lang_String_;
		static IntPtr id_getItemDesc;
		static IntPtr id_setItemDesc_Ljava_lang_String_;
		static Delegate cb_getItemImage;
		static Delegate cb_setItemImage_Ljava_lang_String_;
		static IntPtr id_getItemImage;
		static IntPtr id_setItemImage_Ljava_lang_String_;
		static Delegate cb_getItemsPerPage;
		static Delegate cb_setItemsPerPage_Ljava_lang_Integer_;
		static IntPtr id_getItemsPerPage;
		static IntPtr id_setItemsPerPage_Ljava_lang_Integer_;
		static Delegate cb_getKEK;
		static Delegate cb_setKEK_Ljava_lang_String_;
		static IntPtr id_getKEK;
		static IntPtr id_setKEK_Ljava_lang_String_;
		static Delegate cb_getKSN;
		static Delegate cb_setKSN_Ljava_lang_String_;
		static IntPtr id_getKSN;
		static IntPtr id_setKSN_Ljava_lang_String_;
		static Delegate cb_getLanguage;
		static Delegate cb_setLanguage_Ljava_lang_String_;
		static IntPtr id_getLanguage;
		static IntPtr id_setLanguage_Ljava_lang_String_;
		static Delegate cb_getLatitude;
		static Delegate cb_setLatitude_Ljava_lang_String_;
		static IntPtr id_getLatitude;
		static IntPtr id_setLatitude_Ljava_lang_String_;
		static Delegate cb_getLongitude;
		static Delegate cb_setLongitude_Ljava_lang_String_;
		static IntPtr id_getLongitude;
		static IntPtr id_setLongitude_Ljava_lang_String_;
		static Delegate cb_getMD5Hash;
		static Delegate cb_setMD5Hash_Ljava_lang_String_;
		static IntPtr id_getMD5Hash;
		static IntPtr id_setMD5Hash_Ljava_lang_String_;
		static Delegate cb_getMerchantTransactionID;
		static Delegate cb_setMerchantTransactionID_Ljava_lang_String_;
		static IntPtr id_getMerchantTransactionID;
		static IntPtr id_setMerchantTransactionID_Ljava_lang_String_;
		static Delegate cb_getMobileNo;
		static Delegate cb_setMobileNo_Ljava_lang_String_;
		static IntPtr id_getMobileNo;
		static IntPtr id_setMobileNo_Ljava_lang_String_;
		static Delegate cb_getMobileUpdateURL;
		static Delegate cb_setMobileUpdateURL_Ljava_lang_String_;
		static IntPtr id_getMobileUpdateURL;
		static IntPtr id_setMobileUpdateURL_Ljava_lang_String_;
		static Delegate cb_getPAN;
		static Delegate cb_setPAN_Ljava_lang_String_;
		static IntPtr id_getPAN;
		static IntPtr id_setPAN_Ljava_lang_String_;
		static Delegate cb_getPANSeqNo;
		static Delegate cb_setPANSeqNo_Ljava_lang_String_;
		static IntPtr id_getPANSeqNo;
		static IntPtr id_setPANSeqNo_Ljava_lang_String_;
		static Delegate cb_getPIN;
		static Delegate cb_setPIN_Ljava_lang_String_;
		static IntPtr id_getPIN;
		static IntPtr id_setPIN_Ljava_lang_String_;
		static Delegate cb_getPagingNo;
		static Delegate cb_setPagingNo_Ljava_lang_Integer_;
		static IntPtr id_getPagingNo;
		static IntPtr id_setPagingNo_Ljava_lang_Integer_;
		static Delegate cb_getParameterList;
		static Delegate cb_setParameterList_Ljava_util_ArrayList_;
		static IntPtr id_getParameterList;
		static IntPtr id_setParameterList_Ljava_util_ArrayList_;
		static Delegate cb_getPaymentCapability;
		static Delegate cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
		static IntPtr id_getPaymentCapability;
		static IntPtr id_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
		static Delegate cb_getPaymentUrl;
		static Delegate cb_setPaymentUrl_Ljava_lang_String_;
		static IntPtr id_getPaymentUrl;
		static IntPtr id_setPaymentUrl_Ljava_lang_String_;
		static Delegate cb_getPkXML;
		static Delegate cb_setPkXML_Ljava_lang_String_;
		static IntPtr id_getPkXML;
		static IntPtr id_setPkXML_Ljava_lang_String_;
		static Delegate cb_getPlatform;
		static Delegate cb_setPlatform_Ljava_lang_String_;
		static IntPtr id_getPlatform;
		static IntPtr id_setPlatform_Ljava_lang_String_;
		static Delegate cb_getPlatformTypeEnum;
		static Delegate cb_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_;
		static IntPtr id_getPlatformTypeEnum;
		static IntPtr id_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_;
		/// <summary>
		/// Protocol has method IDs only, with no callback delegates.
		/// </summary>
		static IntPtr id_getProtocol;
		static IntPtr id_setProtocol_Ljava_lang_String_;
		static Delegate cb_getQrCodeContent;
		static Delegate cb_setQrCodeContent_Ljava_lang_String_;
		static IntPtr id_getQrCodeContent;
		static IntPtr id_setQrCodeContent_Ljava_lang_String_;
		static Delegate cb_getReaderSerialNo;
		static Delegate cb_setReaderSerialNo_Ljava_lang_String_;
		static IntPtr id_getReaderSerialNo;
		static IntPtr id_setReaderSerialNo_Ljava_lang_String_;
		static Delegate cb_getReceiptNumber;
		static Delegate cb_setReceiptNumber_Ljava_lang_String_;
		static IntPtr id_getReceiptNumber;
		static IntPtr id_setReceiptNumber_Ljava_lang_String_;
		static Delegate cb_getRememberEmail;
		static Delegate cb_setRememberEmail_Ljava_lang_Boolean_;
		static IntPtr id_getRememberEmail;
		static IntPtr id_setRememberEmail_Ljava_lang_Boolean_;
		static Delegate cb_getRememberMobileNo;
		static Delegate cb_setRememberMobileNo_Ljava_lang_Boolean_;
		static IntPtr id_getRememberMobileNo;
		static IntPtr id_setRememberMobileNo_Ljava_lang_Boolean_;
		/// <summary>
		/// The request container likewise caches only getter and setter IDs, while the response
		/// container below also has delegates.
		/// </summary>
		static IntPtr id_getRequestContainer;
		static IntPtr id_setRequestContainer_Ljava_lang_String_;
		static Delegate cb_getRequestStatus;
		static Delegate cb_setRequestStatus_Ljava_lang_String_;
		static IntPtr id_getRequestStatus;
		static IntPtr id_setRequestStatus_Ljava_lang_String_;
		static Delegate cb_getResponseContainer;
		static Delegate cb_setResponseContainer_Ljava_lang_String_;
		static IntPtr id_getResponseContainer;
		static IntPtr id_setResponseContainer_Ljava_lang_String_;
		static Delegate cb_getReversalMode;
		static Delegate cb_setReversalMode_Ljava_lang_String_;
		static IntPtr id_getReversalMode;
		static IntPtr id_setReversalMode_Ljava_lang_String_;
		static Delegate cb_getSalesReversalTrxID;
		static Delegate cb_setSalesReversalTrxID_Ljava_lang_String_;
		static IntPtr id_getSalesReversalTrxID;
		static IntPtr id_setSalesReversalTrxID_Ljava_lang_String_;
		static Delegate cb_getSearchTransaction;
		static Delegate cb_setSearchTransaction_Lcom_jalrania_android_sdk_paymenthistory_SearchTransaction_;
		static IntPtr id_getSearchTransaction;
		static IntPtr id_setSearchTransaction_Lcom_jalrania_android_sdk_paymenthistory_SearchTransaction_;
		static Delegate cb_getSecurityType;
		/// <summary>
		/// The setter's parameter type is nested inside this same Java class, which is why the
		/// class name appears twice in the field name.
		/// </summary>
		static Delegate cb_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_;
		static IntPtr id_getSecurityType;
		static IntPtr id_setSecurityType_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_SECURITY_TYPE_;
		/// <summary>
		/// SelectedAID has IDs only.
		/// </summary>
		static IntPtr id_getSelectedAID;
		static IntPtr id_setSelectedAID_Ljava_lang_String_;
		static Delegate cb_getServiceName;
		static Delegate cb_setServiceName_Ljava_lang_String_;
		static IntPtr id_getServiceName;
		static IntPtr id_setServiceName_Ljava_lang_String_;
		static Delegate cb_getSessionKey;
		static Delegate cb_setSessionKey_Ljava_lang_String_;
		static IntPtr id_getSessionKey;
		static IntPtr id_setSessionKey_Ljava_lang_String_;
		static Delegate cb_getSignatureImage;
		static Delegate cb_setSignatureImage_Ljava_lang_String_;
		static IntPtr id_getSignatureImage;
		static IntPtr id_setSignatureImage_Ljava_lang_String_;
		static Delegate cb_getTerminalVerificationResults;
		static Delegate cb_setTerminalVerificationResults_Ljava_lang_String_;
		static IntPtr id_getTerminalVerificationResults;
		static IntPtr id_setTerminalVerificationResults_Ljava_lang_String_;
		static Delegate cb_getTid;
		static Delegate cb_setTid_Ljava_lang_String_;
		static IntPtr id_getTid;
		static IntPtr id_setTid_Ljava_lang_String_;
		static Delegate cb_getTotalAmount;
		static Delegate cb_setTotalAmount_Ljava_lang_String_;
		static IntPtr id_getTotalAmount;
		static IntPtr id_setTotalAmount_Ljava_lang_String_;
		static Delegate cb_getTotalTransactionCount;
		static Delegate cb_setTotalTransactionCount_Ljava_lang_Integer_;
		static IntPtr id_getTotalTransactionCount;
		static IntPtr id_setTotalTransactionCount_Ljava_lang_Integer_;
		static Delegate cb_getTrack2Equilavent;
		static Delegate cb_setTrack2Equilavent_Ljava_lang_String_;
		static IntPtr id_getTrack2Equilavent;
		static IntPtr id_setTrack2Equilavent_Ljava_lang_String_;
		static Delegate cb_getTransactionDate;
		static Delegate cb_setTransactionDate_Ljava_lang_String_;
		static IntPtr id_getTransactionDate;
		static IntPtr id_setTransactionDate_Ljava_lang_String_;
		static Delegate cb_getTransactionDetail;
		static Delegate cb_setTransactionDetail_Lcom_jalrania_android_sdk_bean_JSONTransaction_;
		static IntPtr id_getTransactionDetail;
		static IntPtr id_setTransactionDetail_Lcom_jalrania_android_sdk_bean_JSONTransaction_;
		static Delegate cb_getTransactionID;
		static Delegate cb_setTransactionID_Ljava_lang_String_;
		static IntPtr id_getTransactionID;
		static IntPtr id_setTransactionID_Ljava_lang_String_;
		static Delegate cb_getTransactionList;
		static Delegate cb_setTransactionList_Ljava_util_ArrayList_;
		static IntPtr id_getTransactionList;
		static IntPtr id_setTransactionList_Ljava_util_ArrayList_;
		/// <summary>
		/// TransactionRequestID is typed as java.lang.Long in its setter, unlike the Integer and
		/// String members around it.
		/// </summary>
		static IntPtr id_getTransactionRequestID;
		static IntPtr id_setTransactionRequestID_Ljava_lang_Long_;
		static Delegate cb_getTransactionSequenceCounter;
		static Delegate cb_setTransactionSequenceCounter_Ljava_lang_String_;
		static IntPtr id_getTransactionSequenceCounter;
		static IntPtr id_setTransactionSequenceCounter_Ljava_lang_String_;
		static Delegate cb_getTransactionStatusInfo;
		static Delegate cb_setTransactionStatusInfo_Ljava_lang_String_;
		static IntPtr id_getTransactionStatusInfo;
		static IntPtr id_setTransactionStatusInfo_Ljava_lang_String_;
		static Delegate cb_getTransactionType;
		static Delegate cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
		static IntPtr id_getTransactionType;
		static IntPtr id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
		/// <summary>
		/// TrxType takes a boxed Integer and has method IDs but no delegates.
		/// </summary>
		static IntPtr id_getTrxType;
		static IntPtr id_setTrxType_Ljava_lang_Integer_;
		/// <summary>
		/// Setter ID for setType, the counterpart of id_getType declared earlier.
		/// </summary>
		static IntPtr id_setType_Ljava_lang_String_;
		static Delegate cb_getUnpredictableNumber;
		static Delegate cb_setUnpredictableNumber_Ljava_lang_String_;
		static IntPtr id_getUnpredictableNumber;
		static IntPtr id_setUnpredictableNumber_Ljava_lang_String_;
		static Delegate cb_getUserAdmin;
		static Delegate cb_setUserAdmin_Ljava_lang_String_;
		static IntPtr id_getUserAdmin;
		static IntPtr id_setUserAdmin_Ljava_lang_String_;
		static Delegate cb_getUserDevice;
		static Delegate cb_setUserDevice_Ljava_lang_String_;
		static IntPtr id_getUserDevice;
		static IntPtr id_setUserDevice_Ljava_lang_String_;
		static Delegate cb_getUserID;
		static Delegate cb_setUserID_Ljava_lang_String_;
		static IntPtr id_getUserID;
		static IntPtr id_setUserID_Ljava_lang_String_;
		static Delegate cb_getUserNewPIN;
		static Delegate cb_setUserNewPIN_Ljava_lang_String_;
		static IntPtr id_getUserNewPIN;
		static IntPtr id_setUserNewPIN_Ljava_lang_String_;
		static Delegate cb_getUserPIN;
		static Delegate cb_setUserPIN_Ljava_lang_String_;
		static IntPtr id_getUserPIN;
		static IntPtr id_setUserPIN_Ljava_lang_String_;
		static Delegate cb_getVerificationMode;
		static Delegate cb_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_;
		static IntPtr id_getVerificationMode;
		static IntPtr id_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_;
		static Delegate cb_getVersionNo;
		static Delegate cb_setVersionNo_Ljava_lang_String_;
		static IntPtr id_getVersionNo;
		static IntPtr id_setVersionNo_Ljava_lang_String_;
		static Delegate cb_getVoidReversalTrxID;
		static Delegate cb_setVoidReversalTrxID_Ljava_lang_String_;
		static IntPtr id_getVoidReversalTrxID;
		static IntPtr id_setVoidReversalTrxID_Ljava_lang_String_;
		/// <summary>
		/// Not a property accessor: appendParameters takes a JSONParameter bean and is cached like
		/// any other method.
		/// </summary>
		static Delegate cb_appendParameters_Lcom_jalrania_android_sdk_bean_JSONParameter_;
		static IntPtr id_appendParameters_Lcom_jalrania_android_sdk_bean_JSONParameter_;
		/// <summary>
		/// The search string getter pairs with the array-typed setter further down.
		/// </summary>
		static Delegate cb_getSearchString;
		static IntPtr id_getSearchString;
		/// <summary>
		/// The getter and setter names keep the lowercase o exactly as in the Java method name,
		/// because JNI lookups are case-sensitive.
		/// </summary>
		static Delegate cb_getoAuthToken;
		static IntPtr id_getoAuthToken;
		/// <summary>
		/// The array prefix in the name stands for a String[] parameter, the JNI descriptor
		/// [Ljava/lang/String;.
		/// </summary>
		static Delegate cb_setSearchString_arrayLjava_lang_String_;
		static IntPtr id_setSearchString_arrayLjava_lang_String_;
		/// <summary>
		/// Setter ID for the token string. It is resolved on first use like all the id_ fields
		/// above.
		/// </summary>
		static Delegate cb_setoAuthToken_Ljava_lang_String_;
		static IntPtr id_setoAuthToken_Ljava_lang_String_;
#pragma warning restore 0169
	}
}
