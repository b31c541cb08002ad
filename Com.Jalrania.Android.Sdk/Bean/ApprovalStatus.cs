/*
 * Exposes the constants and methods of a Java enum class to .NET through JNI. Each constant is a
 * static property that reads the matching static field of the Java class and wraps the returned
 * reference. The instance properties and static lookups forward to Java methods on that class. All
 * of them go through class_ref, which resolves the Java class once into java_class_handle. Each
 * constant and method wrapper keeps its own field or method ID in a static IntPtr that stays
 * IntPtr.Zero until first use. Returned references are handed to GetObject, GetString or GetArray
 * with TransferLocalRef, so callers never free them, and strings passed in are freed in finally
 * blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ApprovalStatus']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/ApprovalStatus", DoNotGenerateAcw=true)]
	public sealed class ApprovalStatus : global::Java.Lang.Enum, global::Com.Jalrania.Android.Sdk.Bean.IStatus
	{

		/// <summary>
		/// Cached JNI field ID for the Java constant ACTIVITY_AMT_LIMIT_EXCEED. JNI never returns
		/// zero for a valid field, so IntPtr.Zero here means the ID has not been looked up yet.
		/// After the first read of ActivityAmtLimitExceed the ID is reused for as long as the class
		/// stays loaded.
		/// </summary>
		static IntPtr ACTIVITY_AMT_LIMIT_EXCEED_jfieldId;

		/// <summary>
		/// Register ties this property to the Java field name ACTIVITY_AMT_LIMIT_EXCEED, the same
		/// name the getter passes to GetStaticFieldID.
		/// </summary>
		[Register ("ACTIVITY_AMT_LIMIT_EXCEED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ActivityAmtLimitExceed {
			get {
				// The lookup needs both the exact field name and the JNI type descriptor
				// "Lcom/.../ApprovalStatus;", which names a reference of this enum's Java type. A
				// mismatch in either makes the lookup fail when the property is first read. If two
				// threads reach this line together, both look up and store the same ID.
				if (ACTIVITY_AMT_LIMIT_EXCEED_jfieldId == IntPtr.Zero)
					ACTIVITY_AMT_LIMIT_EXCEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_AMT_LIMIT_EXCEED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				// The field is read again on every access and the result is not cached, so each
				// read costs a JNI call plus a wrapper lookup.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACTIVITY_AMT_LIMIT_EXCEED_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to
				// GetObject, which releases it after wrapping. Deleting it here as well would free
				// it twice.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ACTIVITY_COUNT_LIMIT_EXCEED. It is separate from the one above, so
		/// each constant pays for its own lookup, once, on its first read.
		/// </summary>
		static IntPtr ACTIVITY_COUNT_LIMIT_EXCEED_jfieldId;

		[Register ("ACTIVITY_COUNT_LIMIT_EXCEED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ActivityCountLimitExceed {
			get {
				// First read: the ID is zero, so GetStaticFieldID runs once. Second read: the ID
				// is nonzero, so the getter goes straight to the field read.
				if (ACTIVITY_COUNT_LIMIT_EXCEED_jfieldId == IntPtr.Zero)
					ACTIVITY_COUNT_LIMIT_EXCEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_COUNT_LIMIT_EXCEED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACTIVITY_COUNT_LIMIT_EXCEED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for APPROVED. It stays zero until Approved is first read and keeps the
		/// same value afterwards.
		/// </summary>
		static IntPtr APPROVED_jfieldId;

		[Register ("APPROVED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Approved {
			get {
				if (APPROVED_jfieldId == IntPtr.Zero)
					APPROVED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPROVED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				// The Java object behind the returned wrapper is the enum's single APPROVED
				// constant, fetched fresh from the class on each read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPROVED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for AUTHORIZING, used only by the Authorizing getter.
		/// </summary>
		static IntPtr AUTHORIZING_jfieldId;

		[Register ("AUTHORIZING")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Authorizing {
			get {
				if (AUTHORIZING_jfieldId == IntPtr.Zero)
					AUTHORIZING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTHORIZING", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUTHORIZING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for BAD_TID. The string used for the lookup must match the Java field
		/// name exactly, including case.
		/// </summary>
		static IntPtr BAD_TID_jfieldId;

		[Register ("BAD_TID")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus BadTid {
			get {
				if (BAD_TID_jfieldId == IntPtr.Zero)
					BAD_TID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAD_TID", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BAD_TID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for BATCH_ALREADY_OPEN. It is filled on the first read of
		/// BatchAlreadyOpen and never reset.
		/// </summary>
		static IntPtr BATCH_ALREADY_OPEN_jfieldId;

		[Register ("BATCH_ALREADY_OPEN")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus BatchAlreadyOpen {
			get {
				if (BATCH_ALREADY_OPEN_jfieldId == IntPtr.Zero)
					BATCH_ALREADY_OPEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BATCH_ALREADY_OPEN", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BATCH_ALREADY_OPEN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for BATCH_NOT_FOUND, filled lazily by the getter below.
		/// </summary>
		static IntPtr BATCH_NOT_FOUND_jfieldId;

		[Register ("BATCH_NOT_FOUND")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus BatchNotFound {
			get {
				if (BATCH_NOT_FOUND_jfieldId == IntPtr.Zero)
					BATCH_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BATCH_NOT_FOUND", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BATCH_NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CARD_ISSUER. Zero means this constant has not been read yet.
		/// </summary>
		static IntPtr CARD_ISSUER_jfieldId;

		[Register ("CARD_ISSUER")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus CardIssuer {
			get {
				if (CARD_ISSUER_jfieldId == IntPtr.Zero)
					CARD_ISSUER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARD_ISSUER", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CARD_ISSUER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CRYTOGRAPHIC. The property name Crytographic and the Java field name
		/// are spelled the same way, and the lookup depends on that exact spelling.
		/// </summary>
		static IntPtr CRYTOGRAPHIC_jfieldId;

		[Register ("CRYTOGRAPHIC")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Crytographic {
			get {
				if (CRYTOGRAPHIC_jfieldId == IntPtr.Zero)
					CRYTOGRAPHIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CRYTOGRAPHIC", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CRYTOGRAPHIC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CRYTO_ERROR. The Java field name in the lookup must stay identical to
		/// the one declared on the Java side.
		/// </summary>
		static IntPtr CRYTO_ERROR_jfieldId;

		[Register ("CRYTO_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus CrytoError {
			get {
				if (CRYTO_ERROR_jfieldId == IntPtr.Zero)
					CRYTO_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CRYTO_ERROR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CRYTO_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for DECLINED, filled on the first read of Declined.
		/// </summary>
		static IntPtr DECLINED_jfieldId;

		[Register ("DECLINED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Declined {
			get {
				if (DECLINED_jfieldId == IntPtr.Zero)
					DECLINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECLINED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DECLINED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for DO_NOT_HONOR. The later steps of the getter depend on it being
		/// nonzero.
		/// </summary>
		static IntPtr DO_NOT_HONOR_jfieldId;

		[Register ("DO_NOT_HONOR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus DoNotHonor {
			get {
				if (DO_NOT_HONOR_jfieldId == IntPtr.Zero)
					DO_NOT_HONOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DO_NOT_HONOR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DO_NOT_HONOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_BANK_NOT_SUPPORTED_BY_SWITCH, the longest field name looked up
		/// so far. The name goes to JNI unchanged.
		/// </summary>
		static IntPtr ERROR_BANK_NOT_SUPPORTED_BY_SWITCH_jfieldId;

		[Register ("ERROR_BANK_NOT_SUPPORTED_BY_SWITCH")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorBankNotSupportedBySwitch {
			get {
				if (ERROR_BANK_NOT_SUPPORTED_BY_SWITCH_jfieldId == IntPtr.Zero)
					ERROR_BANK_NOT_SUPPORTED_BY_SWITCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_BANK_NOT_SUPPORTED_BY_SWITCH", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_BANK_NOT_SUPPORTED_BY_SWITCH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP. Each ERROR_CALL_HELP_ variant below has its own
		/// cache and its own Java field, so reading one does not fill another.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_jfieldId;

		[Register ("ERROR_CALL_HELP")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelp {
			get {
				if (ERROR_CALL_HELP_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_AM, looked up by that exact name.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_AM_jfieldId;

		[Register ("ERROR_CALL_HELP_AM")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpAm {
			get {
				if (ERROR_CALL_HELP_AM_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_AM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_AM", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_AM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_CUSTOMER_CANCELLATION. It is filled once, on first
		/// access.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_CUSTOMER_CANCELLATION_jfieldId;

		[Register ("ERROR_CALL_HELP_CUSTOMER_CANCELLATION")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpCustomerCancellation {
			get {
				if (ERROR_CALL_HELP_CUSTOMER_CANCELLATION_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_CUSTOMER_CANCELLATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_CUSTOMER_CANCELLATION", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_CUSTOMER_CANCELLATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_DC.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_DC_jfieldId;

		[Register ("ERROR_CALL_HELP_DC")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpDc {
			get {
				if (ERROR_CALL_HELP_DC_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_DC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_DC", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_DC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_DUPLICATED_TRX. It stays zero until
		/// ErrorCallHelpDuplicatedTrx is read.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_DUPLICATED_TRX_jfieldId;

		[Register ("ERROR_CALL_HELP_DUPLICATED_TRX")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpDuplicatedTrx {
			get {
				if (ERROR_CALL_HELP_DUPLICATED_TRX_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_DUPLICATED_TRX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_DUPLICATED_TRX", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_DUPLICATED_TRX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_FILE_TEMP_UNAVAIL.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_FILE_TEMP_UNAVAIL_jfieldId;

		[Register ("ERROR_CALL_HELP_FILE_TEMP_UNAVAIL")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpFileTempUnavail {
			get {
				if (ERROR_CALL_HELP_FILE_TEMP_UNAVAIL_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_FILE_TEMP_UNAVAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_FILE_TEMP_UNAVAIL", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_FILE_TEMP_UNAVAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_HONOUR_WITH_ID. The lookup string uses this spelling,
		/// so the Java field must use it too.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_HONOUR_WITH_ID_jfieldId;

		[Register ("ERROR_CALL_HELP_HONOUR_WITH_ID")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpHonourWithId {
			get {
				if (ERROR_CALL_HELP_HONOUR_WITH_ID_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_HONOUR_WITH_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_HONOUR_WITH_ID", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_HONOUR_WITH_ID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_II, looked up by that name as written.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_II_jfieldId;

		[Register ("ERROR_CALL_HELP_II")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpIi {
			get {
				if (ERROR_CALL_HELP_II_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_II_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_II", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_II_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_INVALID_MERCHANT.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_INVALID_MERCHANT_jfieldId;

		[Register ("ERROR_CALL_HELP_INVALID_MERCHANT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpInvalidMerchant {
			get {
				if (ERROR_CALL_HELP_INVALID_MERCHANT_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_INVALID_MERCHANT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_INVALID_MERCHANT", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_INVALID_MERCHANT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_ISSUER_UNAVAIL, filled lazily.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_ISSUER_UNAVAIL_jfieldId;

		[Register ("ERROR_CALL_HELP_ISSUER_UNAVAIL")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpIssuerUnavail {
			get {
				if (ERROR_CALL_HELP_ISSUER_UNAVAIL_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_ISSUER_UNAVAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_ISSUER_UNAVAIL", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_ISSUER_UNAVAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_NO_ACTION_TAKEN.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_NO_ACTION_TAKEN_jfieldId;

		[Register ("ERROR_CALL_HELP_NO_ACTION_TAKEN")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpNoActionTaken {
			get {
				if (ERROR_CALL_HELP_NO_ACTION_TAKEN_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_NO_ACTION_TAKEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_NO_ACTION_TAKEN", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_NO_ACTION_TAKEN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_NO_DEST.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_NO_DEST_jfieldId;

		[Register ("ERROR_CALL_HELP_NO_DEST")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpNoDest {
			get {
				if (ERROR_CALL_HELP_NO_DEST_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_NO_DEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_NO_DEST", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_NO_DEST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_NT.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_NT_jfieldId;

		[Register ("ERROR_CALL_HELP_NT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpNt {
			get {
				if (ERROR_CALL_HELP_NT_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_NT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_NT", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_NT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_PICK_UP_CARD. The ERROR_CALL_HELP_PICK_UP_ constants
		/// that follow are separate Java fields with separate caches.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_PICK_UP_CARD_jfieldId;

		[Register ("ERROR_CALL_HELP_PICK_UP_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpPickUpCard {
			get {
				if (ERROR_CALL_HELP_PICK_UP_CARD_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_PICK_UP_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_PICK_UP_CARD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_PICK_UP_CARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_PICK_UP_LOST_CARD.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_PICK_UP_LOST_CARD_jfieldId;

		[Register ("ERROR_CALL_HELP_PICK_UP_LOST_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpPickUpLostCard {
			get {
				if (ERROR_CALL_HELP_PICK_UP_LOST_CARD_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_PICK_UP_LOST_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_PICK_UP_LOST_CARD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_PICK_UP_LOST_CARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_PICK_UP_OTHER.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_PICK_UP_OTHER_jfieldId;

		[Register ("ERROR_CALL_HELP_PICK_UP_OTHER")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpPickUpOther {
			get {
				if (ERROR_CALL_HELP_PICK_UP_OTHER_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_PICK_UP_OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_PICK_UP_OTHER", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_PICK_UP_OTHER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_PICK_UP_STOLEN_CARD.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_PICK_UP_STOLEN_CARD_jfieldId;

		[Register ("ERROR_CALL_HELP_PICK_UP_STOLEN_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpPickUpStolenCard {
			get {
				if (ERROR_CALL_HELP_PICK_UP_STOLEN_CARD_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_PICK_UP_STOLEN_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_PICK_UP_STOLEN_CARD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_PICK_UP_STOLEN_CARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_RE. It is distinct from ERROR_CALL_HELP_RE_ENTER
		/// below, because GetStaticFieldID matches whole names, not prefixes.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_RE_jfieldId;

		[Register ("ERROR_CALL_HELP_RE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpRe {
			get {
				if (ERROR_CALL_HELP_RE_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_RE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_RE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_RE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_RE_ENTER.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_RE_ENTER_jfieldId;

		[Register ("ERROR_CALL_HELP_RE_ENTER")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpReEnter {
			get {
				if (ERROR_CALL_HELP_RE_ENTER_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_RE_ENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_RE_ENTER", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_RE_ENTER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_SE.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_SE_jfieldId;

		[Register ("ERROR_CALL_HELP_SE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpSe {
			get {
				if (ERROR_CALL_HELP_SE_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_SE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_SE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_SE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_TR. The whole-name match keeps it apart from
		/// ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW below.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_TR_jfieldId;

		[Register ("ERROR_CALL_HELP_TR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpTr {
			get {
				if (ERROR_CALL_HELP_TR_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_TR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_TR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_TR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW.
		/// </summary>
		static IntPtr ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW_jfieldId;

		[Register ("ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorCallHelpTrxNotCompleteViolationLaw {
			get {
				if (ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW_jfieldId == IntPtr.Zero)
					ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CALL_HELP_TRX_NOT_COMPLETE_VIOLATION_LAW_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_FORMAT_ERROR.
		/// </summary>
		static IntPtr ERROR_FORMAT_ERROR_jfieldId;

		[Register ("ERROR_FORMAT_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorFormatError {
			get {
				if (ERROR_FORMAT_ERROR_jfieldId == IntPtr.Zero)
					ERROR_FORMAT_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_FORMAT_ERROR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_FORMAT_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_INVALID_FUNC.
		/// </summary>
		static IntPtr ERROR_INVALID_FUNC_jfieldId;

		[Register ("ERROR_INVALID_FUNC")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorInvalidFunc {
			get {
				if (ERROR_INVALID_FUNC_jfieldId == IntPtr.Zero)
					ERROR_INVALID_FUNC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_INVALID_FUNC", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_INVALID_FUNC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_NO_CREDIT_ACC.
		/// </summary>
		static IntPtr ERROR_NO_CREDIT_ACC_jfieldId;

		[Register ("ERROR_NO_CREDIT_ACC")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorNoCreditAcc {
			get {
				if (ERROR_NO_CREDIT_ACC_jfieldId == IntPtr.Zero)
					ERROR_NO_CREDIT_ACC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_NO_CREDIT_ACC", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_NO_CREDIT_ACC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_WRONG_BITMAP.
		/// </summary>
		static IntPtr ERROR_WRONG_BITMAP_jfieldId;

		[Register ("ERROR_WRONG_BITMAP")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorWrongBitmap {
			get {
				if (ERROR_WRONG_BITMAP_jfieldId == IntPtr.Zero)
					ERROR_WRONG_BITMAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_WRONG_BITMAP", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_WRONG_BITMAP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_WRONG_KEY_TLE.
		/// </summary>
		static IntPtr ERROR_WRONG_KEY_TLE_jfieldId;

		[Register ("ERROR_WRONG_KEY_TLE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ErrorWrongKeyTle {
			get {
				if (ERROR_WRONG_KEY_TLE_jfieldId == IntPtr.Zero)
					ERROR_WRONG_KEY_TLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_WRONG_KEY_TLE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_WRONG_KEY_TLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for EXPIRED_CARD, filled on the first read of ExpiredCard.
		/// </summary>
		static IntPtr EXPIRED_CARD_jfieldId;

		[Register ("EXPIRED_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ExpiredCard {
			get {
				if (EXPIRED_CARD_jfieldId == IntPtr.Zero)
					EXPIRED_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPIRED_CARD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXPIRED_CARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for HOST_TELLER_REJECT.
		/// </summary>
		static IntPtr HOST_TELLER_REJECT_jfieldId;

		[Register ("HOST_TELLER_REJECT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus HostTellerReject {
			get {
				if (HOST_TELLER_REJECT_jfieldId == IntPtr.Zero)
					HOST_TELLER_REJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HOST_TELLER_REJECT", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HOST_TELLER_REJECT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for INCORRECT_CVV. It is separate from INCORRECT_CVV_ICVV below.
		/// </summary>
		static IntPtr INCORRECT_CVV_jfieldId;

		[Register ("INCORRECT_CVV")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus IncorrectCvv {
			get {
				if (INCORRECT_CVV_jfieldId == IntPtr.Zero)
					INCORRECT_CVV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCORRECT_CVV", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INCORRECT_CVV_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for INCORRECT_CVV_ICVV.
		/// </summary>
		static IntPtr INCORRECT_CVV_ICVV_jfieldId;

		[Register ("INCORRECT_CVV_ICVV")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus IncorrectCvvIcvv {
			get {
				if (INCORRECT_CVV_ICVV_jfieldId == IntPtr.Zero)
					INCORRECT_CVV_ICVV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCORRECT_CVV_ICVV", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INCORRECT_CVV_ICVV_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for INCORRECT_PIN.
		/// </summary>
		static IntPtr INCORRECT_PIN_jfieldId;

		[Register ("INCORRECT_PIN")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus IncorrectPin {
			get {
				if (INCORRECT_PIN_jfieldId == IntPtr.Zero)
					INCORRECT_PIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCORRECT_PIN", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INCORRECT_PIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for INSUFFICIENT_FUND.
		/// </summary>
		static IntPtr INSUFFICIENT_FUND_jfieldId;

		[Register ("INSUFFICIENT_FUND")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus InsufficientFund {
			get {
				if (INSUFFICIENT_FUND_jfieldId == IntPtr.Zero)
					INSUFFICIENT_FUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSUFFICIENT_FUND", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSUFFICIENT_FUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for INVALID_DATE.
		/// </summary>
		static IntPtr INVALID_DATE_jfieldId;

		[Register ("INVALID_DATE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus InvalidDate {
			get {
				if (INVALID_DATE_jfieldId == IntPtr.Zero)
					INVALID_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_DATE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_DATE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for INVALID_TRX.
		/// </summary>
		static IntPtr INVALID_TRX_jfieldId;

		[Register ("INVALID_TRX")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus InvalidTrx {
			get {
				if (INVALID_TRX_jfieldId == IntPtr.Zero)
					INVALID_TRX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_TRX", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_TRX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ISSUER_REFERRAL. It is distinct from ISSUER_REFERRAL_SPECIAL below.
		/// </summary>
		static IntPtr ISSUER_REFERRAL_jfieldId;

		[Register ("ISSUER_REFERRAL")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus IssuerReferral {
			get {
				if (ISSUER_REFERRAL_jfieldId == IntPtr.Zero)
					ISSUER_REFERRAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISSUER_REFERRAL", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISSUER_REFERRAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ISSUER_REFERRAL_SPECIAL.
		/// </summary>
		static IntPtr ISSUER_REFERRAL_SPECIAL_jfieldId;

		[Register ("ISSUER_REFERRAL_SPECIAL")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus IssuerReferralSpecial {
			get {
				if (ISSUER_REFERRAL_SPECIAL_jfieldId == IntPtr.Zero)
					ISSUER_REFERRAL_SPECIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISSUER_REFERRAL_SPECIAL", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISSUER_REFERRAL_SPECIAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for NOT_ACCEPTED.
		/// </summary>
		static IntPtr NOT_ACCEPTED_jfieldId;

		[Register ("NOT_ACCEPTED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus NotAccepted {
			get {
				if (NOT_ACCEPTED_jfieldId == IntPtr.Zero)
					NOT_ACCEPTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_ACCEPTED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_ACCEPTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for NO_CARD_RECORD.
		/// </summary>
		static IntPtr NO_CARD_RECORD_jfieldId;

		[Register ("NO_CARD_RECORD")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus NoCardRecord {
			get {
				if (NO_CARD_RECORD_jfieldId == IntPtr.Zero)
					NO_CARD_RECORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_CARD_RECORD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_CARD_RECORD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for NO_CHEQUING_ACC.
		/// </summary>
		static IntPtr NO_CHEQUING_ACC_jfieldId;

		[Register ("NO_CHEQUING_ACC")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus NoChequingAcc {
			get {
				if (NO_CHEQUING_ACC_jfieldId == IntPtr.Zero)
					NO_CHEQUING_ACC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_CHEQUING_ACC", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_CHEQUING_ACC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for NO_SAVING_ACC.
		/// </summary>
		static IntPtr NO_SAVING_ACC_jfieldId;

		[Register ("NO_SAVING_ACC")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus NoSavingAcc {
			get {
				if (NO_SAVING_ACC_jfieldId == IntPtr.Zero)
					NO_SAVING_ACC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_SAVING_ACC", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_SAVING_ACC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for OFFLINE_COMPLETED.
		/// </summary>
		static IntPtr OFFLINE_COMPLETED_jfieldId;

		[Register ("OFFLINE_COMPLETED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus OfflineCompleted {
			get {
				if (OFFLINE_COMPLETED_jfieldId == IntPtr.Zero)
					OFFLINE_COMPLETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFLINE_COMPLETED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFFLINE_COMPLETED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PARTIAL_APPROVE.
		/// </summary>
		static IntPtr PARTIAL_APPROVE_jfieldId;

		[Register ("PARTIAL_APPROVE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PartialApprove {
			get {
				if (PARTIAL_APPROVE_jfieldId == IntPtr.Zero)
					PARTIAL_APPROVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARTIAL_APPROVE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PARTIAL_APPROVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PENDING. Each PENDING_ variant below has its own cache and Java
		/// field.
		/// </summary>
		static IntPtr PENDING_jfieldId;

		[Register ("PENDING")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Pending {
			get {
				if (PENDING_jfieldId == IntPtr.Zero)
					PENDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PENDING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PENDING_OFFLINE.
		/// </summary>
		static IntPtr PENDING_OFFLINE_jfieldId;

		[Register ("PENDING_OFFLINE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PendingOffline {
			get {
				if (PENDING_OFFLINE_jfieldId == IntPtr.Zero)
					PENDING_OFFLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING_OFFLINE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PENDING_OFFLINE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PENDING_SIGNATURE.
		/// </summary>
		static IntPtr PENDING_SIGNATURE_jfieldId;

		[Register ("PENDING_SIGNATURE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PendingSignature {
			get {
				if (PENDING_SIGNATURE_jfieldId == IntPtr.Zero)
					PENDING_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING_SIGNATURE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PENDING_SIGNATURE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PENDING_TC_ADVICE.
		/// </summary>
		static IntPtr PENDING_TC_ADVICE_jfieldId;

		[Register ("PENDING_TC_ADVICE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PendingTcAdvice {
			get {
				if (PENDING_TC_ADVICE_jfieldId == IntPtr.Zero)
					PENDING_TC_ADVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING_TC_ADVICE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PENDING_TC_ADVICE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PIN_NOT_CHANGED.
		/// </summary>
		static IntPtr PIN_NOT_CHANGED_jfieldId;

		[Register ("PIN_NOT_CHANGED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PinNotChanged {
			get {
				if (PIN_NOT_CHANGED_jfieldId == IntPtr.Zero)
					PIN_NOT_CHANGED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PIN_NOT_CHANGED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PIN_NOT_CHANGED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PIN_RETRIED_EXCEEDED. The lookup uses this exact spelling.
		/// </summary>
		static IntPtr PIN_RETRIED_EXCEEDED_jfieldId;

		[Register ("PIN_RETRIED_EXCEEDED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PinRetriedExceeded {
			get {
				if (PIN_RETRIED_EXCEEDED_jfieldId == IntPtr.Zero)
					PIN_RETRIED_EXCEEDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PIN_RETRIED_EXCEEDED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PIN_RETRIED_EXCEEDED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PIN_VALIDATION.
		/// </summary>
		static IntPtr PIN_VALIDATION_jfieldId;

		[Register ("PIN_VALIDATION")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PinValidation {
			get {
				if (PIN_VALIDATION_jfieldId == IntPtr.Zero)
					PIN_VALIDATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PIN_VALIDATION", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PIN_VALIDATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PROCESSING_ERROR.
		/// </summary>
		static IntPtr PROCESSING_ERROR_jfieldId;

		[Register ("PROCESSING_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ProcessingError {
			get {
				if (PROCESSING_ERROR_jfieldId == IntPtr.Zero)
					PROCESSING_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROCESSING_ERROR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROCESSING_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PURCHASE_AMOUNT_NOT_ALLOWED.
		/// </summary>
		static IntPtr PURCHASE_AMOUNT_NOT_ALLOWED_jfieldId;

		[Register ("PURCHASE_AMOUNT_NOT_ALLOWED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus PurchaseAmountNotAllowed {
			get {
				if (PURCHASE_AMOUNT_NOT_ALLOWED_jfieldId == IntPtr.Zero)
					PURCHASE_AMOUNT_NOT_ALLOWED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PURCHASE_AMOUNT_NOT_ALLOWED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PURCHASE_AMOUNT_NOT_ALLOWED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for RECONCILE_ERROR.
		/// </summary>
		static IntPtr RECONCILE_ERROR_jfieldId;

		[Register ("RECONCILE_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ReconcileError {
			get {
				if (RECONCILE_ERROR_jfieldId == IntPtr.Zero)
					RECONCILE_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECONCILE_ERROR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RECONCILE_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for RESPONSE_RECEIVED_LATE.
		/// </summary>
		static IntPtr RESPONSE_RECEIVED_LATE_jfieldId;

		[Register ("RESPONSE_RECEIVED_LATE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ResponseReceivedLate {
			get {
				if (RESPONSE_RECEIVED_LATE_jfieldId == IntPtr.Zero)
					RESPONSE_RECEIVED_LATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESPONSE_RECEIVED_LATE", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RESPONSE_RECEIVED_LATE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for RESTRICTED_CARD.
		/// </summary>
		static IntPtr RESTRICTED_CARD_jfieldId;

		[Register ("RESTRICTED_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus RestrictedCard {
			get {
				if (RESTRICTED_CARD_jfieldId == IntPtr.Zero)
					RESTRICTED_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESTRICTED_CARD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RESTRICTED_CARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for REVERSED.
		/// </summary>
		static IntPtr REVERSED_jfieldId;

		[Register ("REVERSED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Reversed {
			get {
				if (REVERSED_jfieldId == IntPtr.Zero)
					REVERSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REVERSED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REVERSED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for SECURITY_VIOLATION.
		/// </summary>
		static IntPtr SECURITY_VIOLATION_jfieldId;

		[Register ("SECURITY_VIOLATION")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus SecurityViolation {
			get {
				if (SECURITY_VIOLATION_jfieldId == IntPtr.Zero)
					SECURITY_VIOLATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SECURITY_VIOLATION", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SECURITY_VIOLATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for SETTLED.
		/// </summary>
		static IntPtr SETTLED_jfieldId;

		[Register ("SETTLED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Settled {
			get {
				if (SETTLED_jfieldId == IntPtr.Zero)
					SETTLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SETTLED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SETTLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for SUSPECTED_FRAUD.
		/// </summary>
		static IntPtr SUSPECTED_FRAUD_jfieldId;

		[Register ("SUSPECTED_FRAUD")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus SuspectedFraud {
			get {
				if (SUSPECTED_FRAUD_jfieldId == IntPtr.Zero)
					SUSPECTED_FRAUD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUSPECTED_FRAUD", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUSPECTED_FRAUD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TRANSACTION_NOT_FULFILL_AMT_REQUIRED.
		/// </summary>
		static IntPtr TRANSACTION_NOT_FULFILL_AMT_REQUIRED_jfieldId;

		[Register ("TRANSACTION_NOT_FULFILL_AMT_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus TransactionNotFulfillAmtRequired {
			get {
				if (TRANSACTION_NOT_FULFILL_AMT_REQUIRED_jfieldId == IntPtr.Zero)
					TRANSACTION_NOT_FULFILL_AMT_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSACTION_NOT_FULFILL_AMT_REQUIRED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRANSACTION_NOT_FULFILL_AMT_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TRANSACTION_NUMBER_NOT_FOUND.
		/// </summary>
		static IntPtr TRANSACTION_NUMBER_NOT_FOUND_jfieldId;

		[Register ("TRANSACTION_NUMBER_NOT_FOUND")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus TransactionNumberNotFound {
			get {
				if (TRANSACTION_NUMBER_NOT_FOUND_jfieldId == IntPtr.Zero)
					TRANSACTION_NUMBER_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSACTION_NUMBER_NOT_FOUND", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRANSACTION_NUMBER_NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TRX_NOT_PERMITTED.
		/// </summary>
		static IntPtr TRX_NOT_PERMITTED_jfieldId;

		[Register ("TRX_NOT_PERMITTED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus TrxNotPermitted {
			get {
				if (TRX_NOT_PERMITTED_jfieldId == IntPtr.Zero)
					TRX_NOT_PERMITTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRX_NOT_PERMITTED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRX_NOT_PERMITTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for UNABLE_VERIFY_PIN.
		/// </summary>
		static IntPtr UNABLE_VERIFY_PIN_jfieldId;

		[Register ("UNABLE_VERIFY_PIN")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus UnableVerifyPin {
			get {
				if (UNABLE_VERIFY_PIN_jfieldId == IntPtr.Zero)
					UNABLE_VERIFY_PIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNABLE_VERIFY_PIN", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNABLE_VERIFY_PIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for UNKNOWN_ERROR.
		/// </summary>
		static IntPtr UNKNOWN_ERROR_jfieldId;

		[Register ("UNKNOWN_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus UnknownError {
			get {
				if (UNKNOWN_ERROR_jfieldId == IntPtr.Zero)
					UNKNOWN_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_ERROR", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for UNPAID.
		/// </summary>
		static IntPtr UNPAID_jfieldId;

		[Register ("UNPAID")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Unpaid {
			get {
				if (UNPAID_jfieldId == IntPtr.Zero)
					UNPAID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNPAID", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNPAID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIP_APPROVAL.
		/// </summary>
		static IntPtr VIP_APPROVAL_jfieldId;

		[Register ("VIP_APPROVAL")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus VipApproval {
			get {
				if (VIP_APPROVAL_jfieldId == IntPtr.Zero)
					VIP_APPROVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIP_APPROVAL", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIP_APPROVAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VOIDED, the last constant wrapped here. Like the others, it is filled
		/// on first read and reused afterwards.
		/// </summary>
		static IntPtr VOIDED_jfieldId;

		[Register ("VOIDED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus Voided {
			get {
				if (VOIDED_jfieldId == IntPtr.Zero)
					VOIDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VOIDED", "Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
				// As with every constant above, the value is read from the Java class on each
				// access, and GetObject takes over the returned local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VOIDED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Handle to the Java class, filled by the first call through class_ref and reused
		/// afterwards. Every field ID, method ID and static call in this type is resolved against
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref handle searches for the class only while java_class_handle is zero;
		/// after that it returns the stored handle. This is why class_ref can be called from every
		/// getter without repeating the search.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/ApprovalStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper stands for to the Java.Lang.Object base, which uses
		/// it when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The .NET counterpart of ThresholdClass: it identifies ApprovalStatus as the type bound
		/// to that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ApprovalStatus); }
		}

		/// <summary>
		/// Builds a wrapper around an existing Java reference, as GetObject does for the constants
		/// and lookups. The transfer argument says whether the wrapper takes over that reference.
		/// </summary>
		internal ApprovalStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for getCode. Its descriptor "()I" means no arguments and an int result.
		/// </summary>
		static IntPtr id_getCode;
		public int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ApprovalStatus']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// The method ID is looked up on the class, not the instance. It is therefore
				// shared by every ApprovalStatus wrapper and looked up once.
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()I");
				// Calls getCode on Handle, the Java object this wrapper holds. The int comes back
				// as a primitive, so no reference needs releasing.
				return JNIEnv.CallIntMethod (Handle, id_getCode);
			}
		}

		/// <summary>
		/// Cached method ID for getCodeInStringFormat. Its descriptor "()Ljava/lang/String;" means
		/// no arguments and a java.lang.String result.
		/// </summary>
		static IntPtr id_getCodeInStringFormat;
		public string CodeInStringFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ApprovalStatus']/method[@name='getCodeInStringFormat' and count(parameter)=0]"
			[Register ("getCodeInStringFormat", "()Ljava/lang/String;", "GetGetCodeInStringFormatHandler")]
			get {
				if (id_getCodeInStringFormat == IntPtr.Zero)
					id_getCodeInStringFormat = JNIEnv.GetMethodID (class_ref, "getCodeInStringFormat", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to the Java string. GetString
				// converts it to a .NET string and, because of TransferLocalRef, releases that
				// reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeInStringFormat), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for getMessage. It has the same no-argument, string-returning
		/// descriptor as getCodeInStringFormat but resolves to a different Java method.
		/// </summary>
		static IntPtr id_getMessage;
		public string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ApprovalStatus']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				// The string is read from Java on every access and is not cached on the .NET side.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for getName, a Java method that is looked up separately from name() on
		/// java.lang.Enum.
		/// </summary>
		static IntPtr id_getName;
		public string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ApprovalStatus']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Converts the returned Java string to .NET and releases its local reference in
				// the same step.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached static method ID for getApprovalCode, which takes a java.lang.String and returns
		/// a constant of this enum.
		/// </summary>
		static IntPtr id_getApprovalCode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ApprovalStatus']/method[@name='getApprovalCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getApprovalCode", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ApprovalStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus GetApprovalCode (string value)
		{
			// A static method ID comes from GetStaticMethodID. A plain GetMethodID lookup would
			// not find a static method.
			if (id_getApprovalCode_Ljava_lang_String_ == IntPtr.Zero)
				id_getApprovalCode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getApprovalCode", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
			// Copies value into a new Java string and gets a local reference to it. Only this
			// method holds that reference, so the finally block below must release it.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// A one-slot argument array on the stack. It lives only for this call, which is
				// why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				// The call targets class_ref rather than Handle because getApprovalCode is static
				// and has no instance.
				var __rm = global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getApprovalCode_Ljava_lang_String_, __args);
				// GetObject takes over the returned local reference and wraps it as an
				// ApprovalStatus.
				global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus __retval = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__rm, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// This runs even if the Java call throws, so the Java string created above never
				// keeps a local reference slot open.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached static method ID for getStatus. Its descriptor "(I)L...;" means it takes one int
		/// and returns a constant of this enum.
		/// </summary>
		static IntPtr id_getStatus_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ApprovalStatus']/method[@name='getStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getStatus", "(I)Lcom/jalrania/android/sdk/bean/ApprovalStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus GetStatus (int statusCode)
		{
			if (id_getStatus_I == IntPtr.Zero)
				id_getStatus_I = JNIEnv.GetStaticMethodID (class_ref, "getStatus", "(I)Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
			// The int goes into the JValue by value. No local reference is created before the
			// call, so this method needs no try/finally, unlike the string overloads.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (statusCode);
			var __rm = global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getStatus_I, __args);
			// The returned local reference is handed straight to GetObject, which owns it from
			// here on.
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached static method ID for the enum's valueOf(String).
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ApprovalStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ApprovalStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
			// Creates the Java string for name. It is released in the finally block whether or not
			// the lookup succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// Java's enum valueOf matches the constant name exactly. For example, "APPROVED"
				// returns the same constant as the Approved property, while "approved" matches
				// nothing and Java throws IllegalArgumentException.
				var __rm = global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
				global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus __retval = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus> (__rm, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// Releasing the name here keeps a local reference from being left open on either
				// the normal or the exception path.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached static method ID for the enum's values(). Its descriptor "()[L...;" returns an
		/// array of this enum's type.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='ApprovalStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/jalrania/android/sdk/bean/ApprovalStatus;", "")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus[] Values ()
		{
			// The ID is looked up once. Each call to Values still makes a full JNI call and builds
			// a new array.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/bean/ApprovalStatus;");
			// Java's values() returns a new array holding every constant in declaration order.
			// GetArray copies it into a .NET ApprovalStatus[] and, through TransferLocalRef,
			// releases the Java array reference, so changing the returned array does not affect
			// the enum.
			return (global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Bean.ApprovalStatus));
		}
	}
}
