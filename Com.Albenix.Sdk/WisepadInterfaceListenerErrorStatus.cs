/*
 * Gives .NET code the constants of a Java error-status enum, together with name parsing and
 * enumeration. Each constant getter caches its field ID after the first lookup, reads the static
 * field, and turns the local reference into a typed peer with GetObject. class_ref supplies the
 * class handle to every getter and to ThresholdClass, caching it in java_class_handle on first
 * use. ValueOf and Values delegate to the Java enum's static methods, so their results follow the
 * Java definition rather than the five properties declared here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albenix.Sdk {
	[global::Android.Runtime.Register ("com/albenix/sdk/WisepadInterfaceListener$ErrorStatus", DoNotGenerateAcw=true)]
	public sealed partial class WisepadInterfaceListenerErrorStatus : global::Java.Lang.Enum {


		/// <summary>
		/// Stays zero until InsertSwipe is first read; the stored ID is reused for every later
		/// read.
		/// </summary>
		static IntPtr insert_swipe_jfieldId;

		[Register ("insert_swipe")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus InsertSwipe {
			get {
				if (insert_swipe_jfieldId == IntPtr.Zero)
					insert_swipe_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "insert_swipe", "Lcom/albenix/sdk/WisepadInterfaceListener$ErrorStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus> (JNIEnv.GetStaticObjectField (class_ref, insert_swipe_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The .NET property name can change freely, but the string passed to GetStaticFieldID must
		/// stay "insert_swipe_or_tap" exactly as the Java field is named.
		/// </summary>
		static IntPtr insert_swipe_or_tap_jfieldId;

		[Register ("insert_swipe_or_tap")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus InsertSwipeOrTap {
			get {
				if (insert_swipe_or_tap_jfieldId == IntPtr.Zero)
					insert_swipe_or_tap_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "insert_swipe_or_tap", "Lcom/albenix/sdk/WisepadInterfaceListener$ErrorStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus> (JNIEnv.GetStaticObjectField (class_ref, insert_swipe_or_tap_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr multiple_cards_jfieldId;

		[Register ("multiple_cards")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus MultipleCards {
			get {
				if (multiple_cards_jfieldId == IntPtr.Zero)
					multiple_cards_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "multiple_cards", "Lcom/albenix/sdk/WisepadInterfaceListener$ErrorStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus> (JNIEnv.GetStaticObjectField (class_ref, multiple_cards_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// None is a real enum constant read from Java, not a null value.
		/// </summary>
		static IntPtr none_jfieldId;

		[Register ("none")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus None {
			get {
				if (none_jfieldId == IntPtr.Zero)
					none_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "none", "Lcom/albenix/sdk/WisepadInterfaceListener$ErrorStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus> (JNIEnv.GetStaticObjectField (class_ref, none_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr timeout_jfieldId;

		[Register ("timeout")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus Timeout {
			get {
				if (timeout_jfieldId == IntPtr.Zero)
					timeout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "timeout", "Lcom/albenix/sdk/WisepadInterfaceListener$ErrorStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus> (JNIEnv.GetStaticObjectField (class_ref, timeout_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

	internal static IntPtr java_class_handle;
	/// <summary>
	/// Each enum binding keeps its own java_class_handle, so this cache is separate from the ones
	/// in the other status types.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/albenix/sdk/WisepadInterfaceListener$ErrorStatus", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (WisepadInterfaceListenerErrorStatus); }
	}

	/// <summary>
	/// This constructor is used when GetObject wraps a Java reference as this type. The transfer
	/// argument says whether the wrapper takes over the reference it is given.
	/// </summary>
	internal WisepadInterfaceListenerErrorStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_valueOf_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='WisepadInterfaceListener.ErrorStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/WisepadInterfaceListener$ErrorStatus;", "")]
	public static unsafe global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus ValueOf (string p0)
	{
		// ValueOf("multiple_cards") resolves to MultipleCards. The .NET-style name "MultipleCards"
		// matches no Java constant and makes the Java call throw.
		if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
			id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/WisepadInterfaceListener$ErrorStatus;");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus __ret = global::Java.Lang.Object.GetObject<Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static IntPtr id_values;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='WisepadInterfaceListener.ErrorStatus']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/albenix/sdk/WisepadInterfaceListener$ErrorStatus;", "")]
	public static unsafe global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus[] Values ()
	{
		if (id_values == IntPtr.Zero)
			id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/albenix/sdk/WisepadInterfaceListener$ErrorStatus;");
		// GetArray builds a .NET array of ErrorStatus peers from the Java array returned by
		// values(), taking ownership of that local reference. The element order follows the Java
		// declaration.
		return (global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Albenix.Sdk.WisepadInterfaceListenerErrorStatus));
	}

}
}
