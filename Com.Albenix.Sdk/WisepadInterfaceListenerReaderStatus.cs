/*
 * Makes a Java reader-status enum usable from .NET through seven constant properties, a name
 * parser and a list of values. Every property getter runs the same sequence. It looks up its field
 * ID once and caches it, reads the static field through class_ref, and wraps the result with
 * GetObject, which takes over the local reference. class_ref caches the class handle in
 * java_class_handle the first time it runs. ThresholdClass and ThresholdType report that handle
 * and this type to the Java.Lang.Object base. ValueOf and Values call the enum's Java static
 * methods, so they follow the Java definition.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albenix.Sdk {
	[global::Android.Runtime.Register ("com/albenix/sdk/WisepadInterfaceListener$ReaderStatus", DoNotGenerateAcw=true)]
	public sealed partial class WisepadInterfaceListenerReaderStatus : global::Java.Lang.Enum {


		/// <summary>
		/// Each constant has its own ID slot because JNI field IDs identify one field each; sharing
		/// a slot would read the wrong constant.
		/// </summary>
		static IntPtr bad_swipe_jfieldId;

		[Register ("bad_swipe")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus BadSwipe {
			get {
				if (bad_swipe_jfieldId == IntPtr.Zero)
					bad_swipe_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bad_swipe", "Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;");
				// Each access repeats the JNI field read and the GetObject wrap; only the field ID
				// is cached.
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus> (JNIEnv.GetStaticObjectField (class_ref, bad_swipe_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr cancel_jfieldId;

		[Register ("cancel")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus Cancel {
			get {
				if (cancel_jfieldId == IntPtr.Zero)
					cancel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "cancel", "Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus> (JNIEnv.GetStaticObjectField (class_ref, cancel_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr card_blocked_jfieldId;

		[Register ("card_blocked")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus CardBlocked {
			get {
				// The lookup name "card_blocked" uses the Java spelling with an underscore;
				// CardBlocked exists only on the .NET side.
				if (card_blocked_jfieldId == IntPtr.Zero)
					card_blocked_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "card_blocked", "Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus> (JNIEnv.GetStaticObjectField (class_ref, card_blocked_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr card_detected_jfieldId;

		[Register ("card_detected")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus CardDetected {
			get {
				if (card_detected_jfieldId == IntPtr.Zero)
					card_detected_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "card_detected", "Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus> (JNIEnv.GetStaticObjectField (class_ref, card_detected_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr card_not_detected_jfieldId;

		[Register ("card_not_detected")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus CardNotDetected {
			get {
				if (card_not_detected_jfieldId == IntPtr.Zero)
					card_not_detected_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "card_not_detected", "Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus> (JNIEnv.GetStaticObjectField (class_ref, card_not_detected_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr chip_error_jfieldId;

		[Register ("chip_error")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus ChipError {
			get {
				if (chip_error_jfieldId == IntPtr.Zero)
					chip_error_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chip_error", "Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus> (JNIEnv.GetStaticObjectField (class_ref, chip_error_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr force_fallback_jfieldId;

		[Register ("force_fallback")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus ForceFallback {
			get {
				// The signature string names the ReaderStatus enum type. Passing another enum's
				// signature would make GetStaticFieldID fail to find the field.
				if (force_fallback_jfieldId == IntPtr.Zero)
					force_fallback_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "force_fallback", "Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus> (JNIEnv.GetStaticObjectField (class_ref, force_fallback_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			// The dollar sign is the JNI form for a class nested inside WisepadInterfaceListener.
			return JNIEnv.FindClass ("com/albenix/sdk/WisepadInterfaceListener$ReaderStatus", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (WisepadInterfaceListenerReaderStatus); }
	}

	/// <summary>
	/// Takes the handle and an ownership flag when a Java ReaderStatus needs a .NET wrapper, as it
	/// does in the getters and in ValueOf.
	/// </summary>
	internal WisepadInterfaceListenerReaderStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_valueOf_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='WisepadInterfaceListener.ReaderStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;", "")]
	public static unsafe global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus ValueOf (string p0)
	{
		if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
			id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			// A single JValue slot holds the one string argument; stackalloc keeps it on the stack
			// only for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// ValueOf("chip_error") yields ChipError. A name that is not one of the Java
			// constants, such as "ChipError", makes valueOf throw instead of returning a value.
			global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus __ret = global::Java.Lang.Object.GetObject<Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static IntPtr id_values;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='WisepadInterfaceListener.ReaderStatus']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;", "")]
	public static unsafe global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus[] Values ()
	{
		if (id_values == IntPtr.Zero)
			id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/albenix/sdk/WisepadInterfaceListener$ReaderStatus;");
		// values() returns a new Java array on each call. GetArray turns it into a .NET array of
		// ReaderStatus peers with one element per constant the Java enum declares.
		return (global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Albenix.Sdk.WisepadInterfaceListenerReaderStatus));
	}

}
}
