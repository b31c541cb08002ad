/*
 * Wraps a Java enum of connection states so .NET code can read its constants, parse a name and
 * list all values. Every constant property follows one path: resolve the field ID once, read the
 * static field, then wrap the returned local reference in a .NET peer through GetObject. The class
 * handle comes from class_ref, which also backs ThresholdClass, so all members share one cached
 * handle. ValueOf and Values call the Java enum's own static methods instead of anything held on
 * the .NET side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albenix.Sdk {
	[global::Android.Runtime.Register ("com/albenix/sdk/WisepadInterfaceListener$ConnectionStatus", DoNotGenerateAcw=true)]
	public sealed partial class WisepadInterfaceListenerConnectionStatus : global::Java.Lang.Enum {


		/// <summary>
		/// This is the field ID cache for Connected, filled on its first read. The signature passed
		/// with the lookup must name this enum class, or GetStaticFieldID finds no field.
		/// </summary>
		static IntPtr connected_jfieldId;

		[Register ("connected")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus Connected {
			get {
				if (connected_jfieldId == IntPtr.Zero)
					connected_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "connected", "Lcom/albenix/sdk/WisepadInterfaceListener$ConnectionStatus;");
				// GetObject takes ownership of the local reference, so it must not be deleted
				// here, and returns it typed as a ConnectionStatus peer.
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus> (JNIEnv.GetStaticObjectField (class_ref, connected_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr connecting_jfieldId;

		[Register ("connecting")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus Connecting {
			get {
				if (connecting_jfieldId == IntPtr.Zero)
					connecting_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "connecting", "Lcom/albenix/sdk/WisepadInterfaceListener$ConnectionStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus> (JNIEnv.GetStaticObjectField (class_ref, connecting_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr none_jfieldId;

		[Register ("none")]
		public static global::Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus None {
			get {
				if (none_jfieldId == IntPtr.Zero)
					none_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "none", "Lcom/albenix/sdk/WisepadInterfaceListener$ConnectionStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus> (JNIEnv.GetStaticObjectField (class_ref, none_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

	internal static IntPtr java_class_handle;
	/// <summary>
	/// FindClass with a ref argument stores the handle in java_class_handle on the first call and
	/// returns the stored handle afterwards, so repeated reads skip the class lookup.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/albenix/sdk/WisepadInterfaceListener$ConnectionStatus", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and .NET
	/// type this binding stands for.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (WisepadInterfaceListenerConnectionStatus); }
	}

	internal WisepadInterfaceListenerConnectionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_valueOf_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='WisepadInterfaceListener.ConnectionStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/WisepadInterfaceListener$ConnectionStatus;", "")]
	public static unsafe global::Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus ValueOf (string p0)
	{
		// valueOf matches the name exactly as declared in Java. For example, "connected" yields
		// Connected, while "Connected" matches nothing and the Java call throws.
		if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
			id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/WisepadInterfaceListener$ConnectionStatus;");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus __ret = global::Java.Lang.Object.GetObject<Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		} finally {
			// The Java string built from p0 is a local reference owned here, so it is deleted in
			// finally whether valueOf returns or throws.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static IntPtr id_values;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='WisepadInterfaceListener.ConnectionStatus']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/albenix/sdk/WisepadInterfaceListener$ConnectionStatus;", "")]
	public static unsafe global::Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus[] Values ()
	{
		if (id_values == IntPtr.Zero)
			id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/albenix/sdk/WisepadInterfaceListener$ConnectionStatus;");
		return (global::Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Albenix.Sdk.WisepadInterfaceListenerConnectionStatus));
	}

}
}
