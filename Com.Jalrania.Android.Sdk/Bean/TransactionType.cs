/*
 * Binds the Java enum com/jalrania/android/sdk/bean/TransactionType as a sealed C# class derived
 * from Java.Lang.Enum. Each of the twelve static properties reads the matching static field of the
 * Java enum through JNI, caches the field ID on first use, and wraps the returned reference as a
 * TransactionType. Instances come only from Java, because the single constructor is internal and
 * takes an existing reference. GetTransactionType, GetTransactionTypeByString and ValueOf pass a
 * string to Java and wrap the constant it returns, Values returns every constant as a managed
 * array, and Value reads a string from one constant.
 */
using System;

using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {
	/// <summary>
	/// <para>The Enum Class used in transaction represent code of transaction type.</para>
	/// </summary>
	/// <remarks>
	/// <para>The Enum Class used in transaction represent code of transaction type.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/TransactionType", DoNotGenerateAcw=true)]
	public sealed class TransactionType : global::Java.Lang.Enum {


		/// <summary>
		/// JNI field ID for CASH, zero until the Cash getter first runs.
		/// </summary>
		static IntPtr CASH_jfieldId;

		[Register("CASH")]
		public static global::Com.Jalrania.Android.Sdk.Bean.TransactionType Cash {
			// Only the field ID is cached; each read of Cash calls into Java again and builds the
			// wrapper from a fresh reference.
			get {
				// The descriptor names the field's JNI type; it must match TransactionType
				// exactly, or the field lookup fails.
				if (CASH_jfieldId == IntPtr.Zero)
					CASH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CASH", "Lcom/jalrania/android/sdk/bean/TransactionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CASH_jfieldId);
				// TransferLocalRef lets the wrapper own the local reference returned by
				// GetStaticObjectField.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr JALRANIA_LINK_jfieldId;

		/// <summary>
		/// The Register name and the GetStaticFieldID string both carry the Java constant name
		/// JALRANIA_LINK, which differs from the C# name JalraniaLink.
		/// </summary>
		[Register("JALRANIA_LINK")]
		public static global::Com.Jalrania.Android.Sdk.Bean.TransactionType JalraniaLink {
			get {
				if (JALRANIA_LINK_jfieldId == IntPtr.Zero)
					JALRANIA_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JALRANIA_LINK", "Lcom/jalrania/android/sdk/bean/TransactionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JALRANIA_LINK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CREDIT_jfieldId;

		[Register("CREDIT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.TransactionType Credit {
			get {
				if (CREDIT_jfieldId == IntPtr.Zero)
					CREDIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREDIT", "Lcom/jalrania/android/sdk/bean/TransactionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREDIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// DEBIT follows the same lazy field-ID pattern as the other constants, each with its own
		/// cached ID field.
		/// </summary>
		static IntPtr DEBIT_jfieldId;

		[Register("DEBIT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.TransactionType Debit {
			get {
				if (DEBIT_jfieldId == IntPtr.Zero)
					DEBIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBIT", "Lcom/jalrania/android/sdk/bean/TransactionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEBIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DIMOPAY_jfieldId;

		[Register("DIMOPAY")]
		public static global::Com.Jalrania.Android.Sdk.Bean.TransactionType Dimopay {
			get {
				if (DIMOPAY_jfieldId == IntPtr.Zero)
					DIMOPAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIMOPAY", "Lcom/jalrania/android/sdk/bean/TransactionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DIMOPAY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The C# name Ecomm maps to the Java constant ECOMM through the Register attribute and the
		/// field lookup string.
		/// </summary>
		static IntPtr ECOMM_jfieldId;

		[Register("ECOMM")]
		public static global::Com.Jalrania.Android.Sdk.Bean.TransactionType Ecomm {
			get {
				if (ECOMM_jfieldId == IntPtr.Zero)
					ECOMM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ECOMM", "Lcom/jalrania/android/sdk/bean/TransactionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ECOMM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INSTALLMENT_jfieldId;

		[Register("INSTALLMENT")]
		public static global::Com.Jalrania.Android.Sdk.Bean.TransactionType Installment {
			get {
				if (INSTALLMENT_jfieldId == IntPtr.Zero)
					INSTALLMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTALLMENT", "Lcom/jalrania/android/sdk/bean/TransactionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTALLMENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr OFFLINE_jfieldId;

		[Register("OFFLINE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.TransactionType Offline {
			get {
				if (OFFLINE_jfieldId == IntPtr.Zero)
					OFFLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFLINE", "Lcom/jalrania/android/sdk/bean/TransactionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFFLINE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PRE_AUTH_jfieldId;

		/// <summary>
		/// The C# name PreAuth maps to the Java constant PRE_AUTH, so renaming the property does
		/// not affect the binding, but changing either string does.
		/// </summary>
		[Register("PRE_AUTH")]
		public static global::Com.Jalrania.Android.Sdk.Bean.TransactionType PreAuth {
			get {
				if (PRE_AUTH_jfieldId == IntPtr.Zero)
					PRE_AUTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRE_AUTH", "Lcom/jalrania/android/sdk/bean/TransactionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRE_AUTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QR_jfieldId;

		[Register("QR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.TransactionType Qr {
			get {
				if (QR_jfieldId == IntPtr.Zero)
					QR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QR", "Lcom/jalrania/android/sdk/bean/TransactionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RECURRING_jfieldId;

		[Register("RECURRING")]
		public static global::Com.Jalrania.Android.Sdk.Bean.TransactionType Recurring {
			get {
				if (RECURRING_jfieldId == IntPtr.Zero)
					RECURRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECURRING", "Lcom/jalrania/android/sdk/bean/TransactionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RECURRING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TCASH_QR_jfieldId;

		/// <summary>
		/// The C# name TcashQr maps to the Java constant TCASH_QR.
		/// </summary>
		[Register("TCASH_QR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.TransactionType TcashQr {
			get {
				if (TCASH_QR_jfieldId == IntPtr.Zero)
					TCASH_QR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TCASH_QR", "Lcom/jalrania/android/sdk/bean/TransactionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TCASH_QR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached handle for the enum class, shared by every field, method and array lookup in this
		/// type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/jalrania/android/sdk/bean/TransactionType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and managed type this wrapper binds to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionType); }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create instances; wrappers are made only
		/// around references Java returns.
		/// </summary>
		internal TransactionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static IntPtr id_getValue;
		/// <summary>
		/// <para>get name of TransactionType value</para>
		/// </summary>
		/// <returns>
		/// <para>name of value</para>
		/// </returns>
		/// <remarks>
		/// <para>get name of TransactionType value</para>
		/// </remarks>
		public string Value {
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// getValue is an instance method, so its ID comes from GetMethodID and the call
				// goes through this object's Handle instead of the class reference.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
				// The returned java.lang.String becomes a managed string, and GetString releases
				// its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTransactionType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='TransactionType']/method[@name='getTransactionType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getTransactionType", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/TransactionType;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.TransactionType GetTransactionType (string value)
		{
			// The method ID is looked up on the first call and reused after that.
			if (id_getTransactionType_Ljava_lang_String_ == IntPtr.Zero)
				id_getTransactionType_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getTransactionType", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/TransactionType;");
			// The Java copy of the argument is a local reference that the finally block deletes
			// whether the call returns or throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				// The Java result is wrapped as a TransactionType, and the wrapper takes over the
				// returned local reference.
				global::Com.Jalrania.Android.Sdk.Bean.TransactionType __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (JNIEnv.CallStaticObjectMethod (class_ref, id_getTransactionType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_getTransactionTypeByString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='TransactionType']/method[@name='getTransactionTypeByString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getTransactionTypeByString", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/TransactionType;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.TransactionType GetTransactionTypeByString (string transactionType)
		{
			// This uses the same call shape as GetTransactionType but binds a different Java
			// method; how each one matches its string is decided in Java.
			if (id_getTransactionTypeByString_Ljava_lang_String_ == IntPtr.Zero)
				id_getTransactionTypeByString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getTransactionTypeByString", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/TransactionType;");
			// The argument is converted to a Java string and deleted in finally, as in the other
			// string lookups.
			IntPtr native_transactionType = JNIEnv.NewString (transactionType);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_transactionType);
				global::Com.Jalrania.Android.Sdk.Bean.TransactionType __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (JNIEnv.CallStaticObjectMethod (class_ref, id_getTransactionTypeByString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_transactionType);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='TransactionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/TransactionType;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.TransactionType ValueOf (string name)
		{
			// valueOf is the lookup every Java enum has: it matches the exact constant name, for
			// example "CASH" gives Cash, and throws IllegalArgumentException when no constant has
			// that name.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/TransactionType;");
			// The name is passed as a Java string whose local reference is released in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				global::Com.Jalrania.Android.Sdk.Bean.TransactionType __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='TransactionType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/jalrania/android/sdk/bean/TransactionType;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.TransactionType[] Values ()
		{
			// values() yields the constants in their Java declaration order in a new Java array,
			// which GetArray turns into a managed TransactionType[].
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/bean/TransactionType;");
			return (global::Com.Jalrania.Android.Sdk.Bean.TransactionType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Bean.TransactionType));
		}
	}
}
