/*
 * Exposes ten string fields of a Java receipt object as C# properties that read and write the Java
 * fields in place over JNI, keeping no managed copy of the values. Each accessor first makes sure
 * its static field ID is set, looking it up once on class_ref by field name and String signature.
 * Reads fetch the object field and convert it to a managed string; writes create a Java string,
 * store it, then drop the local reference. The public constructor creates the Java object, while
 * the protected one wraps an existing handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Albenix.Sdk.Print {
	/// <summary>
	/// DoNotGenerateAcw is set because the Java class already exists; only a managed wrapper is
	/// bound to it.
	/// </summary>
	[Register ("com/albenix/sdk/print/TransactionReceiptCardSuccess", DoNotGenerateAcw=true)]
	public class TransactionReceiptCardSuccess : TransactionReceipt {
		/// <summary>
		/// Static JNI field IDs, one per property, stay zero until that property is first used. A
		/// field ID belongs to the class, so one cached value serves every instance.
		/// </summary>
		static IntPtr authCode_jfieldId;

		static IntPtr cardName_jfieldId;

		static IntPtr cardNumber_jfieldId;

		static IntPtr cardType_jfieldId;

		static IntPtr orderInfo_jfieldId;

		static IntPtr referenceNumber_jfieldId;

		static IntPtr tc_jfieldId;

		static IntPtr terminalId_jfieldId;

		static IntPtr tsi_jfieldId;

		static IntPtr tvr_jfieldId;
		/// <summary>
		/// Maps AuthCode to the Java field authCode. The name and the Ljava/lang/String; signature
		/// must match the Java declaration, or the lookup fails on first access rather than when
		/// the class loads.
		/// </summary>
		[Register ("authCode")]
		public unsafe string AuthCode {
			// Reading works in two steps: GetObjectField yields a local reference to the Java
			// string, and GetString turns it into a managed string, so a Java null comes back as
			// null.
			get {
				if (authCode_jfieldId == IntPtr.Zero)
					authCode_jfieldId = JNIEnv.GetFieldID (class_ref, "authCode", "Ljava/lang/String;");
				// TransferLocalRef lets GetString delete the local reference after converting it,
				// so repeated reads do not fill the JNI local reference table.
				return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, authCode_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (authCode_jfieldId == IntPtr.Zero)
					authCode_jfieldId = JNIEnv.GetFieldID (class_ref, "authCode", "Ljava/lang/String;");
				// NewString makes a fresh Java string and returns a local reference that this
				// setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, authCode_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws. The Java field holds its own reference to the
					// string, so deleting the local one here does not lose the stored value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// CardName uses the same lazy lookup, read and write steps as AuthCode, on the Java field
		/// cardName.
		/// </summary>
		[Register ("cardName")]
		public unsafe string CardName {
			get {
				if (cardName_jfieldId == IntPtr.Zero)
					cardName_jfieldId = JNIEnv.GetFieldID (class_ref, "cardName", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, cardName_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cardName_jfieldId == IntPtr.Zero)
					cardName_jfieldId = JNIEnv.GetFieldID (class_ref, "cardName", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, cardName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// CardNumber binds the Java field cardNumber with the same pattern.
		/// </summary>
		[Register ("cardNumber")]
		public unsafe string CardNumber {
			get {
				if (cardNumber_jfieldId == IntPtr.Zero)
					cardNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "cardNumber", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, cardNumber_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cardNumber_jfieldId == IntPtr.Zero)
					cardNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "cardNumber", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, cardNumber_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// CardType binds the Java field cardType with the same pattern.
		/// </summary>
		[Register ("cardType")]
		public unsafe string CardType {
			get {
				if (cardType_jfieldId == IntPtr.Zero)
					cardType_jfieldId = JNIEnv.GetFieldID (class_ref, "cardType", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, cardType_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cardType_jfieldId == IntPtr.Zero)
					cardType_jfieldId = JNIEnv.GetFieldID (class_ref, "cardType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, cardType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// OrderInfo binds the Java field orderInfo with the same pattern.
		/// </summary>
		[Register ("orderInfo")]
		public unsafe string OrderInfo {
			get {
				if (orderInfo_jfieldId == IntPtr.Zero)
					orderInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "orderInfo", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, orderInfo_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (orderInfo_jfieldId == IntPtr.Zero)
					orderInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "orderInfo", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, orderInfo_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// ReferenceNumber binds the Java field referenceNumber with the same pattern.
		/// </summary>
		[Register ("referenceNumber")]
		public unsafe string ReferenceNumber {
			get {
				if (referenceNumber_jfieldId == IntPtr.Zero)
					referenceNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "referenceNumber", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, referenceNumber_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (referenceNumber_jfieldId == IntPtr.Zero)
					referenceNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "referenceNumber", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, referenceNumber_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Tc binds the Java field tc by the same steps.
		/// </summary>
		[Register ("tc")]
		public unsafe string Tc {
			get {
				if (tc_jfieldId == IntPtr.Zero)
					tc_jfieldId = JNIEnv.GetFieldID (class_ref, "tc", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, tc_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tc_jfieldId == IntPtr.Zero)
					tc_jfieldId = JNIEnv.GetFieldID (class_ref, "tc", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, tc_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// TerminalId binds the Java field terminalId with the same pattern.
		/// </summary>
		[Register ("terminalId")]
		public unsafe string TerminalId {
			get {
				if (terminalId_jfieldId == IntPtr.Zero)
					terminalId_jfieldId = JNIEnv.GetFieldID (class_ref, "terminalId", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, terminalId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (terminalId_jfieldId == IntPtr.Zero)
					terminalId_jfieldId = JNIEnv.GetFieldID (class_ref, "terminalId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, terminalId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Tsi binds the Java field tsi with the same pattern.
		/// </summary>
		[Register ("tsi")]
		public unsafe string Tsi {
			get {
				if (tsi_jfieldId == IntPtr.Zero)
					tsi_jfieldId = JNIEnv.GetFieldID (class_ref, "tsi", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, tsi_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tsi_jfieldId == IntPtr.Zero)
					tsi_jfieldId = JNIEnv.GetFieldID (class_ref, "tsi", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, tsi_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Tvr binds the Java field tvr, the last of the ten properties that share this pattern.
		/// </summary>
		[Register ("tvr")]
		public unsafe string Tvr {
			get {
				if (tvr_jfieldId == IntPtr.Zero)
					tvr_jfieldId = JNIEnv.GetFieldID (class_ref, "tvr", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, tvr_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tvr_jfieldId == IntPtr.Zero)
					tvr_jfieldId = JNIEnv.GetFieldID (class_ref, "tvr", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, tvr_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills in through ref; it stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID, method ID and constructor lookup goes through this property. FindClass
		/// with the ref argument reuses the cached handle after the first call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/albenix/sdk/print/TransactionReceiptCardSuccess", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds, which lets the base class tell this exact type apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TransactionReceiptCardSuccess); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected TransactionReceiptCardSuccess (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the method ID of the Java no-arg constructor, looked up once on first use.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.albenix.sdk.print']/class[@name='TransactionReceiptCardSuccess']/constructor[@name='TransactionReceiptCardSuccess' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TransactionReceiptCardSuccess () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java type. Creation therefore goes
			// by managed type and signature rather than by this class's constructor ID.
			if (GetType () != typeof (TransactionReceiptCardSuccess)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				// The handle is set between the start and finish calls, so the managed peer is
				// attached before the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// For the exact type, the object is allocated through the cached constructor ID on
			// class_ref, and FinishCreateInstance then runs the constructor.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
