/*
 * Lets managed code use the Java class com/albenix/sdk/History through JNI. Each instance property
 * maps one Java String field: it looks up the field ID once, caches it in a static IntPtr, then
 * reads or writes the field on the Java object behind Handle. Most static methods pass a SQLCipher
 * database plus string or boolean arguments to a Java static method and return its boolean, int,
 * double, string or list result. Virtual methods choose a virtual or nonvirtual JNI call by
 * comparing GetType() with ThresholdType, and each one has an n_ callback through which Java
 * reaches a managed override. Every lookup depends on class_ref resolving first.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Android.OS;
using Android.Content;
using Java.IO;
using Java.Net;
using Java.Text;

using Android.Database;
using Net.Sqlcipher.Database;
using Android.Util;

namespace Com.Albenix.Sdk
{
	/// <summary>
	/// This is the managed view of the Java class com/albenix/sdk/History. It exposes its public
	/// String fields as properties, its constructors, and its static and instance database
	/// operations on a SQLCipher SQLiteDatabase, and it implements Parcelable so records can be
	/// passed between components. DoNotGenerateAcw is set because the Java class already exists in
	/// the SDK; only managed subclasses get their own Java wrapper. Every property reads or writes
	/// the live Java field, so values are never held on the managed side.
	/// </summary>
	[global::Android.Runtime.Register ("com/albenix/sdk/History", DoNotGenerateAcw=true)]
	public class History : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Cached JNI field ID for the static CREATOR field. IntPtr.Zero means it has not been
		/// looked up yet, so the first read of Creator fills it and later reads reuse it.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Java code unparcels History objects through this static CREATOR. Reading Creator from
		/// managed code gives a wrapper around that same Java creator object.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// A field ID stays valid while the class is loaded, so one lookup serves every
				// later call. If two threads race here, both obtain the same ID and store the same
				// value.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef hands that
				// reference to GetObject, which releases it once the managed wrapper holds its
				// own. A null CREATOR gives a null result.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This ID is static because it belongs to the class, not to one object, so every History
		/// instance reads aid through the same ID. The same lazy pattern repeats for each field
		/// below.
		/// </summary>
		static IntPtr aid_jfieldId;

		[global::Android.Runtime.Register ("aid")]
		public  string Aid {
			get {
				// The getter and the setter both check the cache, so whichever runs first does the
				// lookup. The name and the descriptor must match the Java field exactly; otherwise
				// GetFieldID throws and nothing is cached.
				if (aid_jfieldId == IntPtr.Zero)
					aid_jfieldId = JNIEnv.GetFieldID (class_ref, "aid", "Ljava/lang/String;");
				// GetObjectField yields a local reference to the Java string. GetString turns it
				// into a managed string and, because of TransferLocalRef, deletes that reference.
				// A null Java field reads back as null.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, aid_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (aid_jfieldId == IntPtr.Zero)
					aid_jfieldId = JNIEnv.GetFieldID (class_ref, "aid", "Ljava/lang/String;");
				// NewString makes a Java string holding value, as a local reference. A null value
				// gives a null reference, so SetField clears the Java field instead of storing an
				// empty string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Once stored, the Java field keeps the string alive by itself, so the local
					// reference is no longer needed after this call.
					JNIEnv.SetField (Handle, aid_jfieldId, native_value);
				} finally {
					// The delete runs in finally so the reference is released even when SetField
					// throws. Without it, repeated sets on a thread that stays in managed code
					// would keep filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the Java field amount. The value is text on both sides: the setter stores
		/// the given string without parsing or range checks, and the getter returns whatever text
		/// the Java object holds.
		/// </summary>
		static IntPtr amount_jfieldId;

		[global::Android.Runtime.Register ("amount")]
		public  string Amount {
			get {
				if (amount_jfieldId == IntPtr.Zero)
					amount_jfieldId = JNIEnv.GetFieldID (class_ref, "amount", "Ljava/lang/String;");
				// The string itself is never cached on the managed side, so a change that Java
				// code makes to amount shows up on the next get.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, amount_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (amount_jfieldId == IntPtr.Zero)
					amount_jfieldId = JNIEnv.GetFieldID (class_ref, "amount", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, amount_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java field application_label. The managed name drops the underscore,
		/// but the Register attribute and both GetFieldID calls must keep the Java spelling,
		/// because JNI looks fields up by that exact name.
		/// </summary>
		static IntPtr application_label_jfieldId;

		[global::Android.Runtime.Register ("application_label")]
		public  string ApplicationLabel {
			get {
				if (application_label_jfieldId == IntPtr.Zero)
					application_label_jfieldId = JNIEnv.GetFieldID (class_ref, "application_label", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, application_label_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (application_label_jfieldId == IntPtr.Zero)
					application_label_jfieldId = JNIEnv.GetFieldID (class_ref, "application_label", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, application_label_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java field arqc. Like every field ID here it starts at IntPtr.Zero,
		/// and that zero is the only sign that the lookup has not happened yet.
		/// </summary>
		static IntPtr arqc_jfieldId;

		[global::Android.Runtime.Register ("arqc")]
		public  string Arqc {
			get {
				if (arqc_jfieldId == IntPtr.Zero)
					arqc_jfieldId = JNIEnv.GetFieldID (class_ref, "arqc", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, arqc_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (arqc_jfieldId == IntPtr.Zero)
					arqc_jfieldId = JNIEnv.GetFieldID (class_ref, "arqc", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, arqc_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for auth_code. As with every setter here, assigning null stores a null Java
		/// reference in the field, not an empty string.
		/// </summary>
		static IntPtr auth_code_jfieldId;

		[global::Android.Runtime.Register ("auth_code")]
		public  string AuthCode {
			get {
				if (auth_code_jfieldId == IntPtr.Zero)
					auth_code_jfieldId = JNIEnv.GetFieldID (class_ref, "auth_code", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, auth_code_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (auth_code_jfieldId == IntPtr.Zero)
					auth_code_jfieldId = JNIEnv.GetFieldID (class_ref, "auth_code", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, auth_code_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for card_type. The getter and the setter each pass the descriptor
		/// Ljava/lang/String; separately, so a change to the field's Java type has to be made in
		/// both places.
		/// </summary>
		static IntPtr card_type_jfieldId;

		[global::Android.Runtime.Register ("card_type")]
		public  string CardType {
			get {
				if (card_type_jfieldId == IntPtr.Zero)
					card_type_jfieldId = JNIEnv.GetFieldID (class_ref, "card_type", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, card_type_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (card_type_jfieldId == IntPtr.Zero)
					card_type_jfieldId = JNIEnv.GetFieldID (class_ref, "card_type", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, card_type_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for cash_advance_amount. It is one of several amount fields kept as text, and
		/// this wrapper does no arithmetic across them.
		/// </summary>
		static IntPtr cash_advance_amount_jfieldId;

		[global::Android.Runtime.Register ("cash_advance_amount")]
		public  string CashAdvanceAmount {
			get {
				if (cash_advance_amount_jfieldId == IntPtr.Zero)
					cash_advance_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "cash_advance_amount", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, cash_advance_amount_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cash_advance_amount_jfieldId == IntPtr.Zero)
					cash_advance_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "cash_advance_amount", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, cash_advance_amount_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for cashback_amount. The Java name has no underscore between cash and back,
		/// unlike cash_advance_amount above, and GetFieldID needs that exact spelling.
		/// </summary>
		static IntPtr cashback_amount_jfieldId;

		[global::Android.Runtime.Register ("cashback_amount")]
		public  string CashbackAmount {
			get {
				if (cashback_amount_jfieldId == IntPtr.Zero)
					cashback_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "cashback_amount", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, cashback_amount_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cashback_amount_jfieldId == IntPtr.Zero)
					cashback_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "cashback_amount", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, cashback_amount_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for ccname. Each get crosses JNI and builds a new managed string, so code that
		/// reads it in a loop pays that cost on every pass.
		/// </summary>
		static IntPtr ccname_jfieldId;

		[global::Android.Runtime.Register ("ccname")]
		public  string Ccname {
			get {
				if (ccname_jfieldId == IntPtr.Zero)
					ccname_jfieldId = JNIEnv.GetFieldID (class_ref, "ccname", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, ccname_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ccname_jfieldId == IntPtr.Zero)
					ccname_jfieldId = JNIEnv.GetFieldID (class_ref, "ccname", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ccname_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for ccnum. The value moves between managed and Java memory as a plain string
		/// on each get or set, and this wrapper changes nothing in it.
		/// </summary>
		static IntPtr ccnum_jfieldId;

		[global::Android.Runtime.Register ("ccnum")]
		public  string Ccnum {
			get {
				if (ccnum_jfieldId == IntPtr.Zero)
					ccnum_jfieldId = JNIEnv.GetFieldID (class_ref, "ccnum", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, ccnum_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ccnum_jfieldId == IntPtr.Zero)
					ccnum_jfieldId = JNIEnv.GetFieldID (class_ref, "ccnum", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ccnum_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for converted_amount. It is the first of four converted_ fields (amount,
		/// cashback, initial_amount, tip), and all four follow the same string pattern.
		/// </summary>
		static IntPtr converted_amount_jfieldId;

		[global::Android.Runtime.Register ("converted_amount")]
		public  string ConvertedAmount {
			get {
				if (converted_amount_jfieldId == IntPtr.Zero)
					converted_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "converted_amount", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, converted_amount_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (converted_amount_jfieldId == IntPtr.Zero)
					converted_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "converted_amount", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, converted_amount_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for converted_cashback. It is mapped on its own, apart from cashback_amount,
		/// so setting one never updates the other.
		/// </summary>
		static IntPtr converted_cashback_jfieldId;

		[global::Android.Runtime.Register ("converted_cashback")]
		public  string ConvertedCashback {
			get {
				if (converted_cashback_jfieldId == IntPtr.Zero)
					converted_cashback_jfieldId = JNIEnv.GetFieldID (class_ref, "converted_cashback", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, converted_cashback_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (converted_cashback_jfieldId == IntPtr.Zero)
					converted_cashback_jfieldId = JNIEnv.GetFieldID (class_ref, "converted_cashback", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, converted_cashback_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for converted_initial_amount. Register, the getter's GetFieldID and the
		/// setter's GetFieldID must all spell this long name the same way.
		/// </summary>
		static IntPtr converted_initial_amount_jfieldId;

		[global::Android.Runtime.Register ("converted_initial_amount")]
		public  string ConvertedInitialAmount {
			get {
				if (converted_initial_amount_jfieldId == IntPtr.Zero)
					converted_initial_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "converted_initial_amount", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, converted_initial_amount_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (converted_initial_amount_jfieldId == IntPtr.Zero)
					converted_initial_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "converted_initial_amount", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, converted_initial_amount_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for converted_tip. Like the other converted_ fields, it has no link to tip
		/// further down.
		/// </summary>
		static IntPtr converted_tip_jfieldId;

		[global::Android.Runtime.Register ("converted_tip")]
		public  string ConvertedTip {
			get {
				if (converted_tip_jfieldId == IntPtr.Zero)
					converted_tip_jfieldId = JNIEnv.GetFieldID (class_ref, "converted_tip", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, converted_tip_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (converted_tip_jfieldId == IntPtr.Zero)
					converted_tip_jfieldId = JNIEnv.GetFieldID (class_ref, "converted_tip", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, converted_tip_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for currency_code. The setter does not check the form of the code; any string,
		/// including an empty one, is stored.
		/// </summary>
		static IntPtr currency_code_jfieldId;

		[global::Android.Runtime.Register ("currency_code")]
		public  string CurrencyCode {
			get {
				if (currency_code_jfieldId == IntPtr.Zero)
					currency_code_jfieldId = JNIEnv.GetFieldID (class_ref, "currency_code", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, currency_code_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (currency_code_jfieldId == IntPtr.Zero)
					currency_code_jfieldId = JNIEnv.GetFieldID (class_ref, "currency_code", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, currency_code_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for cvm_result. The value is passed through in both directions, and nothing on
		/// the managed side interprets it.
		/// </summary>
		static IntPtr cvm_result_jfieldId;

		[global::Android.Runtime.Register ("cvm_result")]
		public  string CvmResult {
			get {
				if (cvm_result_jfieldId == IntPtr.Zero)
					cvm_result_jfieldId = JNIEnv.GetFieldID (class_ref, "cvm_result", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, cvm_result_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cvm_result_jfieldId == IntPtr.Zero)
					cvm_result_jfieldId = JNIEnv.GetFieldID (class_ref, "cvm_result", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, cvm_result_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for exchange_rate. The rate is a string, so callers that need a number must
		/// parse it themselves, in whatever format the Java object holds.
		/// </summary>
		static IntPtr exchange_rate_jfieldId;

		[global::Android.Runtime.Register ("exchange_rate")]
		public  string ExchangeRate {
			get {
				if (exchange_rate_jfieldId == IntPtr.Zero)
					exchange_rate_jfieldId = JNIEnv.GetFieldID (class_ref, "exchange_rate", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, exchange_rate_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (exchange_rate_jfieldId == IntPtr.Zero)
					exchange_rate_jfieldId = JNIEnv.GetFieldID (class_ref, "exchange_rate", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, exchange_rate_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for foreign_currency. It is a separate field from currency_code, and the
		/// wrapper keeps no link between the two.
		/// </summary>
		static IntPtr foreign_currency_jfieldId;

		[global::Android.Runtime.Register ("foreign_currency")]
		public  string ForeignCurrency {
			get {
				if (foreign_currency_jfieldId == IntPtr.Zero)
					foreign_currency_jfieldId = JNIEnv.GetFieldID (class_ref, "foreign_currency", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, foreign_currency_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (foreign_currency_jfieldId == IntPtr.Zero)
					foreign_currency_jfieldId = JNIEnv.GetFieldID (class_ref, "foreign_currency", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, foreign_currency_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for iad. Its getter follows the shared order of steps: resolve the ID if it is
		/// still zero, fetch the object reference, convert it, release the reference.
		/// </summary>
		static IntPtr iad_jfieldId;

		[global::Android.Runtime.Register ("iad")]
		public  string Iad {
			get {
				if (iad_jfieldId == IntPtr.Zero)
					iad_jfieldId = JNIEnv.GetFieldID (class_ref, "iad", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, iad_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (iad_jfieldId == IntPtr.Zero)
					iad_jfieldId = JNIEnv.GetFieldID (class_ref, "iad", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, iad_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for initial_amount. Its name pairs with converted_initial_amount, but it is
		/// read and written through its own field ID.
		/// </summary>
		static IntPtr initial_amount_jfieldId;

		[global::Android.Runtime.Register ("initial_amount")]
		public  string InitialAmount {
			get {
				if (initial_amount_jfieldId == IntPtr.Zero)
					initial_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "initial_amount", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, initial_amount_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (initial_amount_jfieldId == IntPtr.Zero)
					initial_amount_jfieldId = JNIEnv.GetFieldID (class_ref, "initial_amount", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, initial_amount_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for installment_months. Although the name counts months, the Java field is a
		/// String, so a value such as "12" is stored as text, not as an int.
		/// </summary>
		static IntPtr installment_months_jfieldId;

		[global::Android.Runtime.Register ("installment_months")]
		public  string InstallmentMonths {
			get {
				if (installment_months_jfieldId == IntPtr.Zero)
					installment_months_jfieldId = JNIEnv.GetFieldID (class_ref, "installment_months", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, installment_months_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (installment_months_jfieldId == IntPtr.Zero)
					installment_months_jfieldId = JNIEnv.GetFieldID (class_ref, "installment_months", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, installment_months_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for installment_plan, another plain String field with the same lazy lookup.
		/// </summary>
		static IntPtr installment_plan_jfieldId;

		[global::Android.Runtime.Register ("installment_plan")]
		public  string InstallmentPlan {
			get {
				if (installment_plan_jfieldId == IntPtr.Zero)
					installment_plan_jfieldId = JNIEnv.GetFieldID (class_ref, "installment_plan", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, installment_plan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (installment_plan_jfieldId == IntPtr.Zero)
					installment_plan_jfieldId = JNIEnv.GetFieldID (class_ref, "installment_plan", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, installment_plan_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for merchant_id. The ID is shared by all instances, but the field content is
		/// not: each History object carries its own value.
		/// </summary>
		static IntPtr merchant_id_jfieldId;

		[global::Android.Runtime.Register ("merchant_id")]
		public  string MerchantId {
			get {
				if (merchant_id_jfieldId == IntPtr.Zero)
					merchant_id_jfieldId = JNIEnv.GetFieldID (class_ref, "merchant_id", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, merchant_id_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (merchant_id_jfieldId == IntPtr.Zero)
					merchant_id_jfieldId = JNIEnv.GetFieldID (class_ref, "merchant_id", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, merchant_id_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for merchant_name. A set changes the Java object itself, so anything else
		/// holding that Java instance sees the new value.
		/// </summary>
		static IntPtr merchant_name_jfieldId;

		[global::Android.Runtime.Register ("merchant_name")]
		public  string MerchantName {
			get {
				if (merchant_name_jfieldId == IntPtr.Zero)
					merchant_name_jfieldId = JNIEnv.GetFieldID (class_ref, "merchant_name", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, merchant_name_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (merchant_name_jfieldId == IntPtr.Zero)
					merchant_name_jfieldId = JNIEnv.GetFieldID (class_ref, "merchant_name", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, merchant_name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for order_info, stored and returned as text with no change.
		/// </summary>
		static IntPtr order_info_jfieldId;

		[global::Android.Runtime.Register ("order_info")]
		public  string OrderInfo {
			get {
				if (order_info_jfieldId == IntPtr.Zero)
					order_info_jfieldId = JNIEnv.GetFieldID (class_ref, "order_info", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, order_info_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (order_info_jfieldId == IntPtr.Zero)
					order_info_jfieldId = JNIEnv.GetFieldID (class_ref, "order_info", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, order_info_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for ref1_label. The ref1 to ref4 fields come in label and value pairs, eight
		/// fields in all, each with its own ID and property.
		/// </summary>
		static IntPtr ref1_label_jfieldId;

		[global::Android.Runtime.Register ("ref1_label")]
		public  string Ref1Label {
			get {
				if (ref1_label_jfieldId == IntPtr.Zero)
					ref1_label_jfieldId = JNIEnv.GetFieldID (class_ref, "ref1_label", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, ref1_label_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ref1_label_jfieldId == IntPtr.Zero)
					ref1_label_jfieldId = JNIEnv.GetFieldID (class_ref, "ref1_label", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ref1_label_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for ref1_value. Nothing here ties it to ref1_label, so the caller has to keep
		/// a label and its value in step.
		/// </summary>
		static IntPtr ref1_value_jfieldId;

		[global::Android.Runtime.Register ("ref1_value")]
		public  string Ref1Value {
			get {
				if (ref1_value_jfieldId == IntPtr.Zero)
					ref1_value_jfieldId = JNIEnv.GetFieldID (class_ref, "ref1_value", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, ref1_value_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ref1_value_jfieldId == IntPtr.Zero)
					ref1_value_jfieldId = JNIEnv.GetFieldID (class_ref, "ref1_value", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ref1_value_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for ref2_label, the label half of the second pair.
		/// </summary>
		static IntPtr ref2_label_jfieldId;

		[global::Android.Runtime.Register ("ref2_label")]
		public  string Ref2Label {
			get {
				if (ref2_label_jfieldId == IntPtr.Zero)
					ref2_label_jfieldId = JNIEnv.GetFieldID (class_ref, "ref2_label", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, ref2_label_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ref2_label_jfieldId == IntPtr.Zero)
					ref2_label_jfieldId = JNIEnv.GetFieldID (class_ref, "ref2_label", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ref2_label_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for ref2_value, the value half of the second pair.
		/// </summary>
		static IntPtr ref2_value_jfieldId;

		[global::Android.Runtime.Register ("ref2_value")]
		public  string Ref2Value {
			get {
				if (ref2_value_jfieldId == IntPtr.Zero)
					ref2_value_jfieldId = JNIEnv.GetFieldID (class_ref, "ref2_value", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, ref2_value_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ref2_value_jfieldId == IntPtr.Zero)
					ref2_value_jfieldId = JNIEnv.GetFieldID (class_ref, "ref2_value", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ref2_value_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for ref3_label, the label half of the third pair.
		/// </summary>
		static IntPtr ref3_label_jfieldId;

		[global::Android.Runtime.Register ("ref3_label")]
		public  string Ref3Label {
			get {
				if (ref3_label_jfieldId == IntPtr.Zero)
					ref3_label_jfieldId = JNIEnv.GetFieldID (class_ref, "ref3_label", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, ref3_label_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ref3_label_jfieldId == IntPtr.Zero)
					ref3_label_jfieldId = JNIEnv.GetFieldID (class_ref, "ref3_label", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ref3_label_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for ref3_value, the value half of the third pair.
		/// </summary>
		static IntPtr ref3_value_jfieldId;

		[global::Android.Runtime.Register ("ref3_value")]
		public  string Ref3Value {
			get {
				if (ref3_value_jfieldId == IntPtr.Zero)
					ref3_value_jfieldId = JNIEnv.GetFieldID (class_ref, "ref3_value", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, ref3_value_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ref3_value_jfieldId == IntPtr.Zero)
					ref3_value_jfieldId = JNIEnv.GetFieldID (class_ref, "ref3_value", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ref3_value_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for ref4_label, the label half of the fourth pair.
		/// </summary>
		static IntPtr ref4_label_jfieldId;

		[global::Android.Runtime.Register ("ref4_label")]
		public  string Ref4Label {
			get {
				if (ref4_label_jfieldId == IntPtr.Zero)
					ref4_label_jfieldId = JNIEnv.GetFieldID (class_ref, "ref4_label", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, ref4_label_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ref4_label_jfieldId == IntPtr.Zero)
					ref4_label_jfieldId = JNIEnv.GetFieldID (class_ref, "ref4_label", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ref4_label_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for ref4_value, the last of the eight reference fields.
		/// </summary>
		static IntPtr ref4_value_jfieldId;

		[global::Android.Runtime.Register ("ref4_value")]
		public  string Ref4Value {
			get {
				if (ref4_value_jfieldId == IntPtr.Zero)
					ref4_value_jfieldId = JNIEnv.GetFieldID (class_ref, "ref4_value", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, ref4_value_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ref4_value_jfieldId == IntPtr.Zero)
					ref4_value_jfieldId = JNIEnv.GetFieldID (class_ref, "ref4_value", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ref4_value_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for requireChargeSlip. Unlike its neighbours, this Java field name is camel
		/// case, and the lookup string must keep that form. Although the name reads like a flag,
		/// the field is a String, not a boolean.
		/// </summary>
		static IntPtr requireChargeSlip_jfieldId;

		[global::Android.Runtime.Register ("requireChargeSlip")]
		public  string RequireChargeSlip {
			get {
				if (requireChargeSlip_jfieldId == IntPtr.Zero)
					requireChargeSlip_jfieldId = JNIEnv.GetFieldID (class_ref, "requireChargeSlip", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, requireChargeSlip_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (requireChargeSlip_jfieldId == IntPtr.Zero)
					requireChargeSlip_jfieldId = JNIEnv.GetFieldID (class_ref, "requireChargeSlip", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, requireChargeSlip_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for require_signature. It is also a String field rather than a boolean, so any
		/// test of it on the managed side is a string comparison.
		/// </summary>
		static IntPtr require_signature_jfieldId;

		[global::Android.Runtime.Register ("require_signature")]
		public  string RequireSignature {
			get {
				if (require_signature_jfieldId == IntPtr.Zero)
					require_signature_jfieldId = JNIEnv.GetFieldID (class_ref, "require_signature", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, require_signature_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (require_signature_jfieldId == IntPtr.Zero)
					require_signature_jfieldId = JNIEnv.GetFieldID (class_ref, "require_signature", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, require_signature_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for response_code. Because it is kept as text, a value with leading zeros
		/// keeps them through a set and a get.
		/// </summary>
		static IntPtr response_code_jfieldId;

		[global::Android.Runtime.Register ("response_code")]
		public  string ResponseCode {
			get {
				if (response_code_jfieldId == IntPtr.Zero)
					response_code_jfieldId = JNIEnv.GetFieldID (class_ref, "response_code", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, response_code_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (response_code_jfieldId == IntPtr.Zero)
					response_code_jfieldId = JNIEnv.GetFieldID (class_ref, "response_code", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, response_code_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for response_msg, read and written as a plain Java String.
		/// </summary>
		static IntPtr response_msg_jfieldId;

		[global::Android.Runtime.Register ("response_msg")]
		public  string ResponseMsg {
			get {
				if (response_msg_jfieldId == IntPtr.Zero)
					response_msg_jfieldId = JNIEnv.GetFieldID (class_ref, "response_msg", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, response_msg_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (response_msg_jfieldId == IntPtr.Zero)
					response_msg_jfieldId = JNIEnv.GetFieldID (class_ref, "response_msg", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, response_msg_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for signature. The whole string crosses JNI on every get and set, so a large
		/// value costs a full conversion each time.
		/// </summary>
		static IntPtr signature_jfieldId;

		[global::Android.Runtime.Register ("signature")]
		public  string Signature {
			get {
				if (signature_jfieldId == IntPtr.Zero)
					signature_jfieldId = JNIEnv.GetFieldID (class_ref, "signature", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, signature_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (signature_jfieldId == IntPtr.Zero)
					signature_jfieldId = JNIEnv.GetFieldID (class_ref, "signature", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, signature_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for status. A get returns the value at that moment; a later change made by
		/// Java code is seen only on the next get.
		/// </summary>
		static IntPtr status_jfieldId;

		[global::Android.Runtime.Register ("status")]
		public  string Status {
			get {
				if (status_jfieldId == IntPtr.Zero)
					status_jfieldId = JNIEnv.GetFieldID (class_ref, "status", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, status_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (status_jfieldId == IntPtr.Zero)
					status_jfieldId = JNIEnv.GetFieldID (class_ref, "status", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, status_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for tc, mapped with the same lookup-once pattern.
		/// </summary>
		static IntPtr tc_jfieldId;

		[global::Android.Runtime.Register ("tc")]
		public  string Tc {
			get {
				if (tc_jfieldId == IntPtr.Zero)
					tc_jfieldId = JNIEnv.GetFieldID (class_ref, "tc", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, tc_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tc_jfieldId == IntPtr.Zero)
					tc_jfieldId = JNIEnv.GetFieldID (class_ref, "tc", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, tc_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for terminal_id, a String field like the rest.
		/// </summary>
		static IntPtr terminal_id_jfieldId;

		[global::Android.Runtime.Register ("terminal_id")]
		public  string TerminalId {
			get {
				if (terminal_id_jfieldId == IntPtr.Zero)
					terminal_id_jfieldId = JNIEnv.GetFieldID (class_ref, "terminal_id", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, terminal_id_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (terminal_id_jfieldId == IntPtr.Zero)
					terminal_id_jfieldId = JNIEnv.GetFieldID (class_ref, "terminal_id", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, terminal_id_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for tip. It is a separate field from converted_tip.
		/// </summary>
		static IntPtr tip_jfieldId;

		[global::Android.Runtime.Register ("tip")]
		public  string Tip {
			get {
				if (tip_jfieldId == IntPtr.Zero)
					tip_jfieldId = JNIEnv.GetFieldID (class_ref, "tip", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, tip_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tip_jfieldId == IntPtr.Zero)
					tip_jfieldId = JNIEnv.GetFieldID (class_ref, "tip", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, tip_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for transaction_date. The date is a String, so this wrapper never turns it
		/// into a DateTime and applies no time zone.
		/// </summary>
		static IntPtr transaction_date_jfieldId;

		[global::Android.Runtime.Register ("transaction_date")]
		public  string TransactionDate {
			get {
				if (transaction_date_jfieldId == IntPtr.Zero)
					transaction_date_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_date", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, transaction_date_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (transaction_date_jfieldId == IntPtr.Zero)
					transaction_date_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_date", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, transaction_date_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for transaction_mode, passed through as text.
		/// </summary>
		static IntPtr transaction_mode_jfieldId;

		[global::Android.Runtime.Register ("transaction_mode")]
		public  string TransactionMode {
			get {
				if (transaction_mode_jfieldId == IntPtr.Zero)
					transaction_mode_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_mode", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, transaction_mode_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (transaction_mode_jfieldId == IntPtr.Zero)
					transaction_mode_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_mode", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, transaction_mode_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for transaction_num. It is a string even though the name suggests a number.
		/// </summary>
		static IntPtr transaction_num_jfieldId;

		[global::Android.Runtime.Register ("transaction_num")]
		public  string TransactionNum {
			get {
				if (transaction_num_jfieldId == IntPtr.Zero)
					transaction_num_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_num", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, transaction_num_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (transaction_num_jfieldId == IntPtr.Zero)
					transaction_num_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_num", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, transaction_num_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for transaction_ref, read and written as a Java String.
		/// </summary>
		static IntPtr transaction_ref_jfieldId;

		[global::Android.Runtime.Register ("transaction_ref")]
		public  string TransactionRef {
			get {
				if (transaction_ref_jfieldId == IntPtr.Zero)
					transaction_ref_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_ref", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, transaction_ref_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (transaction_ref_jfieldId == IntPtr.Zero)
					transaction_ref_jfieldId = JNIEnv.GetFieldID (class_ref, "transaction_ref", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, transaction_ref_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for tsi, using the same getter and setter steps as aid.
		/// </summary>
		static IntPtr tsi_jfieldId;

		[global::Android.Runtime.Register ("tsi")]
		public  string Tsi {
			get {
				if (tsi_jfieldId == IntPtr.Zero)
					tsi_jfieldId = JNIEnv.GetFieldID (class_ref, "tsi", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, tsi_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tsi_jfieldId == IntPtr.Zero)
					tsi_jfieldId = JNIEnv.GetFieldID (class_ref, "tsi", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, tsi_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for tvr, using the same getter and setter steps as aid.
		/// </summary>
		static IntPtr tvr_jfieldId;

		[global::Android.Runtime.Register ("tvr")]
		public  string Tvr {
			get {
				if (tvr_jfieldId == IntPtr.Zero)
					tvr_jfieldId = JNIEnv.GetFieldID (class_ref, "tvr", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, tvr_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tvr_jfieldId == IntPtr.Zero)
					tvr_jfieldId = JNIEnv.GetFieldID (class_ref, "tvr", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, tvr_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java field type. The managed property is named Type, which is why
		/// other members of this class must write global::System.Type to mean the framework type.
		/// </summary>
		static IntPtr type_jfieldId;

		[global::Android.Runtime.Register ("type")]
		public  string Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, type_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, type_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for user, the last String field mapped here.
		/// </summary>
		static IntPtr user_jfieldId;

		[global::Android.Runtime.Register ("user")]
		public  string User {
			get {
				if (user_jfieldId == IntPtr.Zero)
					user_jfieldId = JNIEnv.GetFieldID (class_ref, "user", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, user_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (user_jfieldId == IntPtr.Zero)
					user_jfieldId = JNIEnv.GetFieldID (class_ref, "user", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, user_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Every JNI lookup in this class goes through class_ref. FindClass resolves
		/// com/albenix/sdk/History once and stores a global reference in java_class_handle through
		/// the ref argument; later reads return that stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/albenix/sdk/History", ref java_class_handle);
			}
		}

		/// <summary>
		/// Holds the class reference filled in by class_ref. It stays IntPtr.Zero until the first
		/// member access, so reading it directly before class_ref has run gives zero.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// This is the Java class used as the fixed point for nonvirtual calls made from managed
		/// subclasses. It must stay the exact com/albenix/sdk/History class, because a subclass's
		/// class would turn those calls back into virtual ones.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Returns the same cached handle as class_ref, so asking for it costs no extra lookup.
			get { return class_ref; }
		}

		/// <summary>
		/// Written as global::System.Type because a bare Type inside this class would resolve to
		/// the Type property. Each virtual method compares this value with GetType(): if they are
		/// equal, the object is exactly History and a normal virtual call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (History); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it when Java
		/// hands back a History, for example through GetObject in GetHistoryByReference. transfer
		/// decides whether the wrapper takes over the incoming reference.
		/// </summary>
		protected History (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for History(Parcel). It is used only when the object being built
		/// is exactly History.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/constructor[@name='History' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Android.Runtime.RegisterAttribute (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe History (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and this managed peer is being
			// attached to it, so this constructor must not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;
				// The descriptor is kept in __id because the subclass path below passes the
				// signature string, not a method ID.
				const string __id = "(Landroid/os/Parcel;)V";
				// One slot, for the Parcel. stackalloc keeps the argument array on the stack for
				// the call, with no managed allocation.
				JValue* __args = stackalloc JValue [1];
				// JValue carries the Parcel's Java handle, so a null p0 reaches the Java
				// constructor as a null reference.
				__args [0] = new JValue (p0);
			// When this object is a managed subclass of History, the Java instance is built from
			// the subclass's own Java wrapper class, found through GetType(), and not from
			// com/albenix/sdk/History. That way Java calls to overridden methods reach the managed
			// overrides. Building the base class here would give a Java object that never calls
			// back into the subclass.
			if (GetType () != typeof (History)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor only after SetHandle has
					// registered the peer, so virtual calls made during Java construction can
					// already find this managed object.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					// This return keeps the base-class path below from building a second instance.
					return;
			}

			// Base-class path: the Parcel constructor is resolved on class_ref once, and the
			// cached ID is reused afterwards.
			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			// StartCreateInstance allocates the Java object, and TransferLocalRef lets SetHandle
			// take over that local reference as this wrapper's handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args),
					JniHandleOwnership.TransferLocalRef);
				// The Java constructor receives the Parcel here. If it throws, the exception comes
				// out of this managed constructor.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
		}

		/// <summary>
		/// Cached constructor ID for History(HashMap). The managed signature takes
		/// IDictionary&lt;string, string&gt;, and its entries are turned into a Java map before the
		/// call.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_HashMap_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/constructor[@name='History' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register (".ctor", "(Ljava/util/HashMap;)V", "")]
		public unsafe History (global::System.Collections.Generic.IDictionary<string, string> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		// Same early exit as in the Parcel constructor: an existing handle means nothing must be
		// created.
		if (Handle != IntPtr.Zero)
			return;

			// ToLocalJniHandle returns a local reference to a Java map holding p0's entries. A
			// dictionary with two pairs, for example, reaches the Java constructor as a map with
			// those same two pairs.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			// The try covers both creation paths, so the map's local reference is released
			// whichever path returns.
			try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// A managed subclass is built through its own Java wrapper type, as in the Parcel
			// constructor, passing the signature string instead of a method ID.
			if (GetType () != typeof (History)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/HashMap;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/HashMap;)V", __args);
				return;
			}

			// This ID belongs to History's own constructor and is used only when GetType() is
			// exactly History.
			if (id_ctor_Ljava_util_HashMap_ == IntPtr.Zero)
				id_ctor_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/HashMap;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_HashMap_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_HashMap_, __args);
			} finally {
				// Runs after either return and deletes only the map's local reference; the
				// constructed History object is not affected by it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes no arguments. Since there is nothing to
		/// pass, StartCreateInstance and FinishCreateInstance are called without an argument array.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/constructor[@name='History' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe History () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		// As in the other constructors, an existing handle means the Java object is already there.
		if (Handle != IntPtr.Zero)
			return;

			// A subclass is created through its own Java type, so Java calls to its overrides come
			// back into managed code.
			if (GetType () != typeof (History)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is looked up on class_ref once and cached.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor after the handle is registered; if it throws, the managed
			// constructor fails with that exception.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached static method ID for capturePreAuth. Static methods have no n_ callback or
		/// connector, because a Java static call cannot be overridden from managed code, so the
		/// History class is always called directly.
		/// </summary>
		static IntPtr id_capturePreAuth_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='capturePreAuth' and count(parameter)=3 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("capturePreAuth", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool CapturePreAuth (global::Net.Sqlcipher.Database.SQLiteDatabase p0, string p1, string p2)
		{
			// GetStaticMethodID is needed here; JNI keeps static and instance methods apart, so
			// GetMethodID would not find a static method.
			if (id_capturePreAuth_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_capturePreAuth_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "capturePreAuth", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings become Java local references before the try. A null p1 or p2 becomes a
			// null Java argument.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots in descriptor order: the database handle, then the two strings. The
				// order must match (SQLiteDatabase, String, String), or Java reads the arguments
				// as the wrong types.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The Java boolean comes back as a C# bool and is returned unchanged; what true or
				// false means is decided by the Java method.
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_capturePreAuth_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				// The two string references are deleted in finally, so they are released even when
				// the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached ID for the static cashRefundTransaction(SQLiteDatabase, String, String). It has
		/// the same shape as capturePreAuth: a database and two strings go in, and a boolean comes
		/// out.
		/// </summary>
		static IntPtr id_cashRefundTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='cashRefundTransaction' and count(parameter)=3 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("cashRefundTransaction", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool CashRefundTransaction (global::Net.Sqlcipher.Database.SQLiteDatabase p0, string p1, string p2)
		{
			if (id_cashRefundTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_cashRefundTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "cashRefundTransaction", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The Java boolean is returned as is.
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_cashRefundTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached ID for the one-argument deleteHistory. It shares its Java name with the
		/// three-argument overload, so each overload needs its own ID and descriptor.
		/// </summary>
		static IntPtr id_deleteHistory_Lnet_sqlcipher_database_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='deleteHistory' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("deleteHistory", "(Lnet/sqlcipher/database/SQLiteDatabase;)Z", "")]
		public static unsafe bool DeleteHistory (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_deleteHistory_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_deleteHistory_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetStaticMethodID (class_ref, "deleteHistory", "(Lnet/sqlcipher/database/SQLiteDatabase;)Z");
			// Only the database is passed, so no local references are created and no finally block
			// is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The boolean from Java is returned without change.
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_deleteHistory_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
			return __rm;
		}

		/// <summary>
		/// Cached ID for deleteHistory(SQLiteDatabase, String, String). A call with p1 and p2
		/// selects this overload; a call with the database alone selects the one above.
		/// </summary>
		static IntPtr id_deleteHistory_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='deleteHistory' and count(parameter)=3 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("deleteHistory", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool DeleteHistory (global::Net.Sqlcipher.Database.SQLiteDatabase p0, string p1, string p2)
		{
			// This descriptor ends in two Ljava/lang/String; entries. A lookup with the
			// one-argument descriptor would return the other overload.
			if (id_deleteHistory_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteHistory_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "deleteHistory", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_deleteHistory_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Holds the delegate Java calls when a managed subclass overrides DescribeContents. It is
		/// built once, on first request, and kept in this static field so it is not collected while
		/// Java can still call it.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DescribeContents. The runtime finds it by that name
		/// when it registers native methods for a managed subclass, which is why no code here calls
		/// it and the unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			// CreateDelegate wraps n_DescribeContents so that a managed exception thrown inside it
			// is turned into a Java exception instead of crossing the JNI boundary unhandled.
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Entry point from Java. JNI supplies jnienv and native__this, and the returned int
		/// becomes the Java return value.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; GetObject
			// finds or makes the managed peer without deleting that reference.
			global::Com.Albenix.Sdk.History __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches the subclass override. If that override calls
			// base.DescribeContents, the nonvirtual branch below runs the Java implementation
			// instead of coming back here.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for describeContents, used only on the virtual branch.
		/// </summary>
		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
		// If GetType() is exactly History, a virtual call is enough. For a subclass, the call is
		// pinned to ThresholdClass, because a virtual call would reach the subclass's Java
		// override, which calls straight back into managed code and would recurse. That branch
		// looks up its method ID on every call.
		if (GetType () == ThresholdType)
			return  JNIEnv.CallIntMethod  (Handle, id_describeContents);
		else
			return  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		/// <summary>
		/// Cached ID for the static getCount. It follows the same three-argument pattern as
		/// capturePreAuth but calls CallStaticIntMethod, because the Java method returns an int.
		/// </summary>
		static IntPtr id_getCount_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='getCount' and count(parameter)=3 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("getCount", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int GetCount (global::Net.Sqlcipher.Database.SQLiteDatabase p0, string p1, string p2)
		{
			if (id_getCount_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getCount_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getCount", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)I");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The int is returned as is, so zero or a negative value passes through unchanged.
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_getCount_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached callback delegate for a managed override of GetHistoryByReference. Its Func type
		/// lists five IntPtr inputs (environment, this and three arguments) and one IntPtr result.
		/// </summary>
		static Delegate cb_getHistoryByReference_Ljava_lang_String_Ljava_lang_String_Lnet_sqlcipher_database_SQLiteDatabase_;
#pragma warning disable 0169
		static Delegate GetGetHistoryByReference_Ljava_lang_String_Ljava_lang_String_Lnet_sqlcipher_database_SQLiteDatabase_Handler ()
		{
			// The delegate is built once and kept, like the other cb_ fields.
			if (cb_getHistoryByReference_Ljava_lang_String_Ljava_lang_String_Lnet_sqlcipher_database_SQLiteDatabase_ == null)
				cb_getHistoryByReference_Ljava_lang_String_Ljava_lang_String_Lnet_sqlcipher_database_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHistoryByReference_Ljava_lang_String_Ljava_lang_String_Lnet_sqlcipher_database_SQLiteDatabase_);
			return cb_getHistoryByReference_Ljava_lang_String_Ljava_lang_String_Lnet_sqlcipher_database_SQLiteDatabase_;
		}

		/// <summary>
		/// Java passes two strings and a database as raw references, and each is converted before
		/// the managed method runs.
		/// </summary>
		static IntPtr n_GetHistoryByReference_Ljava_lang_String_Ljava_lang_String_Lnet_sqlcipher_database_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Albenix.Sdk.History __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the string references stay owned by the Java caller, so they are read
			// here but not deleted.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The database reference is wrapped the same way; a null reference gives a null p2.
			global::Net.Sqlcipher.Database.SQLiteDatabase p2 = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDatabase> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The argument order differs from the static methods: the strings come first and the
			// database last, as in the Java descriptor.
			global::Com.Albenix.Sdk.History __ret = __this.GetHistoryByReference (p0, p1, p2);
			// ToLocalJniHandle gives Java a new local reference to the result, which Java then
			// owns. A null result goes back as a null reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the instance method getHistoryByReference, which returns another History.
		/// </summary>
		static IntPtr id_getHistoryByReference_Ljava_lang_String_Ljava_lang_String_Lnet_sqlcipher_database_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='getHistoryByReference' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("getHistoryByReference", "(Ljava/lang/String;Ljava/lang/String;Lnet/sqlcipher/database/SQLiteDatabase;)Lcom/albenix/sdk/History;", "GetGetHistoryByReference_Ljava_lang_String_Ljava_lang_String_Lnet_sqlcipher_database_SQLiteDatabase_Handler")]
		public virtual unsafe global::Com.Albenix.Sdk.History GetHistoryByReference (string p0, string p1, global::Net.Sqlcipher.Database.SQLiteDatabase p2)
		{
			if (id_getHistoryByReference_Ljava_lang_String_Ljava_lang_String_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_getHistoryByReference_Ljava_lang_String_Ljava_lang_String_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetMethodID (class_ref, "getHistoryByReference", "(Ljava/lang/String;Ljava/lang/String;Lnet/sqlcipher/database/SQLiteDatabase;)Lcom/albenix/sdk/History;");
			// Only the two strings need Java references made here; p2 already has a Java handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slots 0 and 1 hold the two strings and slot 2 the database, in the order the
				// descriptor lists them.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				global::Com.Albenix.Sdk.History __ret;
				// In both branches GetObject wraps the returned reference with TransferLocalRef,
				// so the wrapper owns it and the local reference is released. A null Java result
				// gives null.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (JNIEnv.CallObjectMethod  (Handle, id_getHistoryByReference_Ljava_lang_String_Ljava_lang_String_Lnet_sqlcipher_database_SQLiteDatabase_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHistoryByReference", "(Ljava/lang/String;Ljava/lang/String;Lnet/sqlcipher/database/SQLiteDatabase;)Lcom/albenix/sdk/History;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the two strings made here are deleted; p2 is the caller's object, and its
				// handle is left alone.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the static getPendingList. Java declares ArrayList as the return type,
		/// while the managed method exposes IList&lt;string&gt;.
		/// </summary>
		static IntPtr id_getPendingList_Lnet_sqlcipher_database_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='getPendingList' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("getPendingList", "(Lnet/sqlcipher/database/SQLiteDatabase;)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.Generic.IList<string> GetPendingList (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_getPendingList_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_getPendingList_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetStaticMethodID (class_ref, "getPendingList", "(Lnet/sqlcipher/database/SQLiteDatabase;)Ljava/util/ArrayList;");
			// One slot holding the database; nothing has to be released afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// JavaList<string>.FromJniHandle wraps the returned list and, through
			// TransferLocalRef, takes over its local reference.
			global::System.Collections.Generic.IList<string> __ret = global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPendingList_Lnet_sqlcipher_database_SQLiteDatabase_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static getTransactionRefPos(SQLiteDatabase, boolean), which returns a
		/// String. In the descriptor, Z is the JNI code for boolean.
		/// </summary>
		static IntPtr id_getTransactionRefPos_Lnet_sqlcipher_database_SQLiteDatabase_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='getTransactionRefPos' and count(parameter)=2 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='boolean']]"
		[Register ("getTransactionRefPos", "(Lnet/sqlcipher/database/SQLiteDatabase;Z)Ljava/lang/String;", "")]
		public static unsafe string GetTransactionRefPos (global::Net.Sqlcipher.Database.SQLiteDatabase p0, bool p1)
		{
			if (id_getTransactionRefPos_Lnet_sqlcipher_database_SQLiteDatabase_Z == IntPtr.Zero)
				id_getTransactionRefPos_Lnet_sqlcipher_database_SQLiteDatabase_Z = JNIEnv.GetStaticMethodID (class_ref, "getTransactionRefPos", "(Lnet/sqlcipher/database/SQLiteDatabase;Z)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The bool is passed as a jboolean: true travels as 1 and false as 0.
			__args [1] = new JValue (p1);
			// GetString converts the returned Java string and releases its local reference; a null
			// Java return becomes null.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTransactionRefPos_Lnet_sqlcipher_database_SQLiteDatabase_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static initWithCursor. It is the only static method here that takes an
		/// Android cursor instead of a database, and it returns a java.util.List exposed as
		/// IList&lt;History&gt;.
		/// </summary>
		static IntPtr id_initWithCursor_Landroid_database_Cursor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='initWithCursor' and count(parameter)=1 and parameter[1][@type='android.database.Cursor']]"
		[Register ("initWithCursor", "(Landroid/database/Cursor;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.History> InitWithCursor (global::Android.Database.ICursor p0)
		{
			if (id_initWithCursor_Landroid_database_Cursor_ == IntPtr.Zero)
				id_initWithCursor_Landroid_database_Cursor_ = JNIEnv.GetStaticMethodID (class_ref, "initWithCursor", "(Landroid/database/Cursor;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			// The cursor is passed by its Java handle. This wrapper neither closes nor disposes
			// it.
			__args [0] = new JValue (p0);
			// JavaList<History> gives each element of the returned list the managed type History.
			global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.History> __ret = global::Android.Runtime.JavaList<global::Com.Albenix.Sdk.History>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_initWithCursor_Landroid_database_Cursor_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for overrides of the cursor overload of InitWithDB. The SQLiteDatabase
		/// overload has its own field and handler, because JNI registers each descriptor
		/// separately.
		/// </summary>
		static Delegate cb_initWithDB_Landroid_database_Cursor_;
#pragma warning disable 0169
		static Delegate GetInitWithDB_Landroid_database_Cursor_Handler ()
		{
			if (cb_initWithDB_Landroid_database_Cursor_ == null)
				cb_initWithDB_Landroid_database_Cursor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitWithDB_Landroid_database_Cursor_);
			return cb_initWithDB_Landroid_database_Cursor_;
		}

		/// <summary>
		/// Java calls this with the cursor reference, which is wrapped as ICursor with
		/// DoNotTransfer and passed to the managed InitWithDB(ICursor).
		/// </summary>
		static IntPtr n_InitWithDB_Landroid_database_Cursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.History __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.ICursor p0 = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Because p0 is typed ICursor, C# overload resolution picks the cursor overload, not
			// the SQLiteDatabase one.
			global::Com.Albenix.Sdk.History __ret = __this.InitWithDB (p0);
			// The History result goes back to Java as a new local reference, or as a null
			// reference when the override returns null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for initWithDB(Cursor), an instance method that returns a History.
		/// </summary>
		static IntPtr id_initWithDB_Landroid_database_Cursor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='initWithDB' and count(parameter)=1 and parameter[1][@type='android.database.Cursor']]"
		[Register ("initWithDB", "(Landroid/database/Cursor;)Lcom/albenix/sdk/History;", "GetInitWithDB_Landroid_database_Cursor_Handler")]
		public virtual unsafe global::Com.Albenix.Sdk.History InitWithDB (global::Android.Database.ICursor p0)
		{
			if (id_initWithDB_Landroid_database_Cursor_ == IntPtr.Zero)
				id_initWithDB_Landroid_database_Cursor_ = JNIEnv.GetMethodID (class_ref, "initWithDB", "(Landroid/database/Cursor;)Lcom/albenix/sdk/History;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Albenix.Sdk.History __ret;
		// Same virtual-or-nonvirtual choice as in DescribeContents; in both branches GetObject
		// takes over the returned local reference.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (JNIEnv.CallObjectMethod  (Handle, id_initWithDB_Landroid_database_Cursor_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initWithDB", "(Landroid/database/Cursor;)Lcom/albenix/sdk/History;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for overrides of InitWithDB(SQLiteDatabase). It is kept apart from the
		/// cursor one so each Java overload reaches the matching managed overload.
		/// </summary>
		static Delegate cb_initWithDB_Lnet_sqlcipher_database_SQLiteDatabase_;
#pragma warning disable 0169
		static Delegate GetInitWithDB_Lnet_sqlcipher_database_SQLiteDatabase_Handler ()
		{
			if (cb_initWithDB_Lnet_sqlcipher_database_SQLiteDatabase_ == null)
				cb_initWithDB_Lnet_sqlcipher_database_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitWithDB_Lnet_sqlcipher_database_SQLiteDatabase_);
			return cb_initWithDB_Lnet_sqlcipher_database_SQLiteDatabase_;
		}

		/// <summary>
		/// Java entry point for the database overload; the arguments are wrapped with
		/// DoNotTransfer, as in the cursor callback.
		/// </summary>
		static IntPtr n_InitWithDB_Lnet_sqlcipher_database_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.History __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Sqlcipher.Database.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p0 is a SQLiteDatabase here, so this calls the database overload.
			global::Com.Albenix.Sdk.History __ret = __this.InitWithDB (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the SQLiteDatabase overload of InitWithDB. Its Java descriptor differs from the
		/// cursor one only in the parameter class, and both return com/albenix/sdk/History.
		/// </summary>
		static IntPtr id_initWithDB_Lnet_sqlcipher_database_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='initWithDB' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("initWithDB", "(Lnet/sqlcipher/database/SQLiteDatabase;)Lcom/albenix/sdk/History;", "GetInitWithDB_Lnet_sqlcipher_database_SQLiteDatabase_Handler")]
		public virtual unsafe global::Com.Albenix.Sdk.History InitWithDB (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			// This ID is cached apart from the cursor overload's ID. Using that one would call the
			// other Java method.
			if (id_initWithDB_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_initWithDB_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetMethodID (class_ref, "initWithDB", "(Lnet/sqlcipher/database/SQLiteDatabase;)Lcom/albenix/sdk/History;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Albenix.Sdk.History __ret;
		// A subclass goes through the nonvirtual call so that base.InitWithDB from an override
		// does not call back into itself.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (JNIEnv.CallObjectMethod  (Handle, id_initWithDB_Lnet_sqlcipher_database_SQLiteDatabase_, __args), JniHandleOwnership.TransferLocalRef);
		else
			__ret = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initWithDB", "(Lnet/sqlcipher/database/SQLiteDatabase;)Lcom/albenix/sdk/History;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static pendingTransactionCount, which takes only the database and
		/// returns a Java int.
		/// </summary>
		static IntPtr id_pendingTransactionCount_Lnet_sqlcipher_database_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='pendingTransactionCount' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("pendingTransactionCount", "(Lnet/sqlcipher/database/SQLiteDatabase;)I", "")]
		public static unsafe int PendingTransactionCount (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_pendingTransactionCount_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_pendingTransactionCount_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetStaticMethodID (class_ref, "pendingTransactionCount", "(Lnet/sqlcipher/database/SQLiteDatabase;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java int is returned unchanged.
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_pendingTransactionCount_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
			return __rm;
		}

		/// <summary>
		/// Cached ID for the static refundTransaction(SQLiteDatabase, String). With one string,
		/// there is one local reference to create and one to delete.
		/// </summary>
		static IntPtr id_refundTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='refundTransaction' and count(parameter)=2 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String']]"
		[Register ("refundTransaction", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;)Z", "")]
		public static unsafe bool RefundTransaction (global::Net.Sqlcipher.Database.SQLiteDatabase p0, string p1)
		{
			if (id_refundTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_ == IntPtr.Zero)
				id_refundTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "refundTransaction", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;)Z");
			// p1 becomes a Java string, or a null reference when p1 is null.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_refundTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				// The single string reference is released here, whether or not Java threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the static saveReqSignature(SQLiteDatabase, String, boolean).
		/// </summary>
		static IntPtr id_saveReqSignature_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='saveReqSignature' and count(parameter)=3 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("saveReqSignature", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Z)Z", "")]
		public static unsafe bool SaveReqSignature (global::Net.Sqlcipher.Database.SQLiteDatabase p0, string p1, bool p2)
		{
			if (id_saveReqSignature_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Z == IntPtr.Zero)
				id_saveReqSignature_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "saveReqSignature", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Z)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// p2 is a value type and needs no reference, so only p1 is created and later
				// deleted.
				__args [2] = new JValue (p2);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_saveReqSignature_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Z, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the static saveSignature(SQLiteDatabase, String, String). p2 crosses as a
		/// single Java string, whatever its length.
		/// </summary>
		static IntPtr id_saveSignature_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='saveSignature' and count(parameter)=3 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("saveSignature", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool SaveSignature (global::Net.Sqlcipher.Database.SQLiteDatabase p0, string p1, string p2)
		{
			if (id_saveSignature_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_saveSignature_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "saveSignature", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The boolean from Java is returned unchanged once both strings have been passed.
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_saveSignature_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Callback delegate for overrides of SaveToDB. Its Func returns bool, which JNI hands back
		/// to Java as the boolean result.
		/// </summary>
		static Delegate cb_saveToDB_Lnet_sqlcipher_database_SQLiteDatabase_;
#pragma warning disable 0169
		static Delegate GetSaveToDB_Lnet_sqlcipher_database_SQLiteDatabase_Handler ()
		{
			if (cb_saveToDB_Lnet_sqlcipher_database_SQLiteDatabase_ == null)
				cb_saveToDB_Lnet_sqlcipher_database_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SaveToDB_Lnet_sqlcipher_database_SQLiteDatabase_);
			return cb_saveToDB_Lnet_sqlcipher_database_SQLiteDatabase_;
		}

		/// <summary>
		/// Unlike the callbacks that return objects, the bool result needs no reference handling
		/// and is returned directly.
		/// </summary>
		static bool n_SaveToDB_Lnet_sqlcipher_database_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.History __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Sqlcipher.Database.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SaveToDB (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the instance method saveToDB. Because it is an instance method, it works
		/// on the Java object behind Handle, so it needs a live Handle.
		/// </summary>
		static IntPtr id_saveToDB_Lnet_sqlcipher_database_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='saveToDB' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("saveToDB", "(Lnet/sqlcipher/database/SQLiteDatabase;)Z", "GetSaveToDB_Lnet_sqlcipher_database_SQLiteDatabase_Handler")]
		public virtual unsafe bool SaveToDB (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_saveToDB_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_saveToDB_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetMethodID (class_ref, "saveToDB", "(Lnet/sqlcipher/database/SQLiteDatabase;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
		// Exactly History makes a virtual call; a subclass makes a nonvirtual call into History's
		// Java code.
		if (GetType () == ThresholdType)
			__ret = JNIEnv.CallBooleanMethod  (Handle, id_saveToDB_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
		else
			__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveToDB", "(Lnet/sqlcipher/database/SQLiteDatabase;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static settledAllTransaction, which takes only the database and
		/// returns a boolean.
		/// </summary>
		static IntPtr id_settledAllTransaction_Lnet_sqlcipher_database_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='settledAllTransaction' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("settledAllTransaction", "(Lnet/sqlcipher/database/SQLiteDatabase;)Z", "")]
		public static unsafe bool SettledAllTransaction (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_settledAllTransaction_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_settledAllTransaction_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetStaticMethodID (class_ref, "settledAllTransaction", "(Lnet/sqlcipher/database/SQLiteDatabase;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is returned as is.
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_settledAllTransaction_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
			return __rm;
		}

		/// <summary>
		/// Cached ID for the static settledAutoTransaction(SQLiteDatabase, String).
		/// </summary>
		static IntPtr id_settledAutoTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='settledAutoTransaction' and count(parameter)=2 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String']]"
		[Register ("settledAutoTransaction", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;)Z", "")]
		public static unsafe bool SettledAutoTransaction (global::Net.Sqlcipher.Database.SQLiteDatabase p0, string p1)
		{
			if (id_settledAutoTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_ == IntPtr.Zero)
				id_settledAutoTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "settledAutoTransaction", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;)Z");
			// The one string argument becomes a local reference and is deleted in the finally
			// below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_settledAutoTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the static totalAmountForSale. D in the descriptor marks a Java double,
		/// which is read through CallStaticDoubleMethod.
		/// </summary>
		static IntPtr id_totalAmountForSale_Lnet_sqlcipher_database_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='totalAmountForSale' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("totalAmountForSale", "(Lnet/sqlcipher/database/SQLiteDatabase;)D", "")]
		public static unsafe double TotalAmountForSale (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_totalAmountForSale_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_totalAmountForSale_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetStaticMethodID (class_ref, "totalAmountForSale", "(Lnet/sqlcipher/database/SQLiteDatabase;)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java double is returned unchanged; no rounding happens here.
			var __rm = JNIEnv.CallStaticDoubleMethod  (class_ref, id_totalAmountForSale_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
			return __rm;
		}

		/// <summary>
		/// Cached ID for the static totalAmountRefunded, with the same database-in, double-out
		/// shape as totalAmountForSale.
		/// </summary>
		static IntPtr id_totalAmountRefunded_Lnet_sqlcipher_database_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='totalAmountRefunded' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("totalAmountRefunded", "(Lnet/sqlcipher/database/SQLiteDatabase;)D", "")]
		public static unsafe double TotalAmountRefunded (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_totalAmountRefunded_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_totalAmountRefunded_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetStaticMethodID (class_ref, "totalAmountRefunded", "(Lnet/sqlcipher/database/SQLiteDatabase;)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The double result is returned as is.
			var __rm = JNIEnv.CallStaticDoubleMethod  (class_ref, id_totalAmountRefunded_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
			return __rm;
		}

		/// <summary>
		/// Cached ID for the static totalAmountVoided, the third of the double-returning totals.
		/// </summary>
		static IntPtr id_totalAmountVoided_Lnet_sqlcipher_database_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='totalAmountVoided' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("totalAmountVoided", "(Lnet/sqlcipher/database/SQLiteDatabase;)D", "")]
		public static unsafe double TotalAmountVoided (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_totalAmountVoided_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_totalAmountVoided_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetStaticMethodID (class_ref, "totalAmountVoided", "(Lnet/sqlcipher/database/SQLiteDatabase;)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The double result is returned as is.
			var __rm = JNIEnv.CallStaticDoubleMethod  (class_ref, id_totalAmountVoided_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
			return __rm;
		}

		/// <summary>
		/// Cached ID for the static transactionExists(SQLiteDatabase, String).
		/// </summary>
		static IntPtr id_transactionExists_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='transactionExists' and count(parameter)=2 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String']]"
		[Register ("transactionExists", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;)Z", "")]
		public static unsafe bool TransactionExists (global::Net.Sqlcipher.Database.SQLiteDatabase p0, string p1)
		{
			if (id_transactionExists_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_ == IntPtr.Zero)
				id_transactionExists_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "transactionExists", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;)Z");
			// p1 becomes a Java string here and is released in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_transactionExists_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the static unsettledTransactionExist. The Java name ends in Exist, not
		/// Exists, and the lookup string must keep that spelling.
		/// </summary>
		static IntPtr id_unsettledTransactionExist_Lnet_sqlcipher_database_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='unsettledTransactionExist' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("unsettledTransactionExist", "(Lnet/sqlcipher/database/SQLiteDatabase;)Z", "")]
		public static unsafe bool UnsettledTransactionExist (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_unsettledTransactionExist_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_unsettledTransactionExist_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetStaticMethodID (class_ref, "unsettledTransactionExist", "(Lnet/sqlcipher/database/SQLiteDatabase;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The boolean is returned unchanged.
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_unsettledTransactionExist_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
			return __rm;
		}

		/// <summary>
		/// Cached ID for the static updateChargeSlipStatus(SQLiteDatabase, String, String).
		/// </summary>
		static IntPtr id_updateChargeSlipStatus_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='updateChargeSlipStatus' and count(parameter)=3 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("updateChargeSlipStatus", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool UpdateChargeSlipStatus (global::Net.Sqlcipher.Database.SQLiteDatabase p0, string p1, string p2)
		{
			if (id_updateChargeSlipStatus_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateChargeSlipStatus_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "updateChargeSlipStatus", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)Z");
			// Two string references are made before the try and both are deleted in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The Java boolean is returned as is.
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_updateChargeSlipStatus_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Callback delegate for overrides of UpdateDB, with the same bool-returning Func shape as
		/// the SaveToDB callback.
		/// </summary>
		static Delegate cb_updateDB_Lnet_sqlcipher_database_SQLiteDatabase_;
#pragma warning disable 0169
		static Delegate GetUpdateDB_Lnet_sqlcipher_database_SQLiteDatabase_Handler ()
		{
			if (cb_updateDB_Lnet_sqlcipher_database_SQLiteDatabase_ == null)
				cb_updateDB_Lnet_sqlcipher_database_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateDB_Lnet_sqlcipher_database_SQLiteDatabase_);
			return cb_updateDB_Lnet_sqlcipher_database_SQLiteDatabase_;
		}

		/// <summary>
		/// Java entry point for an UpdateDB override; this and the database are wrapped with
		/// DoNotTransfer.
		/// </summary>
		static bool n_UpdateDB_Lnet_sqlcipher_database_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.History __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Sqlcipher.Database.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's bool goes straight back to Java.
			bool __ret = __this.UpdateDB (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the instance method updateDB.
		/// </summary>
		static IntPtr id_updateDB_Lnet_sqlcipher_database_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='updateDB' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("updateDB", "(Lnet/sqlcipher/database/SQLiteDatabase;)Z", "GetUpdateDB_Lnet_sqlcipher_database_SQLiteDatabase_Handler")]
		public virtual unsafe bool UpdateDB (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_updateDB_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_updateDB_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetMethodID (class_ref, "updateDB", "(Lnet/sqlcipher/database/SQLiteDatabase;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
		// Same dispatch choice as in SaveToDB, so that base.UpdateDB from an override runs the
		// Java code.
		if (GetType () == ThresholdType)
			__ret = JNIEnv.CallBooleanMethod  (Handle, id_updateDB_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
		else
			__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateDB", "(Lnet/sqlcipher/database/SQLiteDatabase;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static updateStatus, the widest call here: a database and five
		/// strings.
		/// </summary>
		static IntPtr id_updateStatus_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='updateStatus' and count(parameter)=6 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("updateStatus", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool UpdateStatus (global::Net.Sqlcipher.Database.SQLiteDatabase p0, string p1, string p2, string p3, string p4, string p5)
		{
			if (id_updateStatus_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateStatus_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "updateStatus", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			// Five strings give five local references, all created before the try.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Six slots: index 0 holds the database, and indexes 1 to 5 hold the strings p1 to
				// p5 in order.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				// The Java boolean is returned once all six arguments have been passed.
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_updateStatus_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				// All five references are deleted here, one for each NewString call above.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Cached ID for the static voidTransaction(SQLiteDatabase, String, String), with the same
		/// shape as cashRefundTransaction.
		/// </summary>
		static IntPtr id_voidTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='voidTransaction' and count(parameter)=3 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("voidTransaction", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool VoidTransaction (global::Net.Sqlcipher.Database.SQLiteDatabase p0, string p1, string p2)
		{
			if (id_voidTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_voidTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "voidTransaction", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings become local references before the try and are released in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The Java boolean is returned as is.
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_voidTransaction_Lnet_sqlcipher_database_SQLiteDatabase_Ljava_lang_String_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Callback delegate for overrides of WriteToParcel. It is an Action, not a Func, because
		/// the Java method returns void.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java entry point for a WriteToParcel override. It receives the Parcel reference and the
		/// flags as a plain int.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Albenix.Sdk.History __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.History> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parcel is wrapped with DoNotTransfer because it belongs to the caller, and the
			// override writes into that same Java Parcel.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int flags become ParcelableWriteFlags: for example, 1 arrives as
			// ParcelableWriteFlags.ReturnValue, and 0 as no flags set.
			var p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			// There is no return value, so nothing is passed back to Java.
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the instance method writeToParcel(Parcel, int).
		/// </summary>
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='History']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The enum is cast back to int for the signature (Landroid/os/Parcel;I)V, so
			// ReturnValue is passed as 1.
			__args [1] = new JValue ((int) p1);
		// A void call with the same virtual-or-nonvirtual choice as the other instance methods.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
		}
	}
}
