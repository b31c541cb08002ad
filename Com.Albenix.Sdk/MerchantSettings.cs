/*
 * Wraps a Java merchant-settings object so C# code can read and write its fields through JNI; each
 * property reads or writes the Java instance behind Handle, and no value is kept on the .NET side.
 * Every field accessor first resolves and caches a JNI field ID against class_ref, then converts
 * between JNI and .NET types. Booleans, ints and longs pass straight through, strings go through
 * temporary Java String references, and the two nested enum wrappers, OPTION and SETTING_OPTION,
 * are fetched as Java objects. The JSONObject constructor creates the Java peer, and the
 * instalment getters and setters call Java methods that C# subclasses can override through the
 * registered callback delegates.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']"
	[global::Android.Runtime.Register ("com/albenix/sdk/MerchantSettings", DoNotGenerateAcw=true)]
	public class MerchantSettings : global::Java.Lang.Object {

		/// <summary>
		/// Each static slot caches one JNI field ID. All start at IntPtr.Zero and are filled by the
		/// first get or set of the matching property. The IDs belong to the Java class rather than
		/// to an instance, so every MerchantSettings object shares them, and they stay valid while
		/// that class is loaded.
		/// </summary>
		static IntPtr Address1_jfieldId;
		static IntPtr Address2_jfieldId;
		static IntPtr BarcodeSupported_jfieldId;
		static IntPtr CaptureByOtherStaff_jfieldId;
		static IntPtr CardPresentCapture_jfieldId;
		static IntPtr CashAdvanceSupported_jfieldId;
		static IntPtr CashSupported_jfieldId;
		static IntPtr ChangeMerchantPIN_jfieldId;
		static IntPtr ChangeRefundPermission_jfieldId;
		static IntPtr ChangeSettlementPermission_jfieldId;
		static IntPtr ChangeVoidPermission_jfieldId;
		static IntPtr ChequeSupported_jfieldId;
		static IntPtr ConfirmSignature_jfieldId;
		static IntPtr EditMerchatSettingsSupported_jfieldId;
		static IntPtr ExactTipEnabled_jfieldId;
		static IntPtr ExportSupported_jfieldId;
		static IntPtr InstallmentSupported_jfieldId;
		static IntPtr InstallmentinReceipt_jfieldId;
		static IntPtr KeyInjection_jfieldId;
		static IntPtr LoginSupported_jfieldId;
		static IntPtr ManageStaffPIN_jfieldId;
		static IntPtr MaxTipPercentage_jfieldId;
		static IntPtr MerchantId_jfieldId;
		static IntPtr PaymentGateway_jfieldId;
		static IntPtr PinPerTransaction_jfieldId;
		static IntPtr PlanSupported_jfieldId;
		static IntPtr PreAuthSupported_jfieldId;
		static IntPtr PreAuthVoidCardPresent_jfieldId;
		static IntPtr Ref1Name_jfieldId;
		static IntPtr Ref2Name_jfieldId;
		static IntPtr Ref3Name_jfieldId;
		static IntPtr Ref4Name_jfieldId;
		static IntPtr RefundByOtherStaff_jfieldId;
		static IntPtr RefundSupported_jfieldId;
		static IntPtr SelectAJReaderType_jfieldId;
		static IntPtr SessionTimeOut_jfieldId;
		static IntPtr StaffManagement_jfieldId;
		static IntPtr TaxRate_jfieldId;
		static IntPtr TipPercentage1_jfieldId;
		static IntPtr TipPercentage2_jfieldId;
		static IntPtr TipPercentage3_jfieldId;
		static IntPtr TipsSupported_jfieldId;
		static IntPtr UpdateReader_jfieldId;
		static IntPtr UseDCC_jfieldId;
		static IntPtr UseEmail_jfieldId;
		static IntPtr UseReceipt_jfieldId;
		static IntPtr UseRef1_jfieldId;
		static IntPtr UseRef2_jfieldId;
		static IntPtr UseRef3_jfieldId;
		static IntPtr UseRef4_jfieldId;
		static IntPtr UseSMS_jfieldId;
		static IntPtr UseTax_jfieldId;
		static IntPtr VoidByOtherStaff_jfieldId;
		static IntPtr VoidSignature_jfieldId;
		static IntPtr VoidSupported_jfieldId;
		static IntPtr barcodeOption_jfieldId;
		static IntPtr cashbackLimit_jfieldId;
		static IntPtr cashbackSupported_jfieldId;
		static IntPtr multiMerchantSupported_jfieldId;
		static IntPtr useLocation_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='Address1']"
		[Register ("Address1")]
		public string Address1 {
			// On first use this resolves the field ID from the field name and the String
			// descriptor, then reads the field from the Java object behind Handle.
			get {
				if (Address1_jfieldId == IntPtr.Zero)
					Address1_jfieldId = JNIEnv.GetFieldID (class_ref, "Address1", "Ljava/lang/String;");
				// TransferLocalRef hands the local reference returned by GetObjectField to
				// GetString. GetString copies the text into a .NET string and releases the
				// reference, so repeated reads do not fill the JNI local reference table.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, Address1_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Address1_jfieldId == IntPtr.Zero)
					Address1_jfieldId = JNIEnv.GetFieldID (class_ref, "Address1", "Ljava/lang/String;");
				// Builds a new Java String from value. This setter owns its local reference and
				// must release it below.
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, Address1_jfieldId, jnewvalue);
				} finally {
					// Runs even if SetField throws. The Java field now holds its own reference to
					// the string, so deleting the local one only frees the JNI local slot.
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='Address2']"
		[Register ("Address2")]
		public string Address2 {
			// Reads the second address line the same way as Address1, but through its own ID slot.
			// The name string and descriptor here must match the ones in the setter, because
			// whichever accessor runs first is the one that caches the ID.
			get {
				if (Address2_jfieldId == IntPtr.Zero)
					Address2_jfieldId = JNIEnv.GetFieldID (class_ref, "Address2", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, Address2_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Uses the same temporary-string pattern as the Address1 setter: create the string,
			// store it, then delete the local reference in finally.
			set {
				if (Address2_jfieldId == IntPtr.Zero)
					Address2_jfieldId = JNIEnv.GetFieldID (class_ref, "Address2", "Ljava/lang/String;");
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, Address2_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='BarcodeSupported']"
		[Register ("BarcodeSupported")]
		public bool BarcodeSupported {
			// Z is the JNI descriptor for a Java boolean. GetBooleanField returns it as a .NET
			// bool, so no reference is created and nothing needs releasing.
			get {
				if (BarcodeSupported_jfieldId == IntPtr.Zero)
					BarcodeSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "BarcodeSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, BarcodeSupported_jfieldId);
			}
			// The bool overload of SetField writes a primitive. That is why this setter, unlike
			// the string and enum setters, has no temporary handle and no try/finally.
			set {
				if (BarcodeSupported_jfieldId == IntPtr.Zero)
					BarcodeSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "BarcodeSupported", "Z");
				JNIEnv.SetField (Handle, BarcodeSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='CaptureByOtherStaff']"
		[Register ("CaptureByOtherStaff")]
		public bool CaptureByOtherStaff {
			// If the Java class had no boolean field with this exact name, the lookup would fail
			// with a Java NoSuchFieldError on this first access. Lookups wait until a property is
			// used; they are not done when the class loads.
			get {
				if (CaptureByOtherStaff_jfieldId == IntPtr.Zero)
					CaptureByOtherStaff_jfieldId = JNIEnv.GetFieldID (class_ref, "CaptureByOtherStaff", "Z");
				return JNIEnv.GetBooleanField (Handle, CaptureByOtherStaff_jfieldId);
			}
			set {
				if (CaptureByOtherStaff_jfieldId == IntPtr.Zero)
					CaptureByOtherStaff_jfieldId = JNIEnv.GetFieldID (class_ref, "CaptureByOtherStaff", "Z");
				JNIEnv.SetField (Handle, CaptureByOtherStaff_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='CardPresentCapture']"
		[Register ("CardPresentCapture")]
		public bool CardPresentCapture {
			// Only the field ID is cached. Each read goes to the Java object, so two reads can
			// differ if Java code changes the field in between.
			get {
				if (CardPresentCapture_jfieldId == IntPtr.Zero)
					CardPresentCapture_jfieldId = JNIEnv.GetFieldID (class_ref, "CardPresentCapture", "Z");
				return JNIEnv.GetBooleanField (Handle, CardPresentCapture_jfieldId);
			}
			// Writes straight into the Java object, so Java code that reads this field afterwards
			// sees the new value without any further call.
			set {
				if (CardPresentCapture_jfieldId == IntPtr.Zero)
					CardPresentCapture_jfieldId = JNIEnv.GetFieldID (class_ref, "CardPresentCapture", "Z");
				JNIEnv.SetField (Handle, CardPresentCapture_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='CashAdvanceSupported']"
		[Register ("CashAdvanceSupported")]
		public bool CashAdvanceSupported {
			// The ID check is not locked. If two threads race here, both resolve the same field
			// and store the same ID value.
			get {
				if (CashAdvanceSupported_jfieldId == IntPtr.Zero)
					CashAdvanceSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "CashAdvanceSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, CashAdvanceSupported_jfieldId);
			}
			set {
				if (CashAdvanceSupported_jfieldId == IntPtr.Zero)
					CashAdvanceSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "CashAdvanceSupported", "Z");
				JNIEnv.SetField (Handle, CashAdvanceSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='CashSupported']"
		[Register ("CashSupported")]
		public bool CashSupported {
			// Reads the boolean through the cached ID. The property, the Register name and the
			// lookup string all use the same name here.
			get {
				if (CashSupported_jfieldId == IntPtr.Zero)
					CashSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "CashSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, CashSupported_jfieldId);
			}
			// Writing this flag changes only this Java field; the setter does not touch
			// CashAdvanceSupported or any other flag.
			set {
				if (CashSupported_jfieldId == IntPtr.Zero)
					CashSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "CashSupported", "Z");
				JNIEnv.SetField (Handle, CashSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='ChangeMerchantPIN']"
		[Register ("ChangeMerchantPIN")]
		public global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION ChangeMerchantPIN {
			// The descriptor names the nested Java enum with a dollar sign, which is how the JVM
			// spells inner classes. It must match the field's declared type, or the lookup fails.
			get {
				if (ChangeMerchantPIN_jfieldId == IntPtr.Zero)
					ChangeMerchantPIN_jfieldId = JNIEnv.GetFieldID (class_ref, "ChangeMerchantPIN", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				// GetObject takes ownership of the local reference and returns the C#
				// SETTING_OPTION wrapper for the Java constant the field holds.
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetObjectField (Handle, ChangeMerchantPIN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ChangeMerchantPIN_jfieldId == IntPtr.Zero)
					ChangeMerchantPIN_jfieldId = JNIEnv.GetFieldID (class_ref, "ChangeMerchantPIN", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				// ToLocalJniHandle produces a new local reference to value's Java peer for
				// SetField to store. The finally block releases that reference, while the field
				// keeps its own reference to the constant.
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ChangeMerchantPIN_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='ChangeRefundPermission']"
		[Register ("ChangeRefundPermission")]
		public global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION ChangeRefundPermission {
			// Reads another SETTING_OPTION field the same way as ChangeMerchantPIN. SETTING_OPTION
			// exposes its constants as Hidden, Locked and Unlocked.
			get {
				if (ChangeRefundPermission_jfieldId == IntPtr.Zero)
					ChangeRefundPermission_jfieldId = JNIEnv.GetFieldID (class_ref, "ChangeRefundPermission", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetObjectField (Handle, ChangeRefundPermission_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Assigning one of those wrapper constants stores a reference to the Java enum
			// constant it stands for.
			set {
				if (ChangeRefundPermission_jfieldId == IntPtr.Zero)
					ChangeRefundPermission_jfieldId = JNIEnv.GetFieldID (class_ref, "ChangeRefundPermission", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ChangeRefundPermission_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='ChangeSettlementPermission']"
		[Register ("ChangeSettlementPermission")]
		public global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION ChangeSettlementPermission {
			// Reads an enum-typed field. Unlike the boolean fields, the result is a wrapper object
			// rather than a primitive.
			get {
				if (ChangeSettlementPermission_jfieldId == IntPtr.Zero)
					ChangeSettlementPermission_jfieldId = JNIEnv.GetFieldID (class_ref, "ChangeSettlementPermission", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetObjectField (Handle, ChangeSettlementPermission_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The local reference for the new value lives only inside this setter and is released
			// in finally whether or not SetField succeeds.
			set {
				if (ChangeSettlementPermission_jfieldId == IntPtr.Zero)
					ChangeSettlementPermission_jfieldId = JNIEnv.GetFieldID (class_ref, "ChangeSettlementPermission", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ChangeSettlementPermission_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='ChangeVoidPermission']"
		[Register ("ChangeVoidPermission")]
		public global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION ChangeVoidPermission {
			// This property has its own ID slot. Its first access performs its own lookup even if
			// the other permission fields are already resolved.
			get {
				if (ChangeVoidPermission_jfieldId == IntPtr.Zero)
					ChangeVoidPermission_jfieldId = JNIEnv.GetFieldID (class_ref, "ChangeVoidPermission", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetObjectField (Handle, ChangeVoidPermission_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ChangeVoidPermission_jfieldId == IntPtr.Zero)
					ChangeVoidPermission_jfieldId = JNIEnv.GetFieldID (class_ref, "ChangeVoidPermission", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ChangeVoidPermission_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='ChequeSupported']"
		[Register ("ChequeSupported")]
		public bool ChequeSupported {
			// Reads a boolean flag from the Java field on each call. The getter consults no other
			// field, so flags that look related, such as this one and CashSupported, are
			// independent here.
			get {
				if (ChequeSupported_jfieldId == IntPtr.Zero)
					ChequeSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "ChequeSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, ChequeSupported_jfieldId);
			}
			set {
				if (ChequeSupported_jfieldId == IntPtr.Zero)
					ChequeSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "ChequeSupported", "Z");
				JNIEnv.SetField (Handle, ChequeSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='ConfirmSignature']"
		[Register ("ConfirmSignature")]
		public bool ConfirmSignature {
			// Read and written as a standalone boolean. The wrapper keeps no link to VoidSignature
			// or to any other flag.
			get {
				if (ConfirmSignature_jfieldId == IntPtr.Zero)
					ConfirmSignature_jfieldId = JNIEnv.GetFieldID (class_ref, "ConfirmSignature", "Z");
				return JNIEnv.GetBooleanField (Handle, ConfirmSignature_jfieldId);
			}
			set {
				if (ConfirmSignature_jfieldId == IntPtr.Zero)
					ConfirmSignature_jfieldId = JNIEnv.GetFieldID (class_ref, "ConfirmSignature", "Z");
				JNIEnv.SetField (Handle, ConfirmSignature_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='EditMerchatSettingsSupported']"
		[Register ("EditMerchatSettingsSupported")]
		public bool EditMerchatSettingsSupported {
			// The Register name, the lookup string and the property name all keep the Java field's
			// exact spelling, because GetFieldID matches names character for character.
			get {
				if (EditMerchatSettingsSupported_jfieldId == IntPtr.Zero)
					EditMerchatSettingsSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "EditMerchatSettingsSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, EditMerchatSettingsSupported_jfieldId);
			}
			set {
				if (EditMerchatSettingsSupported_jfieldId == IntPtr.Zero)
					EditMerchatSettingsSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "EditMerchatSettingsSupported", "Z");
				JNIEnv.SetField (Handle, EditMerchatSettingsSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='ExactTipEnabled']"
		[Register ("ExactTipEnabled")]
		public bool ExactTipEnabled {
			// Returns the stored boolean as is. It is not combined with TipsSupported or with the
			// tip percentage strings.
			get {
				if (ExactTipEnabled_jfieldId == IntPtr.Zero)
					ExactTipEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "ExactTipEnabled", "Z");
				return JNIEnv.GetBooleanField (Handle, ExactTipEnabled_jfieldId);
			}
			set {
				if (ExactTipEnabled_jfieldId == IntPtr.Zero)
					ExactTipEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "ExactTipEnabled", "Z");
				JNIEnv.SetField (Handle, ExactTipEnabled_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='ExportSupported']"
		[Register ("ExportSupported")]
		public bool ExportSupported {
			// Boolean export flag, resolved by name with descriptor Z the first time either
			// accessor runs.
			get {
				if (ExportSupported_jfieldId == IntPtr.Zero)
					ExportSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "ExportSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, ExportSupported_jfieldId);
			}
			set {
				if (ExportSupported_jfieldId == IntPtr.Zero)
					ExportSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "ExportSupported", "Z");
				JNIEnv.SetField (Handle, ExportSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='InstallmentSupported']"
		[Register ("InstallmentSupported")]
		public bool InstallmentSupported {
			// This field spells Installment with two l's, while the instalment methods further
			// down use one. Each lookup must keep its own Java spelling.
			get {
				if (InstallmentSupported_jfieldId == IntPtr.Zero)
					InstallmentSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "InstallmentSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, InstallmentSupported_jfieldId);
			}
			set {
				if (InstallmentSupported_jfieldId == IntPtr.Zero)
					InstallmentSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "InstallmentSupported", "Z");
				JNIEnv.SetField (Handle, InstallmentSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='InstallmentinReceipt']"
		[Register ("InstallmentinReceipt")]
		public bool InstallmentinReceipt {
			// Boolean field. The lower-case "in" is part of the Java name and must stay as written
			// in both lookups.
			get {
				if (InstallmentinReceipt_jfieldId == IntPtr.Zero)
					InstallmentinReceipt_jfieldId = JNIEnv.GetFieldID (class_ref, "InstallmentinReceipt", "Z");
				return JNIEnv.GetBooleanField (Handle, InstallmentinReceipt_jfieldId);
			}
			set {
				if (InstallmentinReceipt_jfieldId == IntPtr.Zero)
					InstallmentinReceipt_jfieldId = JNIEnv.GetFieldID (class_ref, "InstallmentinReceipt", "Z");
				JNIEnv.SetField (Handle, InstallmentinReceipt_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='KeyInjection']"
		[Register ("KeyInjection")]
		public global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION KeyInjection {
			// SETTING_OPTION-typed field. The getter returns whichever constant the field holds
			// and leaves interpreting it to callers.
			get {
				if (KeyInjection_jfieldId == IntPtr.Zero)
					KeyInjection_jfieldId = JNIEnv.GetFieldID (class_ref, "KeyInjection", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetObjectField (Handle, KeyInjection_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Holds value's Java peer as a local reference only for the duration of SetField.
			set {
				if (KeyInjection_jfieldId == IntPtr.Zero)
					KeyInjection_jfieldId = JNIEnv.GetFieldID (class_ref, "KeyInjection", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, KeyInjection_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='LoginSupported']"
		[Register ("LoginSupported")]
		public bool LoginSupported {
			// Boolean read with the same lazy ID pattern. A first access from either the getter or
			// the setter fills LoginSupported_jfieldId for both.
			get {
				if (LoginSupported_jfieldId == IntPtr.Zero)
					LoginSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "LoginSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, LoginSupported_jfieldId);
			}
			set {
				if (LoginSupported_jfieldId == IntPtr.Zero)
					LoginSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "LoginSupported", "Z");
				JNIEnv.SetField (Handle, LoginSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='ManageStaffPIN']"
		[Register ("ManageStaffPIN")]
		public global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION ManageStaffPIN {
			// Enum-typed like StaffManagement and KeyInjection. GetObject with TransferLocalRef
			// both wraps the result and releases the local reference.
			get {
				if (ManageStaffPIN_jfieldId == IntPtr.Zero)
					ManageStaffPIN_jfieldId = JNIEnv.GetFieldID (class_ref, "ManageStaffPIN", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetObjectField (Handle, ManageStaffPIN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ManageStaffPIN_jfieldId == IntPtr.Zero)
					ManageStaffPIN_jfieldId = JNIEnv.GetFieldID (class_ref, "ManageStaffPIN", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ManageStaffPIN_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='MaxTipPercentage']"
		[Register ("MaxTipPercentage")]
		public string MaxTipPercentage {
			// The maximum tip is held as a Java String, not a number. The wrapper passes the text
			// through unchanged, so parsing and any range check are up to the caller.
			get {
				if (MaxTipPercentage_jfieldId == IntPtr.Zero)
					MaxTipPercentage_jfieldId = JNIEnv.GetFieldID (class_ref, "MaxTipPercentage", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, MaxTipPercentage_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MaxTipPercentage_jfieldId == IntPtr.Zero)
					MaxTipPercentage_jfieldId = JNIEnv.GetFieldID (class_ref, "MaxTipPercentage", "Ljava/lang/String;");
				// Creates the Java String for the new maximum, passes it to SetField, and releases
				// it in finally.
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, MaxTipPercentage_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='MerchantId']"
		[Register ("MerchantId")]
		public long MerchantId {
			// J is the JNI descriptor for a 64-bit long, matching C# long, so merchant IDs beyond
			// the int range pass through without truncation.
			get {
				if (MerchantId_jfieldId == IntPtr.Zero)
					MerchantId_jfieldId = JNIEnv.GetFieldID (class_ref, "MerchantId", "J");
				return JNIEnv.GetLongField (Handle, MerchantId_jfieldId);
			}
			set {
				if (MerchantId_jfieldId == IntPtr.Zero)
					MerchantId_jfieldId = JNIEnv.GetFieldID (class_ref, "MerchantId", "J");
				// The long overload of SetField writes the primitive directly, so no handle needs
				// managing.
				JNIEnv.SetField (Handle, MerchantId_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='PaymentGateway']"
		[Register ("PaymentGateway")]
		public string PaymentGateway {
			// Reads this String field the same way as Address1. The gateway text comes back
			// exactly as the Java field holds it.
			get {
				if (PaymentGateway_jfieldId == IntPtr.Zero)
					PaymentGateway_jfieldId = JNIEnv.GetFieldID (class_ref, "PaymentGateway", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, PaymentGateway_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PaymentGateway_jfieldId == IntPtr.Zero)
					PaymentGateway_jfieldId = JNIEnv.GetFieldID (class_ref, "PaymentGateway", "Ljava/lang/String;");
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, PaymentGateway_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='PinPerTransaction']"
		[Register ("PinPerTransaction")]
		public bool PinPerTransaction {
			// Returns the stored boolean; nothing in this class acts on it.
			get {
				if (PinPerTransaction_jfieldId == IntPtr.Zero)
					PinPerTransaction_jfieldId = JNIEnv.GetFieldID (class_ref, "PinPerTransaction", "Z");
				return JNIEnv.GetBooleanField (Handle, PinPerTransaction_jfieldId);
			}
			set {
				if (PinPerTransaction_jfieldId == IntPtr.Zero)
					PinPerTransaction_jfieldId = JNIEnv.GetFieldID (class_ref, "PinPerTransaction", "Z");
				JNIEnv.SetField (Handle, PinPerTransaction_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='PlanSupported']"
		[Register ("PlanSupported")]
		public bool PlanSupported {
			// This flag is separate from the plan list exposed by InstalmentPlanArray, and neither
			// accessor reads the other.
			get {
				if (PlanSupported_jfieldId == IntPtr.Zero)
					PlanSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "PlanSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, PlanSupported_jfieldId);
			}
			set {
				if (PlanSupported_jfieldId == IntPtr.Zero)
					PlanSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "PlanSupported", "Z");
				JNIEnv.SetField (Handle, PlanSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='PreAuthSupported']"
		[Register ("PreAuthSupported")]
		public bool PreAuthSupported {
			// Boolean read through descriptor Z. Setting it changes only this Java field.
			get {
				if (PreAuthSupported_jfieldId == IntPtr.Zero)
					PreAuthSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "PreAuthSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, PreAuthSupported_jfieldId);
			}
			set {
				if (PreAuthSupported_jfieldId == IntPtr.Zero)
					PreAuthSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "PreAuthSupported", "Z");
				JNIEnv.SetField (Handle, PreAuthSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='PreAuthVoidCardPresent']"
		[Register ("PreAuthVoidCardPresent")]
		public bool PreAuthVoidCardPresent {
			// Its name differs from PreAuthSupported only by the suffix, and each field keeps its
			// own cached ID and lookup.
			get {
				if (PreAuthVoidCardPresent_jfieldId == IntPtr.Zero)
					PreAuthVoidCardPresent_jfieldId = JNIEnv.GetFieldID (class_ref, "PreAuthVoidCardPresent", "Z");
				return JNIEnv.GetBooleanField (Handle, PreAuthVoidCardPresent_jfieldId);
			}
			set {
				if (PreAuthVoidCardPresent_jfieldId == IntPtr.Zero)
					PreAuthVoidCardPresent_jfieldId = JNIEnv.GetFieldID (class_ref, "PreAuthVoidCardPresent", "Z");
				JNIEnv.SetField (Handle, PreAuthVoidCardPresent_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='Ref1Name']"
		[Register ("Ref1Name")]
		public string Ref1Name {
			// First of four reference-name strings. Each one has its own ID slot and the
			// descriptor Ljava/lang/String;, with no shared helper.
			get {
				if (Ref1Name_jfieldId == IntPtr.Zero)
					Ref1Name_jfieldId = JNIEnv.GetFieldID (class_ref, "Ref1Name", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, Ref1Name_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Ref1Name_jfieldId == IntPtr.Zero)
					Ref1Name_jfieldId = JNIEnv.GetFieldID (class_ref, "Ref1Name", "Ljava/lang/String;");
				// The text is converted to a Java String here because a JNI object field of type
				// String can only hold a Java string reference.
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, Ref1Name_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='Ref2Name']"
		[Register ("Ref2Name")]
		public string Ref2Name {
			// Reads the second reference name through the same String path.
			get {
				if (Ref2Name_jfieldId == IntPtr.Zero)
					Ref2Name_jfieldId = JNIEnv.GetFieldID (class_ref, "Ref2Name", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, Ref2Name_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Ref2Name_jfieldId == IntPtr.Zero)
					Ref2Name_jfieldId = JNIEnv.GetFieldID (class_ref, "Ref2Name", "Ljava/lang/String;");
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, Ref2Name_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='Ref3Name']"
		[Register ("Ref3Name")]
		public string Ref3Name {
			// Reads the third reference name. The getter returns a freshly converted .NET string
			// on each call.
			get {
				if (Ref3Name_jfieldId == IntPtr.Zero)
					Ref3Name_jfieldId = JNIEnv.GetFieldID (class_ref, "Ref3Name", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, Ref3Name_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Ref3Name_jfieldId == IntPtr.Zero)
					Ref3Name_jfieldId = JNIEnv.GetFieldID (class_ref, "Ref3Name", "Ljava/lang/String;");
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, Ref3Name_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='Ref4Name']"
		[Register ("Ref4Name")]
		public string Ref4Name {
			// Reads the fourth reference name. It shares only a naming pattern with UseRef4; the
			// wrapper does not link the two.
			get {
				if (Ref4Name_jfieldId == IntPtr.Zero)
					Ref4Name_jfieldId = JNIEnv.GetFieldID (class_ref, "Ref4Name", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, Ref4Name_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Ref4Name_jfieldId == IntPtr.Zero)
					Ref4Name_jfieldId = JNIEnv.GetFieldID (class_ref, "Ref4Name", "Ljava/lang/String;");
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, Ref4Name_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='RefundByOtherStaff']"
		[Register ("RefundByOtherStaff")]
		public bool RefundByOtherStaff {
			// Descriptor Z must match the Java field's declared type, or GetFieldID would not find
			// the field.
			get {
				if (RefundByOtherStaff_jfieldId == IntPtr.Zero)
					RefundByOtherStaff_jfieldId = JNIEnv.GetFieldID (class_ref, "RefundByOtherStaff", "Z");
				return JNIEnv.GetBooleanField (Handle, RefundByOtherStaff_jfieldId);
			}
			set {
				if (RefundByOtherStaff_jfieldId == IntPtr.Zero)
					RefundByOtherStaff_jfieldId = JNIEnv.GetFieldID (class_ref, "RefundByOtherStaff", "Z");
				JNIEnv.SetField (Handle, RefundByOtherStaff_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='RefundSupported']"
		[Register ("RefundSupported")]
		public bool RefundSupported {
			// Reads the refund flag. In this wrapper it is independent of RefundByOtherStaff and
			// ChangeRefundPermission.
			get {
				if (RefundSupported_jfieldId == IntPtr.Zero)
					RefundSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "RefundSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, RefundSupported_jfieldId);
			}
			set {
				if (RefundSupported_jfieldId == IntPtr.Zero)
					RefundSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "RefundSupported", "Z");
				JNIEnv.SetField (Handle, RefundSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='SelectAJReaderType']"
		[Register ("SelectAJReaderType")]
		public global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION SelectAJReaderType {
			// SETTING_OPTION field whose Java name is used exactly as written. The getter wraps
			// whichever constant the field holds.
			get {
				if (SelectAJReaderType_jfieldId == IntPtr.Zero)
					SelectAJReaderType_jfieldId = JNIEnv.GetFieldID (class_ref, "SelectAJReaderType", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetObjectField (Handle, SelectAJReaderType_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SelectAJReaderType_jfieldId == IntPtr.Zero)
					SelectAJReaderType_jfieldId = JNIEnv.GetFieldID (class_ref, "SelectAJReaderType", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				// A local reference to the chosen constant, released in the finally block after
				// SetField.
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, SelectAJReaderType_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='SessionTimeOut']"
		[Register ("SessionTimeOut")]
		public int SessionTimeOut {
			get {
				if (SessionTimeOut_jfieldId == IntPtr.Zero)
					SessionTimeOut_jfieldId = JNIEnv.GetFieldID (class_ref, "SessionTimeOut", "I");
				return JNIEnv.GetIntField (Handle, SessionTimeOut_jfieldId);
			}
			set {
				if (SessionTimeOut_jfieldId == IntPtr.Zero)
					SessionTimeOut_jfieldId = JNIEnv.GetFieldID (class_ref, "SessionTimeOut", "I");
				// Any int, including zero or a negative number, is written as given; the setter
				// itself does no validation.
				JNIEnv.SetField (Handle, SessionTimeOut_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='StaffManagement']"
		[Register ("StaffManagement")]
		public global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION StaffManagement {
			// Enum-typed field, read through GetObject like the other SETTING_OPTION properties.
			get {
				if (StaffManagement_jfieldId == IntPtr.Zero)
					StaffManagement_jfieldId = JNIEnv.GetFieldID (class_ref, "StaffManagement", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetObjectField (Handle, StaffManagement_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (StaffManagement_jfieldId == IntPtr.Zero)
					StaffManagement_jfieldId = JNIEnv.GetFieldID (class_ref, "StaffManagement", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, StaffManagement_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='TaxRate']"
		[Register ("TaxRate")]
		public string TaxRate {
			// The tax rate is kept as text in a Java String; converting it to a number is left to
			// callers.
			get {
				if (TaxRate_jfieldId == IntPtr.Zero)
					TaxRate_jfieldId = JNIEnv.GetFieldID (class_ref, "TaxRate", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, TaxRate_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TaxRate_jfieldId == IntPtr.Zero)
					TaxRate_jfieldId = JNIEnv.GetFieldID (class_ref, "TaxRate", "Ljava/lang/String;");
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, TaxRate_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='TipPercentage1']"
		[Register ("TipPercentage1")]
		public string TipPercentage1 {
			// First of three tip percentage strings. Each is a separate String field with its own
			// cached ID, read and written independently of MaxTipPercentage.
			get {
				if (TipPercentage1_jfieldId == IntPtr.Zero)
					TipPercentage1_jfieldId = JNIEnv.GetFieldID (class_ref, "TipPercentage1", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, TipPercentage1_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TipPercentage1_jfieldId == IntPtr.Zero)
					TipPercentage1_jfieldId = JNIEnv.GetFieldID (class_ref, "TipPercentage1", "Ljava/lang/String;");
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, TipPercentage1_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='TipPercentage2']"
		[Register ("TipPercentage2")]
		public string TipPercentage2 {
			// Second tip percentage string, read the same way as TipPercentage1.
			get {
				if (TipPercentage2_jfieldId == IntPtr.Zero)
					TipPercentage2_jfieldId = JNIEnv.GetFieldID (class_ref, "TipPercentage2", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, TipPercentage2_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TipPercentage2_jfieldId == IntPtr.Zero)
					TipPercentage2_jfieldId = JNIEnv.GetFieldID (class_ref, "TipPercentage2", "Ljava/lang/String;");
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, TipPercentage2_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='TipPercentage3']"
		[Register ("TipPercentage3")]
		public string TipPercentage3 {
			// Third tip percentage string. The getter does not check it against MaxTipPercentage.
			get {
				if (TipPercentage3_jfieldId == IntPtr.Zero)
					TipPercentage3_jfieldId = JNIEnv.GetFieldID (class_ref, "TipPercentage3", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, TipPercentage3_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TipPercentage3_jfieldId == IntPtr.Zero)
					TipPercentage3_jfieldId = JNIEnv.GetFieldID (class_ref, "TipPercentage3", "Ljava/lang/String;");
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, TipPercentage3_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='TipsSupported']"
		[Register ("TipsSupported")]
		public bool TipsSupported {
			// Reads the tips flag with GetBooleanField. It has no effect on the tip percentage
			// strings here.
			get {
				if (TipsSupported_jfieldId == IntPtr.Zero)
					TipsSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "TipsSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, TipsSupported_jfieldId);
			}
			set {
				if (TipsSupported_jfieldId == IntPtr.Zero)
					TipsSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "TipsSupported", "Z");
				JNIEnv.SetField (Handle, TipsSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='UpdateReader']"
		[Register ("UpdateReader")]
		public global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION UpdateReader {
			// SETTING_OPTION field. Assigning to it sets the Java field to the wrapped constant.
			get {
				if (UpdateReader_jfieldId == IntPtr.Zero)
					UpdateReader_jfieldId = JNIEnv.GetFieldID (class_ref, "UpdateReader", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetObjectField (Handle, UpdateReader_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UpdateReader_jfieldId == IntPtr.Zero)
					UpdateReader_jfieldId = JNIEnv.GetFieldID (class_ref, "UpdateReader", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, UpdateReader_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='UseDCC']"
		[Register ("UseDCC")]
		public bool UseDCC {
			// Boolean read with the Java field name used exactly as written.
			get {
				if (UseDCC_jfieldId == IntPtr.Zero)
					UseDCC_jfieldId = JNIEnv.GetFieldID (class_ref, "UseDCC", "Z");
				return JNIEnv.GetBooleanField (Handle, UseDCC_jfieldId);
			}
			set {
				if (UseDCC_jfieldId == IntPtr.Zero)
					UseDCC_jfieldId = JNIEnv.GetFieldID (class_ref, "UseDCC", "Z");
				JNIEnv.SetField (Handle, UseDCC_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='UseEmail']"
		[Register ("UseEmail")]
		public global::Com.Albenix.Sdk.MerchantSettings.OPTION UseEmail {
			// Uses the OPTION enum rather than SETTING_OPTION, so the descriptor names
			// MerchantSettings$OPTION. OPTION exposes its constants as Mandatory, Off and
			// Optional.
			get {
				if (UseEmail_jfieldId == IntPtr.Zero)
					UseEmail_jfieldId = JNIEnv.GetFieldID (class_ref, "UseEmail", "Lcom/albenix/sdk/MerchantSettings$OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.OPTION> (JNIEnv.GetObjectField (Handle, UseEmail_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UseEmail_jfieldId == IntPtr.Zero)
					UseEmail_jfieldId = JNIEnv.GetFieldID (class_ref, "UseEmail", "Lcom/albenix/sdk/MerchantSettings$OPTION;");
				// Holds the OPTION constant's Java peer as a local reference for SetField, then
				// releases it in finally.
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, UseEmail_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='UseReceipt']"
		[Register ("UseReceipt")]
		public global::Com.Albenix.Sdk.MerchantSettings.OPTION UseReceipt {
			// OPTION-typed receipt setting, read and wrapped the same way as UseEmail.
			get {
				if (UseReceipt_jfieldId == IntPtr.Zero)
					UseReceipt_jfieldId = JNIEnv.GetFieldID (class_ref, "UseReceipt", "Lcom/albenix/sdk/MerchantSettings$OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.OPTION> (JNIEnv.GetObjectField (Handle, UseReceipt_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UseReceipt_jfieldId == IntPtr.Zero)
					UseReceipt_jfieldId = JNIEnv.GetFieldID (class_ref, "UseReceipt", "Lcom/albenix/sdk/MerchantSettings$OPTION;");
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, UseReceipt_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='UseRef1']"
		[Register ("UseRef1")]
		public int UseRef1 {
			// Declared as an int (descriptor I), not as a boolean or an OPTION. The wrapper gives
			// no meaning to particular numbers and passes any int through.
			get {
				if (UseRef1_jfieldId == IntPtr.Zero)
					UseRef1_jfieldId = JNIEnv.GetFieldID (class_ref, "UseRef1", "I");
				return JNIEnv.GetIntField (Handle, UseRef1_jfieldId);
			}
			set {
				if (UseRef1_jfieldId == IntPtr.Zero)
					UseRef1_jfieldId = JNIEnv.GetFieldID (class_ref, "UseRef1", "I");
				JNIEnv.SetField (Handle, UseRef1_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='UseRef2']"
		[Register ("UseRef2")]
		public int UseRef2 {
			// Int field for the second reference, read with GetIntField.
			get {
				if (UseRef2_jfieldId == IntPtr.Zero)
					UseRef2_jfieldId = JNIEnv.GetFieldID (class_ref, "UseRef2", "I");
				return JNIEnv.GetIntField (Handle, UseRef2_jfieldId);
			}
			set {
				if (UseRef2_jfieldId == IntPtr.Zero)
					UseRef2_jfieldId = JNIEnv.GetFieldID (class_ref, "UseRef2", "I");
				JNIEnv.SetField (Handle, UseRef2_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='UseRef3']"
		[Register ("UseRef3")]
		public int UseRef3 {
			// Int field for the third reference, with its own ID slot.
			get {
				if (UseRef3_jfieldId == IntPtr.Zero)
					UseRef3_jfieldId = JNIEnv.GetFieldID (class_ref, "UseRef3", "I");
				return JNIEnv.GetIntField (Handle, UseRef3_jfieldId);
			}
			set {
				if (UseRef3_jfieldId == IntPtr.Zero)
					UseRef3_jfieldId = JNIEnv.GetFieldID (class_ref, "UseRef3", "I");
				JNIEnv.SetField (Handle, UseRef3_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='UseRef4']"
		[Register ("UseRef4")]
		public int UseRef4 {
			// Int field for the fourth reference. In this wrapper it is independent of Ref4Name.
			get {
				if (UseRef4_jfieldId == IntPtr.Zero)
					UseRef4_jfieldId = JNIEnv.GetFieldID (class_ref, "UseRef4", "I");
				return JNIEnv.GetIntField (Handle, UseRef4_jfieldId);
			}
			set {
				if (UseRef4_jfieldId == IntPtr.Zero)
					UseRef4_jfieldId = JNIEnv.GetFieldID (class_ref, "UseRef4", "I");
				JNIEnv.SetField (Handle, UseRef4_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='UseSMS']"
		[Register ("UseSMS")]
		public global::Com.Albenix.Sdk.MerchantSettings.OPTION UseSMS {
			// OPTION-typed like UseEmail and UseReceipt. Changing one of the three does not affect
			// the others.
			get {
				if (UseSMS_jfieldId == IntPtr.Zero)
					UseSMS_jfieldId = JNIEnv.GetFieldID (class_ref, "UseSMS", "Lcom/albenix/sdk/MerchantSettings$OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.OPTION> (JNIEnv.GetObjectField (Handle, UseSMS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UseSMS_jfieldId == IntPtr.Zero)
					UseSMS_jfieldId = JNIEnv.GetFieldID (class_ref, "UseSMS", "Lcom/albenix/sdk/MerchantSettings$OPTION;");
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, UseSMS_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='UseTax']"
		[Register ("UseTax")]
		public bool UseTax {
			// Boolean flag. The getter does not read the TaxRate string.
			get {
				if (UseTax_jfieldId == IntPtr.Zero)
					UseTax_jfieldId = JNIEnv.GetFieldID (class_ref, "UseTax", "Z");
				return JNIEnv.GetBooleanField (Handle, UseTax_jfieldId);
			}
			set {
				if (UseTax_jfieldId == IntPtr.Zero)
					UseTax_jfieldId = JNIEnv.GetFieldID (class_ref, "UseTax", "Z");
				JNIEnv.SetField (Handle, UseTax_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='VoidByOtherStaff']"
		[Register ("VoidByOtherStaff")]
		public bool VoidByOtherStaff {
			// Boolean read. It is separate from RefundByOtherStaff and CaptureByOtherStaff, each
			// with its own field ID.
			get {
				if (VoidByOtherStaff_jfieldId == IntPtr.Zero)
					VoidByOtherStaff_jfieldId = JNIEnv.GetFieldID (class_ref, "VoidByOtherStaff", "Z");
				return JNIEnv.GetBooleanField (Handle, VoidByOtherStaff_jfieldId);
			}
			set {
				if (VoidByOtherStaff_jfieldId == IntPtr.Zero)
					VoidByOtherStaff_jfieldId = JNIEnv.GetFieldID (class_ref, "VoidByOtherStaff", "Z");
				JNIEnv.SetField (Handle, VoidByOtherStaff_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='VoidSignature']"
		[Register ("VoidSignature")]
		public bool VoidSignature {
			// Boolean read through descriptor Z with its own cached ID.
			get {
				if (VoidSignature_jfieldId == IntPtr.Zero)
					VoidSignature_jfieldId = JNIEnv.GetFieldID (class_ref, "VoidSignature", "Z");
				return JNIEnv.GetBooleanField (Handle, VoidSignature_jfieldId);
			}
			set {
				if (VoidSignature_jfieldId == IntPtr.Zero)
					VoidSignature_jfieldId = JNIEnv.GetFieldID (class_ref, "VoidSignature", "Z");
				JNIEnv.SetField (Handle, VoidSignature_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='VoidSupported']"
		[Register ("VoidSupported")]
		public bool VoidSupported {
			// Reads the void flag. It is not tied to ChangeVoidPermission in this wrapper.
			get {
				if (VoidSupported_jfieldId == IntPtr.Zero)
					VoidSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "VoidSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, VoidSupported_jfieldId);
			}
			set {
				if (VoidSupported_jfieldId == IntPtr.Zero)
					VoidSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "VoidSupported", "Z");
				JNIEnv.SetField (Handle, VoidSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='barcodeOption']"
		[Register ("barcodeOption")]
		public global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION BarcodeOption {
			// The Java field is the lower-case barcodeOption, while the C# property is
			// BarcodeOption. The lookup string and the Register name must keep the Java spelling,
			// or GetFieldID finds no field.
			get {
				if (barcodeOption_jfieldId == IntPtr.Zero)
					barcodeOption_jfieldId = JNIEnv.GetFieldID (class_ref, "barcodeOption", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetObjectField (Handle, barcodeOption_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (barcodeOption_jfieldId == IntPtr.Zero)
					barcodeOption_jfieldId = JNIEnv.GetFieldID (class_ref, "barcodeOption", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, barcodeOption_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='cashbackLimit']"
		[Register ("cashbackLimit")]
		public string CashbackLimit {
			// The cashback limit is held as a Java String under a lower-case Java name, and the
			// wrapper does not parse it.
			get {
				if (cashbackLimit_jfieldId == IntPtr.Zero)
					cashbackLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "cashbackLimit", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, cashbackLimit_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cashbackLimit_jfieldId == IntPtr.Zero)
					cashbackLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "cashbackLimit", "Ljava/lang/String;");
				IntPtr jnewvalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, cashbackLimit_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='cashbackSupported']"
		[Register ("cashbackSupported")]
		public bool CashbackSupported {
			// Boolean read under the lower-case Java field name cashbackSupported.
			get {
				if (cashbackSupported_jfieldId == IntPtr.Zero)
					cashbackSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "cashbackSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, cashbackSupported_jfieldId);
			}
			set {
				if (cashbackSupported_jfieldId == IntPtr.Zero)
					cashbackSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "cashbackSupported", "Z");
				JNIEnv.SetField (Handle, cashbackSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='multiMerchantSupported']"
		[Register ("multiMerchantSupported")]
		public bool MultiMerchantSupported {
			// Boolean read under the lower-case Java name multiMerchantSupported.
			get {
				if (multiMerchantSupported_jfieldId == IntPtr.Zero)
					multiMerchantSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "multiMerchantSupported", "Z");
				return JNIEnv.GetBooleanField (Handle, multiMerchantSupported_jfieldId);
			}
			set {
				if (multiMerchantSupported_jfieldId == IntPtr.Zero)
					multiMerchantSupported_jfieldId = JNIEnv.GetFieldID (class_ref, "multiMerchantSupported", "Z");
				JNIEnv.SetField (Handle, multiMerchantSupported_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/field[@name='useLocation']"
		[Register ("useLocation")]
		public global::Com.Albenix.Sdk.MerchantSettings.OPTION UseLocation {
			// OPTION-typed field with a lower-case Java name. GetObject wraps the constant it
			// holds.
			get {
				if (useLocation_jfieldId == IntPtr.Zero)
					useLocation_jfieldId = JNIEnv.GetFieldID (class_ref, "useLocation", "Lcom/albenix/sdk/MerchantSettings$OPTION;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.OPTION> (JNIEnv.GetObjectField (Handle, useLocation_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (useLocation_jfieldId == IntPtr.Zero)
					useLocation_jfieldId = JNIEnv.GetFieldID (class_ref, "useLocation", "Lcom/albenix/sdk/MerchantSettings$OPTION;");
				IntPtr jnewvalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, useLocation_jfieldId, jnewvalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnewvalue);
				}
			}
		}

		/// <summary>
		/// Cached class handle that FindClass fills on first use. It is internal, so other code in
		/// the assembly can reach the same Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field lookup, method lookup and constructor call in this class goes through this
		/// property. FindClass resolves the named Java class once and returns the cached handle
		/// after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/albenix/sdk/MerchantSettings", ref java_class_handle);
			}
		}

		/// <summary>
		/// The threshold members mark where this binding stops. The virtual methods compare
		/// GetType() with ThresholdType to choose between a normal virtual call and a non-virtual
		/// call pinned to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The C# type that owns the binding; a subclass keeps this value, which is how the
		/// dispatch checks detect that they are running on a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MerchantSettings); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected MerchantSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the method ID of the Java constructor that takes a JSONObject. It is resolved
		/// only on the path that builds a plain MerchantSettings.
		/// </summary>
		static IntPtr id_ctor_Lorg_json_JSONObject_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/constructor[@name='MerchantSettings' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe MerchantSettings (global::Org.Json.JSONObject p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java peer exists, so the constructor returns without
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Packs the JSONObject argument into a one-slot JValue array on the stack. Both
			// creation paths below pass it to Java.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a C# subclass, the instance is created from the Java type found through
			// GetType(), so that Java calls to overridden methods can reach the C# overrides. The
			// descriptor string selects the JSONObject constructor.
			if (GetType () != typeof (MerchantSettings)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation takes two calls with SetHandle between them, so the wrapper already
				// holds the handle when the finishing call passes the argument to the constructor.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
				return;
			}

			// For the exact type, the constructor's method ID is looked up once and reused on
			// later constructions.
			if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction on class_ref with the cached ID and the same argument array
			// that was packed above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
		}

		/// <summary>
		/// Callback delegate that lets Java calls to getInstalmentMonthArray run a C# override. It
		/// is created once and held in a static field so the runtime always has a live delegate to
		/// call.
		/// </summary>
		static Delegate cb_getInstalmentMonthArray;
		/// <summary>
		/// Method ID of the Java getInstalmentMonthArray, resolved on the first read of
		/// InstalmentMonthArray.
		/// </summary>
		static IntPtr id_getInstalmentMonthArray;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of InstalmentMonthArray, so the runtime finds it by that
		/// string when registering overrides; renaming it breaks the link. It builds the wrapping
		/// delegate only once.
		/// </summary>
		static Delegate GetGetInstalmentMonthArrayHandler ()
		{
			if (cb_getInstalmentMonthArray == null)
				cb_getInstalmentMonthArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstalmentMonthArray);
			return cb_getInstalmentMonthArray;
		}

		/// <summary>
		/// Entry point when Java calls the method on a C# subclass. It looks up the wrapper for
		/// native__this with DoNotTransfer, because Java still owns that reference, reads the C#
		/// property, and returns the list as a new local Java reference.
		/// </summary>
		static IntPtr n_GetInstalmentMonthArray (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InstalmentMonthArray);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter on every read and wraps the returned ArrayList as a list of
		/// strings. It is virtual, so a subclass may override it, and Java then reaches the
		/// override through the handler above.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<string> InstalmentMonthArray {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/method[@name='getInstalmentMonthArray' and count(parameter)=0]"
			[Register ("getInstalmentMonthArray", "()Ljava/util/ArrayList;", "GetGetInstalmentMonthArrayHandler")]
			get {
				if (id_getInstalmentMonthArray == IntPtr.Zero)
					id_getInstalmentMonthArray = JNIEnv.GetMethodID (class_ref, "getInstalmentMonthArray", "()Ljava/util/ArrayList;");
				// When this object is exactly MerchantSettings, a normal virtual call is made. For
				// a subclass the call is non-virtual on ThresholdClass, so
				// base.InstalmentMonthArray inside an override reaches the Java code instead of
				// looping back into the override through the callback.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getInstalmentMonthArray), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstalmentMonthArray", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate and method ID for getInstalmentPlanArray, laid out the same way as the
		/// month-array pair above.
		/// </summary>
		static Delegate cb_getInstalmentPlanArray;
		static IntPtr id_getInstalmentPlanArray;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute of InstalmentPlanArray, and it creates
		/// the delegate only on its first call.
		/// </summary>
		static Delegate GetGetInstalmentPlanArrayHandler ()
		{
			if (cb_getInstalmentPlanArray == null)
				cb_getInstalmentPlanArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstalmentPlanArray);
			return cb_getInstalmentPlanArray;
		}

		/// <summary>
		/// Java-to-C# path for the plan array: it wraps native__this without taking ownership,
		/// reads the possibly overridden property, and hands back a local Java list reference.
		/// </summary>
		static IntPtr n_GetInstalmentPlanArray (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InstalmentPlanArray);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the plan list from Java on each access. A subclass override replaces it both for
		/// C# callers and, through the callback, for Java callers.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<string> InstalmentPlanArray {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/method[@name='getInstalmentPlanArray' and count(parameter)=0]"
			[Register ("getInstalmentPlanArray", "()Ljava/util/ArrayList;", "GetGetInstalmentPlanArrayHandler")]
			get {
				// The method ID is resolved lazily, the same way as the field IDs.
				if (id_getInstalmentPlanArray == IntPtr.Zero)
					id_getInstalmentPlanArray = JNIEnv.GetMethodID (class_ref, "getInstalmentPlanArray", "()Ljava/util/ArrayList;");
				// Same dispatch rule as InstalmentMonthArray: a virtual call for an exact
				// MerchantSettings, and a non-virtual call on ThresholdClass for a subclass, so
				// calling base does not recurse.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getInstalmentPlanArray), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstalmentPlanArray", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of setInstalmentMonthArray; the next field caches
		/// the method ID.
		/// </summary>
		static Delegate cb_setInstalmentMonthArray_Lorg_json_JSONArray_;
		static IntPtr id_setInstalmentMonthArray_Lorg_json_JSONArray_;
#pragma warning disable 0169
		static Delegate GetSetInstalmentMonthArray_Lorg_json_JSONArray_Handler ()
		{
			if (cb_setInstalmentMonthArray_Lorg_json_JSONArray_ == null)
				cb_setInstalmentMonthArray_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstalmentMonthArray_Lorg_json_JSONArray_);
			return cb_setInstalmentMonthArray_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Wraps the Java object and the JSONArray argument without taking ownership, since both
		/// references belong to the calling Java frame. It then forwards to the virtual C# method
		/// so an override receives the call.
		/// </summary>
		static void n_SetInstalmentMonthArray_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.MerchantSettings __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInstalmentMonthArray (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/method[@name='setInstalmentMonthArray' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[Register ("setInstalmentMonthArray", "(Lorg/json/JSONArray;)V", "GetSetInstalmentMonthArray_Lorg_json_JSONArray_Handler")]
		public virtual unsafe void SetInstalmentMonthArray (global::Org.Json.JSONArray p0)
		{
			// Resolves the Java setter's method ID on the first call.
			if (id_setInstalmentMonthArray_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_setInstalmentMonthArray_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "setInstalmentMonthArray", "(Lorg/json/JSONArray;)V");
			// Packs the JSONArray into a one-element JValue array on the stack for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual call when the type is exactly MerchantSettings, otherwise a non-virtual
			// call on ThresholdClass; the method ID is looked up again each time on that subclass
			// path.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setInstalmentMonthArray_Lorg_json_JSONArray_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInstalmentMonthArray", "(Lorg/json/JSONArray;)V"), __args);
		}

		/// <summary>
		/// Delegate and method ID for setInstalmentPlanArray, which follows the same pattern as the
		/// month-array setter.
		/// </summary>
		static Delegate cb_setInstalmentPlanArray_Lorg_json_JSONArray_;
		static IntPtr id_setInstalmentPlanArray_Lorg_json_JSONArray_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register attribute on SetInstalmentPlanArray and builds its delegate
		/// only once.
		/// </summary>
		static Delegate GetSetInstalmentPlanArray_Lorg_json_JSONArray_Handler ()
		{
			if (cb_setInstalmentPlanArray_Lorg_json_JSONArray_ == null)
				cb_setInstalmentPlanArray_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstalmentPlanArray_Lorg_json_JSONArray_);
			return cb_setInstalmentPlanArray_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Forwards a Java call to the C# SetInstalmentPlanArray, wrapping both references without
		/// taking them over.
		/// </summary>
		static void n_SetInstalmentPlanArray_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.MerchantSettings __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInstalmentPlanArray (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings']/method[@name='setInstalmentPlanArray' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[Register ("setInstalmentPlanArray", "(Lorg/json/JSONArray;)V", "GetSetInstalmentPlanArray_Lorg_json_JSONArray_Handler")]
		public virtual unsafe void SetInstalmentPlanArray (global::Org.Json.JSONArray p0)
		{
			// Caches the setter's method ID on the first call.
			if (id_setInstalmentPlanArray_Lorg_json_JSONArray_ == IntPtr.Zero)
				id_setInstalmentPlanArray_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "setInstalmentPlanArray", "(Lorg/json/JSONArray;)V");
			// Places the JSONArray in a stack-allocated argument slot for the call below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact type uses a virtual call. A subclass uses the non-virtual call on
			// ThresholdClass, so that base calls reach the Java setter.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setInstalmentPlanArray_Lorg_json_JSONArray_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInstalmentPlanArray", "(Lorg/json/JSONArray;)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings.OPTION']"
		[Register ("com/albenix/sdk/MerchantSettings$OPTION", DoNotGenerateAcw=true)]
		public sealed class OPTION : global::Java.Lang.Enum {

			/// <summary>
			/// Static field IDs for the enum constants this wrapper exposes, each looked up with
			/// GetStaticFieldID on first access.
			/// </summary>
			static IntPtr MANDATORY_jfieldId;
			static IntPtr OFF_jfieldId;
			static IntPtr OPTIONAL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings.OPTION']/field[@name='MANDATORY']"
			[Register ("MANDATORY")]
			public static global::Com.Albenix.Sdk.MerchantSettings.OPTION Mandatory {
				// A static field is read from the class reference, so no instance Handle is
				// involved. The result is the Java enum constant wrapped as OPTION.
				get {
					if (MANDATORY_jfieldId == IntPtr.Zero)
						MANDATORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANDATORY", "Lcom/albenix/sdk/MerchantSettings$OPTION;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.OPTION> (JNIEnv.GetStaticObjectField (class_ref, MANDATORY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings.OPTION']/field[@name='OFF']"
			[Register ("OFF")]
			public static global::Com.Albenix.Sdk.MerchantSettings.OPTION Off {
				// Same static read for OFF. The property name is the C# casing of the Java
				// constant name.
				get {
					if (OFF_jfieldId == IntPtr.Zero)
						OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF", "Lcom/albenix/sdk/MerchantSettings$OPTION;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.OPTION> (JNIEnv.GetStaticObjectField (class_ref, OFF_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings.OPTION']/field[@name='OPTIONAL']"
			[Register ("OPTIONAL")]
			public static global::Com.Albenix.Sdk.MerchantSettings.OPTION Optional {
				// Same static read for OPTIONAL, with its own cached field ID.
				get {
					if (OPTIONAL_jfieldId == IntPtr.Zero)
						OPTIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTIONAL", "Lcom/albenix/sdk/MerchantSettings$OPTION;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.OPTION> (JNIEnv.GetStaticObjectField (class_ref, OPTIONAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Class handle for the nested Java enum, cached separately from the outer class's
			/// java_class_handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The JVM name joins the outer and inner classes with a dollar sign. FindClass fills
			/// java_class_handle on first use.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/albenix/sdk/MerchantSettings$OPTION", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points both threshold members at the enum class, so OPTION is treated as the
			/// boundary of this binding.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OPTION); }
			}

			/// <summary>
			/// Internal, so code outside the assembly cannot construct OPTION and gets values from
			/// the static properties, ValueOf or Values.
			/// </summary>
			internal OPTION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the static valueOf, cached on the first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings.OPTION']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/MerchantSettings$OPTION;", "")]
			public static unsafe new global::Com.Albenix.Sdk.MerchantSettings.OPTION ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/MerchantSettings$OPTION;");
				// Turns the name into a Java String local reference, which is released in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's Enum.valueOf matches the name exactly, case included: "OFF" yields
					// Off, while "Off" makes Java throw IllegalArgumentException. The returned
					// reference is wrapped with TransferLocalRef.
					global::Com.Albenix.Sdk.MerchantSettings.OPTION __ret = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.OPTION> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the name string after the call, on both the return path and the
					// exception path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID of the static values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings.OPTION']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/albenix/sdk/MerchantSettings$OPTION;", "")]
			public static new global::Com.Albenix.Sdk.MerchantSettings.OPTION[] Values ()
			{
				// Java's values() returns a new array in declaration order on each call. GetArray
				// converts it into a C# array of OPTION wrappers and takes ownership of the local
				// array reference.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/albenix/sdk/MerchantSettings$OPTION;");
				return (global::Com.Albenix.Sdk.MerchantSettings.OPTION[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Albenix.Sdk.MerchantSettings.OPTION));
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings.SETTING_OPTION']"
		[Register ("com/albenix/sdk/MerchantSettings$SETTING_OPTION", DoNotGenerateAcw=true)]
		public sealed class SETTING_OPTION : global::Java.Lang.Enum {

			/// <summary>
			/// Static field IDs for the SETTING_OPTION constants, filled lazily as for OPTION.
			/// </summary>
			static IntPtr HIDDEN_jfieldId;
			static IntPtr LOCKED_jfieldId;
			static IntPtr UNLOCKED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings.SETTING_OPTION']/field[@name='HIDDEN']"
			[Register ("HIDDEN")]
			public static global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION Hidden {
				// Reads the HIDDEN constant from the enum class without any instance.
				get {
					if (HIDDEN_jfieldId == IntPtr.Zero)
						HIDDEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIDDEN", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetStaticObjectField (class_ref, HIDDEN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings.SETTING_OPTION']/field[@name='LOCKED']"
			[Register ("LOCKED")]
			public static global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION Locked {
				// Reads the LOCKED constant. Its field ID is cached separately from the other two.
				get {
					if (LOCKED_jfieldId == IntPtr.Zero)
						LOCKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCKED", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetStaticObjectField (class_ref, LOCKED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings.SETTING_OPTION']/field[@name='UNLOCKED']"
			[Register ("UNLOCKED")]
			public static global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION Unlocked {
				// Reads the UNLOCKED constant, the last of the three this wrapper exposes.
				get {
					if (UNLOCKED_jfieldId == IntPtr.Zero)
						UNLOCKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNLOCKED", "Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.GetStaticObjectField (class_ref, UNLOCKED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Class handle for SETTING_OPTION, separate from both OPTION's handle and the outer
			/// class's handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves MerchantSettings$SETTING_OPTION on first use. Every static read and call in
			/// this nested class goes through it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/albenix/sdk/MerchantSettings$SETTING_OPTION", ref java_class_handle);
				}
			}

			/// <summary>
			/// The enum class is this wrapper's threshold.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SETTING_OPTION); }
			}

			/// <summary>
			/// Internal constructor used when the runtime wraps Java SETTING_OPTION constants.
			/// </summary>
			internal SETTING_OPTION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached method ID for SETTING_OPTION.valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings.SETTING_OPTION']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;", "")]
			public static unsafe new global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				// Creates a Java String from the name for the call; the finally block below
				// releases it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The name must match a constant exactly, for example "LOCKED" for Locked. The
					// result is wrapped and owns its local reference.
					global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION __ret = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the temporary name string whether valueOf returns or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached method ID for SETTING_OPTION.values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MerchantSettings.SETTING_OPTION']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;", "")]
			public static new global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION[] Values ()
			{
				// Fetches a new Java array of all constants and converts it into a C#
				// SETTING_OPTION array, in declaration order.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/albenix/sdk/MerchantSettings$SETTING_OPTION;");
				return (global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Albenix.Sdk.MerchantSettings.SETTING_OPTION));
			}

		}

	}
}
