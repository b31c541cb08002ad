/*
 * Exposes a Java enum class to managed code through JNI, with one static property per enum
 * constant, instance getters, and static lookup methods. Each member first resolves a JNI field or
 * method ID against class_ref and caches it in a static IntPtr that stays zero until first use. It
 * then reads the field, or invokes the Java method on the class or on this instance's Handle. Java
 * results arrive as local references that the object or string conversion takes over, while
 * strings passed into Java are created as local references and deleted in finally blocks.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {

	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced; this type only binds the
	/// existing Java class named here.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/GeneralStatus", DoNotGenerateAcw=true)]
	public sealed class GeneralStatus : global::Java.Lang.Enum, global::Com.Jalrania.Android.Sdk.Bean.IStatus {
		/// <summary>
		/// Cached JNI field ID for the static APPROVED field; IntPtr.Zero means it has not been
		/// looked up yet. Each constant below has its own cache of the same kind.
		/// </summary>
		static IntPtr APPROVED_jfieldId;

		[global::Android.Runtime.Register ("APPROVED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Approved {
			get {
				// On the first read of Approved the ID is zero, so GetStaticFieldID is called with
				// the Java field name and the enum's type signature and the result is stored;
				// later reads skip straight to reading the field. No lock guards this, so
				// concurrent first reads may each do the lookup and store the same ID.
				if (APPROVED_jfieldId == IntPtr.Zero)
					APPROVED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPROVED", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPROVED_jfieldId);
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands its
				// ownership to the wrapper lookup, so __ret must not be deleted here.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AUTHORIZING_jfieldId;

		[global::Android.Runtime.Register ("AUTHORIZING")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Authorizing {
			get {
				// Same once-only lookup as Approved; the string must match the Java constant name
				// exactly or GetStaticFieldID fails.
				if (AUTHORIZING_jfieldId == IntPtr.Zero)
					AUTHORIZING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTHORIZING", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUTHORIZING_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CASH_SUCCESS_jfieldId;

		[global::Android.Runtime.Register ("CASH_SUCCESS")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus CashSuccess {
			get {
				if (CASH_SUCCESS_jfieldId == IntPtr.Zero)
					CASH_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CASH_SUCCESS", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CASH_SUCCESS_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DECLINED_jfieldId;

		[global::Android.Runtime.Register ("DECLINED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Declined {
			get {
				if (DECLINED_jfieldId == IntPtr.Zero)
					DECLINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECLINED", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DECLINED_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NOT_ACCEPTED_jfieldId;

		[global::Android.Runtime.Register ("NOT_ACCEPTED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus NotAccepted {
			get {
				if (NOT_ACCEPTED_jfieldId == IntPtr.Zero)
					NOT_ACCEPTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_ACCEPTED", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_ACCEPTED_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PENDING_jfieldId;

		[global::Android.Runtime.Register ("PENDING")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Pending {
			get {
				if (PENDING_jfieldId == IntPtr.Zero)
					PENDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PENDING_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PENDING_SIGNATURE_jfieldId;

		[global::Android.Runtime.Register ("PENDING_SIGNATURE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus PendingSignature {
			get {
				if (PENDING_SIGNATURE_jfieldId == IntPtr.Zero)
					PENDING_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING_SIGNATURE", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PENDING_SIGNATURE_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PENDING_TC_ADVICE_jfieldId;

		/// <summary>
		/// The managed property name is a Pascal-cased form of the Java constant, while the
		/// Register attribute and the lookup string keep the Java spelling PENDING_TC_ADVICE.
		/// </summary>
		[global::Android.Runtime.Register ("PENDING_TC_ADVICE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus PendingTcAdvice {
			get {
				if (PENDING_TC_ADVICE_jfieldId == IntPtr.Zero)
					PENDING_TC_ADVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING_TC_ADVICE", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PENDING_TC_ADVICE_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PROCESSING_ERROR_jfieldId;

		[global::Android.Runtime.Register ("PROCESSING_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus ProcessingError {
			get {
				if (PROCESSING_ERROR_jfieldId == IntPtr.Zero)
					PROCESSING_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROCESSING_ERROR", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROCESSING_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr REVERSED_jfieldId;

		[global::Android.Runtime.Register ("REVERSED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Reversed {
			get {
				if (REVERSED_jfieldId == IntPtr.Zero)
					REVERSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REVERSED", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REVERSED_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SETTLED_jfieldId;

		[global::Android.Runtime.Register ("SETTLED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Settled {
			get {
				if (SETTLED_jfieldId == IntPtr.Zero)
					SETTLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SETTLED", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SETTLED_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNPAID_jfieldId;

		[global::Android.Runtime.Register ("UNPAID")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Unpaid {
			get {
				if (UNPAID_jfieldId == IntPtr.Zero)
					UNPAID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNPAID", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNPAID_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr VOIDED_jfieldId;

		[global::Android.Runtime.Register ("VOIDED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Voided {
			get {
				if (VOIDED_jfieldId == IntPtr.Zero)
					VOIDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VOIDED", "Lcom/jalrania/android/sdk/bean/GeneralStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VOIDED_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the class handle once resolved; class_ref passes it by reference so FindClass only
		/// searches while it is still zero. The new modifier hides the same-named member of the
		/// Java.Lang.Enum base.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/GeneralStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, and must agree with the Register attribute.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeneralStatus); }
		}

		/// <summary>
		/// Wraps an existing Java enum instance when a returned handle is turned into a
		/// GeneralStatus; being internal, it gives managed callers no way to make new constants.
		/// </summary>
		internal GeneralStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCode;
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCode);
			}
		}

		static IntPtr id_getCodeInStringFormat;
		public unsafe string CodeInStringFormat {
			[Register ("getCodeInStringFormat", "()Ljava/lang/String;", "GetGetCodeInStringFormatHandler")]
			get {
				if (id_getCodeInStringFormat == IntPtr.Zero)
					id_getCodeInStringFormat = JNIEnv.GetMethodID (class_ref, "getCodeInStringFormat", "()Ljava/lang/String;");
				// CallObjectMethod yields a local string reference that GetString converts to a
				// managed string and, with TransferLocalRef, releases. Message and Name follow the
				// same path with their own cached IDs.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCodeInStringFormat), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMessage;
		public unsafe string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getName;
		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getStatus_I;
		[Register ("getStatus", "(I)Lcom/jalrania/android/sdk/bean/GeneralStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus GetStatus (int statusCode)
		{
			// Looks up a constant by integer code: the int goes into a one-element stack JValue
			// array matching the single parameter of the (I) signature, and the static method is
			// called on the class rather than an instance. The mapping from codes to constants is
			// decided by the Java method.
			if (id_getStatus_I == IntPtr.Zero)
				id_getStatus_I = JNIEnv.GetStaticMethodID (class_ref, "getStatus", "(I)Lcom/jalrania/android/sdk/bean/GeneralStatus;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (statusCode);
			var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_getStatus_I, __args);
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getStatusByMessage_Ljava_lang_String_;
		[Register ("getStatusByMessage", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/GeneralStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus GetStatusByMessage (string strMessage)
		{
			if (id_getStatusByMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_getStatusByMessage_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getStatusByMessage", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/GeneralStatus;");
			// The managed string becomes a new Java local reference, and the finally block deletes
			// it whether the call returns or throws, so repeated lookups do not pile up local
			// references.
			IntPtr native_strMessage = JNIEnv.NewString (strMessage);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_strMessage);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_getStatusByMessage_Ljava_lang_String_, __args);
				var __retval = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__rm, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_strMessage);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/GeneralStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/GeneralStatus;");
			// Java's enum valueOf matches the constant name exactly, case included, so "APPROVED"
			// works where "Approved" does not, and it rejects names that match no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
				var __retval = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__rm, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/jalrania/android/sdk/bean/GeneralStatus;", "")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/bean/GeneralStatus;");
			// values() returns a Java array of every constant; GetArray builds a managed
			// GeneralStatus array from it and takes over the array's local reference, and the cast
			// is needed because GetArray returns an untyped Array.
			return (GeneralStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus));
		}

	}
}
