using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment {

	// The class part of CLPaymentResponse: its Java class, constructors, the connector and method-id caches
	// of the properties in the other pieces, and the properties that no other piece holds.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/CLPaymentResponse", DoNotGenerateAcw=true)]
	public partial class CLPaymentResponse : global::Com.Jalrania.Android.Sdk.CLResponse {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/CLPaymentResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLPaymentResponse); }
		}

		protected CLPaymentResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/constructor[@name='CLPaymentResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CLPaymentResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (CLPaymentResponse)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getAppBankName;
		static Delegate cb_getAppBankRefId;
		static Delegate cb_getAppDiscountAmount;
		static Delegate cb_getAppLoyaltyName;
		static Delegate cb_getAppLoyaltyType;
		static Delegate cb_getAppStatus;
		static Delegate cb_getApplicationCryptogram;
		static Delegate cb_getApplicationLabel;
		static Delegate cb_getApprovalCode;
		static Delegate cb_getApprovedCurrencyCode;
		static Delegate cb_getBankName;
		static Delegate cb_getBankSetting;
		static Delegate cb_getBatchNo;
		static Delegate cb_getCardHolderName;
		static Delegate cb_getCardNo;
		static Delegate cb_getHostErrorMessage;
		static Delegate cb_getHostResponseCode;
		static Delegate cb_getHpNo;
		static Delegate cb_getInvoiceNo;
		static Delegate cb_getInvoiceNumber;
		static Delegate cb_getItemImage;
		static Delegate cb_isHPChecked;
		static Delegate cb_isHideLocation;
		static Delegate cb_setAppBankName_Ljava_lang_String_;
		static Delegate cb_setAppBankRefId_Ljava_lang_String_;
		static Delegate cb_setAppDiscountAmount_Ljava_lang_String_;
		static Delegate cb_setAppLoyaltyName_Ljava_lang_String_;
		static Delegate cb_setAppLoyaltyType_Ljava_lang_String_;
		static Delegate cb_setAppStatus_Ljava_lang_String_;
		static Delegate cb_setApplicationCryptogram_Ljava_lang_String_;
		static Delegate cb_setApplicationLabel_Ljava_lang_String_;
		static Delegate cb_setApprovalCode_Ljava_lang_String_;
		static Delegate cb_setApprovedCurrencyCode_Ljava_lang_String_;
		static Delegate cb_setBankName_Ljava_lang_String_;
		static Delegate cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
		static Delegate cb_setBatchNo_Ljava_lang_String_;
		static Delegate cb_setCardHolderName_Ljava_lang_String_;
		static Delegate cb_setCardNo_Ljava_lang_String_;
		static Delegate cb_setHPChecked_Z;
		static Delegate cb_setHideLocation_Z;
		static Delegate cb_setHostErrorMessage_Ljava_lang_String_;
		static Delegate cb_setHostResponseCode_Ljava_lang_String_;
		static Delegate cb_setHpNo_Ljava_lang_String_;
		static Delegate cb_setInvoiceNo_Ljava_lang_String_;
		static Delegate cb_setInvoiceNumber_Ljava_lang_String_;
		static Delegate cb_setItemImage_Landroid_graphics_Bitmap_;
		static IntPtr id_getAppBankCode;
		static IntPtr id_getAppBankName;
		static IntPtr id_getAppBankRefId;
		static IntPtr id_getAppDiscountAmount;
		static IntPtr id_getAppLoyaltyName;
		static IntPtr id_getAppLoyaltyType;
		static IntPtr id_getAppStatus;
		static IntPtr id_getApplicationCryptogram;
		static IntPtr id_getApplicationLabel;
		static IntPtr id_getApprovalCode;
		static IntPtr id_getApprovedCurrencyCode;
		static IntPtr id_getBankName;
		static IntPtr id_getBankSetting;
		static IntPtr id_getBatchNo;
		static IntPtr id_getCREATOR;
		static IntPtr id_getCardHolderName;
		static IntPtr id_getFooterReceiptMerchant;
		static IntPtr id_getHostErrorMessage;
		static IntPtr id_getHostResponseCode;
		static IntPtr id_getHpNo;
		static IntPtr id_getInvoiceNo;
		static IntPtr id_getInvoiceNumber;
		static IntPtr id_isHPChecked;
		static IntPtr id_isHideLocation;
		static IntPtr id_setAppBankCode_Ljava_lang_String_;
		static IntPtr id_setAppBankName_Ljava_lang_String_;
		static IntPtr id_setAppBankRefId_Ljava_lang_String_;
		static IntPtr id_setAppDiscountAmount_Ljava_lang_String_;
		static IntPtr id_setAppLoyaltyName_Ljava_lang_String_;
		static IntPtr id_setAppLoyaltyType_Ljava_lang_String_;
		static IntPtr id_setAppStatus_Ljava_lang_String_;
		static IntPtr id_setApplicationCryptogram_Ljava_lang_String_;
		static IntPtr id_setApplicationLabel_Ljava_lang_String_;
		static IntPtr id_setApprovalCode_Ljava_lang_String_;
		static IntPtr id_setApprovedCurrencyCode_Ljava_lang_String_;
		static IntPtr id_setBankName_Ljava_lang_String_;
		static IntPtr id_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
		static IntPtr id_setBatchNo_Ljava_lang_String_;
		static IntPtr id_setCardHolderName_Ljava_lang_String_;
		static IntPtr id_setFooterReceiptMerchant_Ljava_lang_String_;
		static IntPtr id_setHPChecked_Z;
		static IntPtr id_setHideLocation_Z;
		static IntPtr id_setHostErrorMessage_Ljava_lang_String_;
		static IntPtr id_setHostResponseCode_Ljava_lang_String_;
		static IntPtr id_setHpNo_Ljava_lang_String_;
		static IntPtr id_setInvoiceNo_Ljava_lang_String_;
		static IntPtr id_setInvoiceNumber_Ljava_lang_String_;

		static IntPtr id_getAid;
		static IntPtr id_setAid_Ljava_lang_String_;
		public unsafe string Aid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getAid' and count(parameter)=0]"
			[Register ("getAid", "()Ljava/lang/String;", "")]
			get {
				if (id_getAid == IntPtr.Zero)
					id_getAid = JNIEnv.GetMethodID (class_ref, "getAid", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAid), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setAid' and count(parameter)=1]"
			[Register ("setAid", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setAid_Ljava_lang_String_ == IntPtr.Zero)
					id_setAid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAid", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setAid_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getAIDICC;
		static IntPtr id_setAIDICC_Ljava_lang_String_;
		public unsafe string AIDICC {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getAIDICC' and count(parameter)=0]"
			[Register ("getAIDICC", "()Ljava/lang/String;", "")]
			get {
				if (id_getAIDICC == IntPtr.Zero)
					id_getAIDICC = JNIEnv.GetMethodID (class_ref, "getAIDICC", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAIDICC), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setAIDICC' and count(parameter)=1]"
			[Register ("setAIDICC", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setAIDICC_Ljava_lang_String_ == IntPtr.Zero)
					id_setAIDICC_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAIDICC", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setAIDICC_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getAmount;
		static IntPtr id_setAmount_Ljava_lang_String_;
		public unsafe string Amount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getAmount' and count(parameter)=0]"
			[Register ("getAmount", "()Ljava/lang/String;", "")]
			get {
				if (id_getAmount == IntPtr.Zero)
					id_getAmount = JNIEnv.GetMethodID (class_ref, "getAmount", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAmount), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setAmount' and count(parameter)=1]"
			[Register ("setAmount", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setAmount_Ljava_lang_String_ == IntPtr.Zero)
					id_setAmount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAmount", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setAmount_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getCardNo;
		static IntPtr id_setCardNo_Ljava_lang_String_;
		public virtual unsafe string CardNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getCardNo' and count(parameter)=0]"
			[Register ("getCardNo", "()Ljava/lang/String;", "GetGetCardNoHandler")]
			get {
				if (id_getCardNo == IntPtr.Zero)
					id_getCardNo = JNIEnv.GetMethodID (class_ref, "getCardNo", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCardNo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCardNo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setCardNo' and count(parameter)=1]"
			[Register ("setCardNo", "(Ljava/lang/String;)V", "GetSetCardNo_Ljava_lang_String_Handler")]
			set {
				if (id_setCardNo_Ljava_lang_String_ == IntPtr.Zero)
					id_setCardNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCardNo", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCardNo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCardNo", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getCardType;
		static IntPtr id_setCardType_Ljava_lang_String_;
		public unsafe string CardType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getCardType' and count(parameter)=0]"
			[Register ("getCardType", "()Ljava/lang/String;", "")]
			get {
				if (id_getCardType == IntPtr.Zero)
					id_getCardType = JNIEnv.GetMethodID (class_ref, "getCardType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCardType), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setCardType' and count(parameter)=1]"
			[Register ("setCardType", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setCardType_Ljava_lang_String_ == IntPtr.Zero)
					id_setCardType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCardType", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setCardType_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getClientTransactionTimeZone;
		static IntPtr id_setClientTransactionTimeZone_Ljava_lang_String_;
		public unsafe string ClientTransactionTimeZone {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getClientTransactionTimeZone' and count(parameter)=0]"
			[Register ("getClientTransactionTimeZone", "()Ljava/lang/String;", "")]
			get {
				if (id_getClientTransactionTimeZone == IntPtr.Zero)
					id_getClientTransactionTimeZone = JNIEnv.GetMethodID (class_ref, "getClientTransactionTimeZone", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getClientTransactionTimeZone), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setClientTransactionTimeZone' and count(parameter)=1]"
			[Register ("setClientTransactionTimeZone", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setClientTransactionTimeZone_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientTransactionTimeZone_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClientTransactionTimeZone", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setClientTransactionTimeZone_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getEmailAddress;
		static IntPtr id_setEmailAddress_Ljava_lang_String_;
		public unsafe string EmailAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getEmailAddress' and count(parameter)=0]"
			[Register ("getEmailAddress", "()Ljava/lang/String;", "")]
			get {
				if (id_getEmailAddress == IntPtr.Zero)
					id_getEmailAddress = JNIEnv.GetMethodID (class_ref, "getEmailAddress", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEmailAddress), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setEmailAddress' and count(parameter)=1]"
			[Register ("setEmailAddress", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setEmailAddress_Ljava_lang_String_ == IntPtr.Zero)
					id_setEmailAddress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEmailAddress", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setEmailAddress_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_isEmailAddressChecked;
		static IntPtr id_setEmailAddressChecked_Z;
		public unsafe bool EmailAddressChecked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='isEmailAddressChecked' and count(parameter)=0]"
			[Register ("isEmailAddressChecked", "()Z", "")]
			get {
				if (id_isEmailAddressChecked == IntPtr.Zero)
					id_isEmailAddressChecked = JNIEnv.GetMethodID (class_ref, "isEmailAddressChecked", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEmailAddressChecked);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setEmailAddressChecked' and count(parameter)=1]"
			[Register ("setEmailAddressChecked", "(Z)V", "")]
			set {
				if (id_setEmailAddressChecked_Z == IntPtr.Zero)
					id_setEmailAddressChecked_Z = JNIEnv.GetMethodID (class_ref, "setEmailAddressChecked", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setEmailAddressChecked_Z, __args);
			}
		}

		static IntPtr id_getFooterReceiptBank;
		static IntPtr id_setFooterReceiptBank_Ljava_lang_String_;
		public unsafe string FooterReceiptBank {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getFooterReceiptBank' and count(parameter)=0]"
			[Register ("getFooterReceiptBank", "()Ljava/lang/String;", "")]
			get {
				if (id_getFooterReceiptBank == IntPtr.Zero)
					id_getFooterReceiptBank = JNIEnv.GetMethodID (class_ref, "getFooterReceiptBank", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFooterReceiptBank), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setFooterReceiptBank' and count(parameter)=1]"
			[Register ("setFooterReceiptBank", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setFooterReceiptBank_Ljava_lang_String_ == IntPtr.Zero)
					id_setFooterReceiptBank_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFooterReceiptBank", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setFooterReceiptBank_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getItemImage;
		static IntPtr id_setItemImage_Landroid_graphics_Bitmap_;
		public virtual unsafe global::Android.Graphics.Bitmap ItemImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getItemImage' and count(parameter)=0]"
			[Register ("getItemImage", "()Landroid/graphics/Bitmap;", "GetGetItemImageHandler")]
			get {
				if (id_getItemImage == IntPtr.Zero)
					id_getItemImage = JNIEnv.GetMethodID (class_ref, "getItemImage", "()Landroid/graphics/Bitmap;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_getItemImage), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemImage", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setItemImage' and count(parameter)=1]"
			[Register ("setItemImage", "(Landroid/graphics/Bitmap;)V", "GetSetItemImage_Landroid_graphics_Bitmap_Handler")]
			set {
				if (id_setItemImage_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_setItemImage_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setItemImage", "(Landroid/graphics/Bitmap;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setItemImage_Landroid_graphics_Bitmap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setItemImage", "(Landroid/graphics/Bitmap;)V"), __args);
			}
		}

		static IntPtr id_getMaskedPAN;
		static IntPtr id_setMaskedPAN_Ljava_lang_String_;
		public unsafe string MaskedPAN {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getMaskedPAN' and count(parameter)=0]"
			[Register ("getMaskedPAN", "()Ljava/lang/String;", "")]
			get {
				if (id_getMaskedPAN == IntPtr.Zero)
					id_getMaskedPAN = JNIEnv.GetMethodID (class_ref, "getMaskedPAN", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMaskedPAN), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setMaskedPAN' and count(parameter)=1]"
			[Register ("setMaskedPAN", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setMaskedPAN_Ljava_lang_String_ == IntPtr.Zero)
					id_setMaskedPAN_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMaskedPAN", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setMaskedPAN_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getMerchantTransactionId;
		static IntPtr id_setMerchantTransactionId_Ljava_lang_String_;
		public unsafe string MerchantTransactionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getMerchantTransactionId' and count(parameter)=0]"
			[Register ("getMerchantTransactionId", "()Ljava/lang/String;", "")]
			get {
				if (id_getMerchantTransactionId == IntPtr.Zero)
					id_getMerchantTransactionId = JNIEnv.GetMethodID (class_ref, "getMerchantTransactionId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMerchantTransactionId), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setMerchantTransactionId' and count(parameter)=1]"
			[Register ("setMerchantTransactionId", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setMerchantTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setMerchantTransactionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMerchantTransactionId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setMerchantTransactionId_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getMid;
		static IntPtr id_setMid_Ljava_lang_String_;
		public unsafe string Mid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getMid' and count(parameter)=0]"
			[Register ("getMid", "()Ljava/lang/String;", "")]
			get {
				if (id_getMid == IntPtr.Zero)
					id_getMid = JNIEnv.GetMethodID (class_ref, "getMid", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMid), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setMid' and count(parameter)=1]"
			[Register ("setMid", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setMid_Ljava_lang_String_ == IntPtr.Zero)
					id_setMid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMid", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setMid_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getQrCodeContent;
		static IntPtr id_setQrCodeContent_Ljava_lang_String_;
		public unsafe string QrCodeContent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getQrCodeContent' and count(parameter)=0]"
			[Register ("getQrCodeContent", "()Ljava/lang/String;", "")]
			get {
				if (id_getQrCodeContent == IntPtr.Zero)
					id_getQrCodeContent = JNIEnv.GetMethodID (class_ref, "getQrCodeContent", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getQrCodeContent), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setQrCodeContent' and count(parameter)=1]"
			[Register ("setQrCodeContent", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setQrCodeContent_Ljava_lang_String_ == IntPtr.Zero)
					id_setQrCodeContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setQrCodeContent", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setQrCodeContent_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getRefNo;
		static IntPtr id_setRefNo_Ljava_lang_String_;
		public unsafe string RefNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getRefNo' and count(parameter)=0]"
			[Register ("getRefNo", "()Ljava/lang/String;", "")]
			get {
				if (id_getRefNo == IntPtr.Zero)
					id_getRefNo = JNIEnv.GetMethodID (class_ref, "getRefNo", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRefNo), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setRefNo' and count(parameter)=1]"
			[Register ("setRefNo", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setRefNo_Ljava_lang_String_ == IntPtr.Zero)
					id_setRefNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRefNo", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setRefNo_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_isRememberEmail;
		static IntPtr id_setRememberEmail_Z;
		public unsafe bool RememberEmail {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='isRememberEmail' and count(parameter)=0]"
			[Register ("isRememberEmail", "()Z", "")]
			get {
				if (id_isRememberEmail == IntPtr.Zero)
					id_isRememberEmail = JNIEnv.GetMethodID (class_ref, "isRememberEmail", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isRememberEmail);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setRememberEmail' and count(parameter)=1]"
			[Register ("setRememberEmail", "(Z)V", "")]
			set {
				if (id_setRememberEmail_Z == IntPtr.Zero)
					id_setRememberEmail_Z = JNIEnv.GetMethodID (class_ref, "setRememberEmail", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setRememberEmail_Z, __args);
			}
		}

		static IntPtr id_isRememberMobileNo;
		static IntPtr id_setRememberMobileNo_Z;
		public unsafe bool RememberMobileNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='isRememberMobileNo' and count(parameter)=0]"
			[Register ("isRememberMobileNo", "()Z", "")]
			get {
				if (id_isRememberMobileNo == IntPtr.Zero)
					id_isRememberMobileNo = JNIEnv.GetMethodID (class_ref, "isRememberMobileNo", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isRememberMobileNo);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setRememberMobileNo' and count(parameter)=1]"
			[Register ("setRememberMobileNo", "(Z)V", "")]
			set {
				if (id_setRememberMobileNo_Z == IntPtr.Zero)
					id_setRememberMobileNo_Z = JNIEnv.GetMethodID (class_ref, "setRememberMobileNo", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setRememberMobileNo_Z, __args);
			}
		}

		static IntPtr id_getResponseCode;
		static IntPtr id_setResponseCode_Ljava_lang_String_;
		public unsafe string ResponseCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getResponseCode' and count(parameter)=0]"
			[Register ("getResponseCode", "()Ljava/lang/String;", "")]
			get {
				if (id_getResponseCode == IntPtr.Zero)
					id_getResponseCode = JNIEnv.GetMethodID (class_ref, "getResponseCode", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getResponseCode), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setResponseCode' and count(parameter)=1]"
			[Register ("setResponseCode", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setResponseCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setResponseCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResponseCode", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setResponseCode_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_isShowRememberInput;
		static IntPtr id_setShowRememberInput_Z;
		public unsafe bool ShowRememberInput {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='isShowRememberInput' and count(parameter)=0]"
			[Register ("isShowRememberInput", "()Z", "")]
			get {
				if (id_isShowRememberInput == IntPtr.Zero)
					id_isShowRememberInput = JNIEnv.GetMethodID (class_ref, "isShowRememberInput", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isShowRememberInput);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setShowRememberInput' and count(parameter)=1]"
			[Register ("setShowRememberInput", "(Z)V", "")]
			set {
				if (id_setShowRememberInput_Z == IntPtr.Zero)
					id_setShowRememberInput_Z = JNIEnv.GetMethodID (class_ref, "setShowRememberInput", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setShowRememberInput_Z, __args);
			}
		}

		static IntPtr id_getSignature;
		public unsafe global::Android.Graphics.Bitmap Signature {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getSignature' and count(parameter)=0]"
			[Register ("getSignature", "()Landroid/graphics/Bitmap;", "")]
			get {
				if (id_getSignature == IntPtr.Zero)
					id_getSignature = JNIEnv.GetMethodID (class_ref, "getSignature", "()Landroid/graphics/Bitmap;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_getSignature), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTerminalVerificationResults;
		static IntPtr id_setTerminalVerificationResults_Ljava_lang_String_;
		public unsafe string TerminalVerificationResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getTerminalVerificationResults' and count(parameter)=0]"
			[Register ("getTerminalVerificationResults", "()Ljava/lang/String;", "")]
			get {
				if (id_getTerminalVerificationResults == IntPtr.Zero)
					id_getTerminalVerificationResults = JNIEnv.GetMethodID (class_ref, "getTerminalVerificationResults", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTerminalVerificationResults), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setTerminalVerificationResults' and count(parameter)=1]"
			[Register ("setTerminalVerificationResults", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setTerminalVerificationResults_Ljava_lang_String_ == IntPtr.Zero)
					id_setTerminalVerificationResults_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTerminalVerificationResults", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setTerminalVerificationResults_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getTid;
		static IntPtr id_setTid_Ljava_lang_String_;
		public unsafe string Tid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getTid' and count(parameter)=0]"
			[Register ("getTid", "()Ljava/lang/String;", "")]
			get {
				if (id_getTid == IntPtr.Zero)
					id_getTid = JNIEnv.GetMethodID (class_ref, "getTid", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTid), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setTid' and count(parameter)=1]"
			[Register ("setTid", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setTid_Ljava_lang_String_ == IntPtr.Zero)
					id_setTid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTid", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setTid_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getTraceNo;
		static IntPtr id_setTraceNo_Ljava_lang_String_;
		public unsafe string TraceNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getTraceNo' and count(parameter)=0]"
			[Register ("getTraceNo", "()Ljava/lang/String;", "")]
			get {
				if (id_getTraceNo == IntPtr.Zero)
					id_getTraceNo = JNIEnv.GetMethodID (class_ref, "getTraceNo", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTraceNo), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setTraceNo' and count(parameter)=1]"
			[Register ("setTraceNo", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setTraceNo_Ljava_lang_String_ == IntPtr.Zero)
					id_setTraceNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTraceNo", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setTraceNo_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getTransactionId;
		static IntPtr id_setTransactionId_Ljava_lang_String_;
		public unsafe string TransactionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getTransactionId' and count(parameter)=0]"
			[Register ("getTransactionId", "()Ljava/lang/String;", "")]
			get {
				if (id_getTransactionId == IntPtr.Zero)
					id_getTransactionId = JNIEnv.GetMethodID (class_ref, "getTransactionId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTransactionId), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setTransactionId' and count(parameter)=1]"
			[Register ("setTransactionId", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setTransactionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTransactionId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setTransactionId_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getTransactionRequestId;
		static IntPtr id_setTransactionRequestId_Ljava_lang_Long_;
		public unsafe global::Java.Lang.Long TransactionRequestId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getTransactionRequestId' and count(parameter)=0]"
			[Register ("getTransactionRequestId", "()Ljava/lang/Long;", "")]
			get {
				if (id_getTransactionRequestId == IntPtr.Zero)
					id_getTransactionRequestId = JNIEnv.GetMethodID (class_ref, "getTransactionRequestId", "()Ljava/lang/Long;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getTransactionRequestId), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setTransactionRequestId' and count(parameter)=1]"
			[Register ("setTransactionRequestId", "(Ljava/lang/Long;)V", "")]
			set {
				if (id_setTransactionRequestId_Ljava_lang_Long_ == IntPtr.Zero)
					id_setTransactionRequestId_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setTransactionRequestId", "(Ljava/lang/Long;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setTransactionRequestId_Ljava_lang_Long_, __args);
			}
		}

		static IntPtr id_getTransactionStatus;
		static IntPtr id_setTransactionStatus_Ljava_lang_Integer_;
		public unsafe global::Java.Lang.Integer TransactionStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getTransactionStatus' and count(parameter)=0]"
			[Register ("getTransactionStatus", "()Ljava/lang/Integer;", "")]
			get {
				if (id_getTransactionStatus == IntPtr.Zero)
					id_getTransactionStatus = JNIEnv.GetMethodID (class_ref, "getTransactionStatus", "()Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getTransactionStatus), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setTransactionStatus' and count(parameter)=1]"
			[Register ("setTransactionStatus", "(Ljava/lang/Integer;)V", "")]
			set {
				if (id_setTransactionStatus_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setTransactionStatus_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setTransactionStatus", "(Ljava/lang/Integer;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setTransactionStatus_Ljava_lang_Integer_, __args);
			}
		}

		static IntPtr id_getTransactionType;
		static IntPtr id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
		public unsafe global::Com.Jalrania.Android.Sdk.Bean.TransactionType TransactionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getTransactionType' and count(parameter)=0]"
			[Register ("getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;", "")]
			get {
				if (id_getTransactionType == IntPtr.Zero)
					id_getTransactionType = JNIEnv.GetMethodID (class_ref, "getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;");
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (JNIEnv.CallObjectMethod (Handle, id_getTransactionType), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setTransactionType' and count(parameter)=1]"
			[Register ("setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V", "")]
			set {
				if (id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ == IntPtr.Zero)
					id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ = JNIEnv.GetMethodID (class_ref, "setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_, __args);
			}
		}

		static IntPtr id_getTransDate;
		static IntPtr id_setTransDate_Ljava_lang_String_;
		public unsafe string TransDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getTransDate' and count(parameter)=0]"
			[Register ("getTransDate", "()Ljava/lang/String;", "")]
			get {
				if (id_getTransDate == IntPtr.Zero)
					id_getTransDate = JNIEnv.GetMethodID (class_ref, "getTransDate", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTransDate), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setTransDate' and count(parameter)=1]"
			[Register ("setTransDate", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setTransDate_Ljava_lang_String_ == IntPtr.Zero)
					id_setTransDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTransDate", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setTransDate_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getTransDesc;
		static IntPtr id_setTransDesc_Ljava_lang_String_;
		public unsafe string TransDesc {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getTransDesc' and count(parameter)=0]"
			[Register ("getTransDesc", "()Ljava/lang/String;", "")]
			get {
				if (id_getTransDesc == IntPtr.Zero)
					id_getTransDesc = JNIEnv.GetMethodID (class_ref, "getTransDesc", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTransDesc), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setTransDesc' and count(parameter)=1]"
			[Register ("setTransDesc", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setTransDesc_Ljava_lang_String_ == IntPtr.Zero)
					id_setTransDesc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTransDesc", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setTransDesc_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getTransTime;
		static IntPtr id_setTransTime_Ljava_lang_String_;
		public unsafe string TransTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getTransTime' and count(parameter)=0]"
			[Register ("getTransTime", "()Ljava/lang/String;", "")]
			get {
				if (id_getTransTime == IntPtr.Zero)
					id_getTransTime = JNIEnv.GetMethodID (class_ref, "getTransTime", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTransTime), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setTransTime' and count(parameter)=1]"
			[Register ("setTransTime", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setTransTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setTransTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTransTime", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setTransTime_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getUserName;
		static IntPtr id_setUserName_Ljava_lang_String_;
		public unsafe string UserName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getUserName' and count(parameter)=0]"
			[Register ("getUserName", "()Ljava/lang/String;", "")]
			get {
				if (id_getUserName == IntPtr.Zero)
					id_getUserName = JNIEnv.GetMethodID (class_ref, "getUserName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserName), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setUserName' and count(parameter)=1]"
			[Register ("setUserName", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setUserName_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setUserName_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getVerificationMode;
		static IntPtr id_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_;
		public unsafe global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode VerificationMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getVerificationMode' and count(parameter)=0]"
			[Register ("getVerificationMode", "()Lcom/jalrania/android/sdk/payment/CLVerificationMode;", "")]
			get {
				if (id_getVerificationMode == IntPtr.Zero)
					id_getVerificationMode = JNIEnv.GetMethodID (class_ref, "getVerificationMode", "()Lcom/jalrania/android/sdk/payment/CLVerificationMode;");
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLVerificationMode> (JNIEnv.CallObjectMethod (Handle, id_getVerificationMode), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setVerificationMode' and count(parameter)=1]"
			[Register ("setVerificationMode", "(Lcom/jalrania/android/sdk/payment/CLVerificationMode;)V", "")]
			set {
				if (id_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_ == IntPtr.Zero)
					id_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_ = JNIEnv.GetMethodID (class_ref, "setVerificationMode", "(Lcom/jalrania/android/sdk/payment/CLVerificationMode;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setVerificationMode_Lcom_jalrania_android_sdk_payment_CLVerificationMode_, __args);
			}
		}

		static IntPtr id_getVoidedBy;
		static IntPtr id_setVoidedBy_Ljava_lang_String_;
		public unsafe string VoidedBy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getVoidedBy' and count(parameter)=0]"
			[Register ("getVoidedBy", "()Ljava/lang/String;", "")]
			get {
				if (id_getVoidedBy == IntPtr.Zero)
					id_getVoidedBy = JNIEnv.GetMethodID (class_ref, "getVoidedBy", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVoidedBy), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setVoidedBy' and count(parameter)=1]"
			[Register ("setVoidedBy", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setVoidedBy_Ljava_lang_String_ == IntPtr.Zero)
					id_setVoidedBy_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVoidedBy", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setVoidedBy_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getVoidedDate;
		static IntPtr id_setVoidedDate_Ljava_lang_String_;
		public unsafe string VoidedDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getVoidedDate' and count(parameter)=0]"
			[Register ("getVoidedDate", "()Ljava/lang/String;", "")]
			get {
				if (id_getVoidedDate == IntPtr.Zero)
					id_getVoidedDate = JNIEnv.GetMethodID (class_ref, "getVoidedDate", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVoidedDate), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setVoidedDate' and count(parameter)=1]"
			[Register ("setVoidedDate", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setVoidedDate_Ljava_lang_String_ == IntPtr.Zero)
					id_setVoidedDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVoidedDate", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setVoidedDate_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getVoidedTime;
		static IntPtr id_setVoidedTime_Ljava_lang_String_;
		public unsafe string VoidedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getVoidedTime' and count(parameter)=0]"
			[Register ("getVoidedTime", "()Ljava/lang/String;", "")]
			get {
				if (id_getVoidedTime == IntPtr.Zero)
					id_getVoidedTime = JNIEnv.GetMethodID (class_ref, "getVoidedTime", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVoidedTime), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setVoidedTime' and count(parameter)=1]"
			[Register ("setVoidedTime", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setVoidedTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setVoidedTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVoidedTime", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setVoidedTime_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
