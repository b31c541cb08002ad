/*
 * Mirrors a Java enum of service kinds into managed code through raw JNI calls. Each static
 * property resolves its Java constant lazily: on first use it caches the JNI field ID in its own
 * static field, then reads the constant through the class_ref handle and wraps the returned local
 * reference as a ServiceName. The instance members DisplayValue, Value and GetServiceName, and the
 * static ValueOf and Values, follow the same pattern with cached method IDs, then marshal strings,
 * ints and arrays across the boundary. The only shared state is the cached class handle and the
 * per-member IDs. No call order is required, because each member that calls into Java does its own
 * lookup while its ID is still zero.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean
{
	/// <summary>
	/// The Register attribute binds this managed class to the existing Java class at that JNI path.
	/// DoNotGenerateAcw stops the build from emitting a Java callable wrapper, because the Java
	/// enum already exists and this class only mirrors it.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/ServiceName", DoNotGenerateAcw=true)]
	public sealed class ServiceName : global::Java.Lang.Enum
	{
		/// <summary>
		/// Holds the JNI field ID for ACTIVATION once it is looked up, and IntPtr.Zero means it is
		/// not resolved yet. A field ID stays valid while its class is loaded, so one lookup serves
		/// every later read.
		/// </summary>
		static IntPtr ACTIVATION_jfieldId;
		[Register ("ACTIVATION")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName Activation {
			get {
				// Only the first read pays for GetStaticFieldID. Two threads doing a first read at
				// the same time may both look the ID up, which just stores the same ID again. If
				// the Java class has no such field, or the field's type differs from the
				// descriptor, the lookup raises a Java error as an exception.
				if (ACTIVATION_jfieldId == IntPtr.Zero)
					ACTIVATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVATION", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				// Reads the constant as a raw JNI local reference. Java enum constants are
				// singletons, so every call refers to the same Java object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACTIVATION_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which wraps it as a
				// ServiceName and releases the local handle, so the caller has no JNI reference to
				// delete.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses the same lazy caching as Activation, keyed to the Java constant AGGREGATOR_LOGIN.
		/// Each constant owns a separate ID slot, so resolving one constant never resolves another.
		/// </summary>
		static IntPtr AGGREGATOR_LOGIN_jfieldId;
		[Register ("AGGREGATOR_LOGIN")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName AggregatorLogin {
			get {
				if (AGGREGATOR_LOGIN_jfieldId == IntPtr.Zero)
					AGGREGATOR_LOGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AGGREGATOR_LOGIN", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AGGREGATOR_LOGIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BILL_DETAIL_jfieldId;
		[Register ("BILL_DETAIL")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName BillDetail {
			get {
				if (BILL_DETAIL_jfieldId == IntPtr.Zero)
					BILL_DETAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BILL_DETAIL", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BILL_DETAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BILL_LIST_jfieldId;
		[Register ("BILL_LIST")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName BillList {
			get {
				if (BILL_LIST_jfieldId == IntPtr.Zero)
					BILL_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BILL_LIST", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BILL_LIST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CHANGE_PASSWORD_jfieldId;
		[Register ("CHANGE_PASSWORD")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName ChangePassword {
			get {
				// The descriptor "Lcom/jalrania/android/sdk/bean/ServiceName;" is the JNI type
				// signature of the field. It must name this enum's own class, because enum
				// constants are typed as their enum.
				if (CHANGE_PASSWORD_jfieldId == IntPtr.Zero)
					CHANGE_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHANGE_PASSWORD", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHANGE_PASSWORD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CHECK_READER_jfieldId;
		[Register ("CHECK_READER")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName CheckReader {
			get {
				if (CHECK_READER_jfieldId == IntPtr.Zero)
					CHECK_READER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHECK_READER", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHECK_READER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CONFIRM_PIN_jfieldId;
		[Register ("CONFIRM_PIN")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName ConfirmPin {
			get {
				if (CONFIRM_PIN_jfieldId == IntPtr.Zero)
					CONFIRM_PIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIRM_PIN", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONFIRM_PIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CONFIRM_SIGNATURE follows the same three steps: resolve the ID once, read the static
		/// object field, and wrap it with ownership of the local reference transferred.
		/// </summary>
		static IntPtr CONFIRM_SIGNATURE_jfieldId;
		[Register ("CONFIRM_SIGNATURE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName ConfirmSignature {
			get {
				if (CONFIRM_SIGNATURE_jfieldId == IntPtr.Zero)
					CONFIRM_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIRM_SIGNATURE", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONFIRM_SIGNATURE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CONFIRM_VOID_jfieldId;
		[Register ("CONFIRM_VOID")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName ConfirmVoid {
			get {
				if (CONFIRM_VOID_jfieldId == IntPtr.Zero)
					CONFIRM_VOID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIRM_VOID", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONFIRM_VOID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CREDIT_SETTLEMENT_jfieldId;
		[Register ("CREDIT_SETTLEMENT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName CreditSettlement {
			get {
				if (CREDIT_SETTLEMENT_jfieldId == IntPtr.Zero)
					CREDIT_SETTLEMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREDIT_SETTLEMENT", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREDIT_SETTLEMENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DIMO_CANCEL_INVOICE_jfieldId;
		[Register ("DIMO_CANCEL_INVOICE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName DimoCancelInvoice {
			get {
				if (DIMO_CANCEL_INVOICE_jfieldId == IntPtr.Zero)
					DIMO_CANCEL_INVOICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIMO_CANCEL_INVOICE", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				// The field read happens on every access, even after the ID is cached. Each access
				// therefore crosses into Java once, and a hot loop may want to keep the returned
				// ServiceName in a local.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DIMO_CANCEL_INVOICE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DIMO_CHECK_INVOICE_jfieldId;
		[Register ("DIMO_CHECK_INVOICE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName DimoCheckInvoice {
			get {
				if (DIMO_CHECK_INVOICE_jfieldId == IntPtr.Zero)
					DIMO_CHECK_INVOICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIMO_CHECK_INVOICE", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DIMO_CHECK_INVOICE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DIMO_CREATE_INVOICE_jfieldId;
		[Register ("DIMO_CREATE_INVOICE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName DimoCreateInvoice {
			get {
				if (DIMO_CREATE_INVOICE_jfieldId == IntPtr.Zero)
					DIMO_CREATE_INVOICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIMO_CREATE_INVOICE", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DIMO_CREATE_INVOICE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DOWNLOAD_LOGO_jfieldId;
		[Register ("DOWNLOAD_LOGO")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName DownloadLogo {
			get {
				if (DOWNLOAD_LOGO_jfieldId == IntPtr.Zero)
					DOWNLOAD_LOGO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOWNLOAD_LOGO", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOWNLOAD_LOGO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FORGOT_PASSWORD_jfieldId;
		[Register ("FORGOT_PASSWORD")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName ForgotPassword {
			get {
				if (FORGOT_PASSWORD_jfieldId == IntPtr.Zero)
					FORGOT_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORGOT_PASSWORD", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FORGOT_PASSWORD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The HANDSHAKE ID slot starts at zero like every other slot, so the first access to this
		/// property triggers a class lookup through class_ref if no earlier member has done so.
		/// </summary>
		static IntPtr HANDSHAKE_jfieldId;
		[Register ("HANDSHAKE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName Handshake {
			get {
				if (HANDSHAKE_jfieldId == IntPtr.Zero)
					HANDSHAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HANDSHAKE", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HANDSHAKE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HELP_MESSAGE_jfieldId;
		[Register ("HELP_MESSAGE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName HelpMessage {
			get {
				if (HELP_MESSAGE_jfieldId == IntPtr.Zero)
					HELP_MESSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HELP_MESSAGE", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HELP_MESSAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INIT_PAYMENT_jfieldId;
		[Register ("INIT_PAYMENT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName InitPayment {
			get {
				if (INIT_PAYMENT_jfieldId == IntPtr.Zero)
					INIT_PAYMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INIT_PAYMENT", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INIT_PAYMENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INSTALLMENT_jfieldId;
		[Register ("INSTALLMENT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName Installment {
			get {
				if (INSTALLMENT_jfieldId == IntPtr.Zero)
					INSTALLMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTALLMENT", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTALLMENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// As with every constant here, the Java object returned for LOGIN is the same on each
		/// call. Comparing by Equals or Value is what the shown code supports, rather than relying
		/// on wrapper identity.
		/// </summary>
		static IntPtr LOGIN_jfieldId;
		[Register ("LOGIN")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName Login {
			get {
				if (LOGIN_jfieldId == IntPtr.Zero)
					LOGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGIN", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOGIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LOGOUT_jfieldId;
		[Register ("LOGOUT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName Logout {
			get {
				if (LOGOUT_jfieldId == IntPtr.Zero)
					LOGOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGOUT", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOGOUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PRE_START_PAYMENT_jfieldId;
		[Register ("PRE_START_PAYMENT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName PreStartPayment {
			get {
				if (PRE_START_PAYMENT_jfieldId == IntPtr.Zero)
					PRE_START_PAYMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRE_START_PAYMENT", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRE_START_PAYMENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QUERY_LOGIN_PARAM_jfieldId;
		[Register ("QUERY_LOGIN_PARAM")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName QueryLoginParam {
			get {
				if (QUERY_LOGIN_PARAM_jfieldId == IntPtr.Zero)
					QUERY_LOGIN_PARAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUERY_LOGIN_PARAM", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUERY_LOGIN_PARAM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr REQUEST_TOKEN_jfieldId;
		[Register ("REQUEST_TOKEN")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName RequestToken {
			get {
				if (REQUEST_TOKEN_jfieldId == IntPtr.Zero)
					REQUEST_TOKEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REQUEST_TOKEN", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REQUEST_TOKEN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr REVERSAL_jfieldId;
		[Register ("REVERSAL")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName Reversal {
			get {
				if (REVERSAL_jfieldId == IntPtr.Zero)
					REVERSAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REVERSAL", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REVERSAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// REVERSE_LIST and REVERSAL are separate Java constants with separate cached IDs. Similar
		/// names do not share a slot.
		/// </summary>
		static IntPtr REVERSE_LIST_jfieldId;
		[Register ("REVERSE_LIST")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName ReverseList {
			get {
				if (REVERSE_LIST_jfieldId == IntPtr.Zero)
					REVERSE_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REVERSE_LIST", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REVERSE_LIST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SALES_HISTORY_jfieldId;
		[Register ("SALES_HISTORY")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName SalesHistory {
			get {
				if (SALES_HISTORY_jfieldId == IntPtr.Zero)
					SALES_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SALES_HISTORY", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SALES_HISTORY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SALES_HISTORY_DETAIL_jfieldId;
		[Register ("SALES_HISTORY_DETAIL")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName SalesHistoryDetail {
			get {
				if (SALES_HISTORY_DETAIL_jfieldId == IntPtr.Zero)
					SALES_HISTORY_DETAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SALES_HISTORY_DETAIL", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SALES_HISTORY_DETAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SEND_RECEIPT_jfieldId;
		[Register ("SEND_RECEIPT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName SendReceipt {
			get {
				if (SEND_RECEIPT_jfieldId == IntPtr.Zero)
					SEND_RECEIPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND_RECEIPT", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEND_RECEIPT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SETTLEMENT_INFO_jfieldId;
		[Register ("SETTLEMENT_INFO")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName SettlementInfo {
			get {
				if (SETTLEMENT_INFO_jfieldId == IntPtr.Zero)
					SETTLEMENT_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SETTLEMENT_INFO", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SETTLEMENT_INFO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr START_PAYMENT_jfieldId;
		[Register ("START_PAYMENT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName StartPayment {
			get {
				if (START_PAYMENT_jfieldId == IntPtr.Zero)
					START_PAYMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_PAYMENT", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, START_PAYMENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// START_PAYMENT_CASH, START_PAYMENT_DEMO and START_PAYMENT_SIGNATURE are distinct
		/// constants from START_PAYMENT, each resolved by its own exact name.
		/// </summary>
		static IntPtr START_PAYMENT_CASH_jfieldId;
		[Register ("START_PAYMENT_CASH")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName StartPaymentCash {
			get {
				if (START_PAYMENT_CASH_jfieldId == IntPtr.Zero)
					START_PAYMENT_CASH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_PAYMENT_CASH", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, START_PAYMENT_CASH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr START_PAYMENT_DEMO_jfieldId;
		[Register ("START_PAYMENT_DEMO")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName StartPaymentDemo {
			get {
				if (START_PAYMENT_DEMO_jfieldId == IntPtr.Zero)
					START_PAYMENT_DEMO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_PAYMENT_DEMO", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, START_PAYMENT_DEMO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr START_PAYMENT_SIGNATURE_jfieldId;
		[Register ("START_PAYMENT_SIGNATURE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName StartPaymentSignature {
			get {
				if (START_PAYMENT_SIGNATURE_jfieldId == IntPtr.Zero)
					START_PAYMENT_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_PAYMENT_SIGNATURE", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, START_PAYMENT_SIGNATURE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TCASH_QR_INQUIRY_jfieldId;
		[Register ("TCASH_QR_INQUIRY")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName TcashQrInquiry {
			get {
				if (TCASH_QR_INQUIRY_jfieldId == IntPtr.Zero)
					TCASH_QR_INQUIRY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TCASH_QR_INQUIRY", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TCASH_QR_INQUIRY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TCASH_QR_PAYMENT_jfieldId;
		[Register ("TCASH_QR_PAYMENT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName TcashQrPayment {
			get {
				if (TCASH_QR_PAYMENT_jfieldId == IntPtr.Zero)
					TCASH_QR_PAYMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TCASH_QR_PAYMENT", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TCASH_QR_PAYMENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TC_ADVICE sorts after TCASH_QR_PAYMENT here only by spelling. The Java names, not their
		/// order in this class, decide which constant each lookup finds.
		/// </summary>
		static IntPtr TC_ADVICE_jfieldId;
		[Register ("TC_ADVICE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName TcAdvice {
			get {
				if (TC_ADVICE_jfieldId == IntPtr.Zero)
					TC_ADVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TC_ADVICE", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TC_ADVICE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UPLOAD_FAILED_TRANSACTION_jfieldId;
		[Register ("UPLOAD_FAILED_TRANSACTION")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName UploadFailedTransaction {
			get {
				if (UPLOAD_FAILED_TRANSACTION_jfieldId == IntPtr.Zero)
					UPLOAD_FAILED_TRANSACTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPLOAD_FAILED_TRANSACTION", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPLOAD_FAILED_TRANSACTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr VOID_LIST_jfieldId;
		[Register ("VOID_LIST")]
		public static global::Com.Jalrania.Android.Sdk.Bean.ServiceName VoidList {
			get {
				if (VOID_LIST_jfieldId == IntPtr.Zero)
					VOID_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VOID_LIST", "Lcom/jalrania/android/sdk/bean/ServiceName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VOID_LIST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Caches the JNI reference to the Java class. It is shared by every member, since all
		/// field and method lookups need the class first.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass is given the cache by ref, so it can resolve the class on the first
				// access and return the stored handle on later ones.
				return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/ServiceName", ref java_class_handle); 
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses ThresholdClass and ThresholdType to tell the binding type
		/// apart from a managed subclass. This class is sealed, so they always report ServiceName
		/// itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceName); }
		}

		/// <summary>
		/// GetObject uses this constructor to wrap an existing Java reference, and transfer tells
		/// the base whether the wrapper takes over that handle. It is internal because managed code
		/// never creates constants: they only come from Java.
		/// </summary>
		internal ServiceName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A method ID belongs to the class, not to an instance, so one static slot serves every
		/// ServiceName instance.
		/// </summary>
		static IntPtr id_getDisplayValue;
		public string DisplayValue {
			[Register ("getDisplayValue", "()Ljava/lang/String;", "GetGetDisplayValueHandler")]
			get {
				if (id_getDisplayValue == IntPtr.Zero)
					id_getDisplayValue = JNIEnv.GetMethodID (class_ref, "getDisplayValue", "()Ljava/lang/String;");
				// Handle is this instance's Java reference. GetString converts the returned Java
				// string into a managed string and frees its local reference, and a null Java
				// string comes back as null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getValue;
		/// <summary>
		/// Returns the int that the Java getValue method computes for this constant.
		/// </summary>
		public int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				// The int comes back as a primitive, so there is no local reference to release,
				// unlike the string and object calls.
				return JNIEnv.CallIntMethod  (Handle, id_getValue);
			}
		}

		static IntPtr id_getServiceName_Ljava_lang_String_;
		[Register ("getServiceName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetServiceName (string transactionType)
		{
			// Uses the same lazy lookup as the properties, with the descriptor stating one String
			// parameter and a String result. The signature must match the Java method exactly, or
			// GetMethodID fails.
			if (id_getServiceName_Ljava_lang_String_ == IntPtr.Zero)
				id_getServiceName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getServiceName", "(Ljava/lang/String;)Ljava/lang/String;");
			// NewString creates a Java copy of transactionType as a local reference. That
			// reference must be freed, which the finally block does.
			IntPtr native_transactionType = JNIEnv.NewString (transactionType);
			try {
				// stackalloc reserves one JValue for the single argument on the stack, with no
				// heap allocation. The buffer is valid only inside this method, which is why the
				// method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_transactionType);
				// Calls the Java method on this instance, then converts the String result to a
				// managed string and frees its local reference in the same step.
				var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getServiceName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs even when the Java call throws. Without it, each failed call would leave a
				// local reference behind, and many calls on one thread could fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_transactionType);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ServiceName;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.ServiceName ValueOf (string name)
		{
			// valueOf is static on the Java class, so its ID comes from GetStaticMethodID and the
			// call goes through CallStaticObjectMethod on class_ref instead of on an instance
			// Handle.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/ServiceName;");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// The name must be the Java constant name. For example, ValueOf("LOGIN") yields
				// the LOGIN constant, while ValueOf("Login") matches no constant, and Java's enum
				// valueOf then throws IllegalArgumentException, which reaches the caller as an
				// exception.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ServiceName> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Frees the argument string's local reference whether the lookup succeeded or
				// threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/jalrania/android/sdk/bean/ServiceName;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.ServiceName[] Values ()
		{
			// Like valueOf, the values method is resolved as a static method on the class and
			// cached after the first call.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/bean/ServiceName;");
			// Java's enum values() builds a new array on each call, so changing the returned array
			// cannot affect the enum. GetArray copies the elements into a managed ServiceName
			// array and frees the Java array's local reference. The order follows the Java
			// declaration, which need not match the alphabetical order of the properties above.
			return (global::Com.Jalrania.Android.Sdk.Bean.ServiceName[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Bean.ServiceName));
		}

	}
}
