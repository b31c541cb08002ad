/*
 * Binds a two-property Java enum of transaction modes for .NET callers. Both getters cache a JNI
 * field ID on first use and wrap the static field's value with GetObject. class_ref supplies and
 * caches the class handle shared by the getters, ThresholdClass, ValueOf and Values. ValueOf
 * parses a Java constant name, and Values lists every constant defined on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albenix.Sdk {
	[global::Android.Runtime.Register ("com/albenix/sdk/WisepadInterfaceListener$TranxMode", DoNotGenerateAcw=true)]
	public sealed partial class WisepadInterfaceListenerTranxMode : global::Java.Lang.Enum {


		/// <summary>
		/// This is filled on the first Contactless read and kept for all later ones.
		/// </summary>
		static IntPtr contactless_jfieldId;

		[Register ("contactless")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerTranxMode Contactless {
			get {
				if (contactless_jfieldId == IntPtr.Zero)
					contactless_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "contactless", "Lcom/albenix/sdk/WisepadInterfaceListener$TranxMode;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerTranxMode> (JNIEnv.GetStaticObjectField (class_ref, contactless_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr swipe_insert_jfieldId;

		/// <summary>
		/// "swipe_insert" is the Java constant's exact name. ValueOf("swipe_insert") refers to the
		/// same Java constant as this property.
		/// </summary>
		[Register ("swipe_insert")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerTranxMode SwipeInsert {
			get {
				if (swipe_insert_jfieldId == IntPtr.Zero)
					swipe_insert_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "swipe_insert", "Lcom/albenix/sdk/WisepadInterfaceListener$TranxMode;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerTranxMode> (JNIEnv.GetStaticObjectField (class_ref, swipe_insert_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			// FindClass stores the handle in java_class_handle, so only the first access pays for
			// the class lookup.
			return JNIEnv.FindClass ("com/albenix/sdk/WisepadInterfaceListener$TranxMode", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (WisepadInterfaceListenerTranxMode); }
	}

	/// <summary>
	/// Runs when a TranxMode Java reference is wrapped; transfer decides whether the wrapper takes
	/// ownership of javaReference.
	/// </summary>
	internal WisepadInterfaceListenerTranxMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_valueOf_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='WisepadInterfaceListener.TranxMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/WisepadInterfaceListener$TranxMode;", "")]
	public static unsafe global::Com.Albenix.Sdk.WisepadInterfaceListenerTranxMode ValueOf (string p0)
	{
		if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
			id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/WisepadInterfaceListener$TranxMode;");
		// p0 becomes a local Java string that the finally block deletes. Without that step, each
		// call would leave one more local reference alive on the current thread.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// An exact Java name such as "contactless" yields the Contactless constant; any
			// unknown name makes the Java call throw.
			global::Com.Albenix.Sdk.WisepadInterfaceListenerTranxMode __ret = global::Java.Lang.Object.GetObject<Com.Albenix.Sdk.WisepadInterfaceListenerTranxMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static IntPtr id_values;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='WisepadInterfaceListener.TranxMode']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/albenix/sdk/WisepadInterfaceListener$TranxMode;", "")]
	public static unsafe global::Com.Albenix.Sdk.WisepadInterfaceListenerTranxMode[] Values ()
	{
		if (id_values == IntPtr.Zero)
			id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/albenix/sdk/WisepadInterfaceListener$TranxMode;");
		// The array has one element per Java constant, in Java declaration order, which need not
		// match the order of the properties above.
		return (global::Com.Albenix.Sdk.WisepadInterfaceListenerTranxMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Albenix.Sdk.WisepadInterfaceListenerTranxMode));
	}

}
}
