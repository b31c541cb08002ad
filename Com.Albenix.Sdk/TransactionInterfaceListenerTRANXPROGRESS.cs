/*
 * Exposes the six constants of a Java enum nested in TransactionInterfaceListener to .NET. Each
 * static property fetches its Java constant by name and returns it as a managed object, while
 * ValueOf and Values call the Java enum's own static methods. JNI field IDs, method IDs and the
 * class handle are looked up on first use and cached in static fields, so later calls skip the
 * lookup.
 */
namespace Com.Albenix.Sdk {

	using System;
	using Android.Runtime;

	/// <summary>
	/// DoNotGenerateAcw marks this as a binding for an existing Java class, so no Java-side class
	/// is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS", DoNotGenerateAcw=true)]
	public sealed class TransactionInterfaceListenerTRANXPROGRESS : global::Java.Lang.Enum {


		/// <summary>
		/// Zero until Processing is first read, then holds the JNI field ID that later reads reuse.
		/// </summary>
		static IntPtr processing_jfieldId;

		[global::Android.Runtime.Register ("processing")]
		public static global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS Processing {
			get {
				// Only the ID is cached; the field value is read again on every access, and
				// GetObject takes ownership of the returned local reference and maps it to a
				// managed object.
				if (processing_jfieldId == IntPtr.Zero)
					processing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "processing", "Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS> (JNIEnv.GetStaticObjectField (class_ref, processing_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr reading_jfieldId;

		[global::Android.Runtime.Register ("reading")]
		public static global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS Reading {
			get {
				if (reading_jfieldId == IntPtr.Zero)
					reading_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "reading", "Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS> (JNIEnv.GetStaticObjectField (class_ref, reading_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr receiving_jfieldId;

		[global::Android.Runtime.Register ("receiving")]
		public static global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS Receiving {
			get {
				if (receiving_jfieldId == IntPtr.Zero)
					receiving_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "receiving", "Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS> (JNIEnv.GetStaticObjectField (class_ref, receiving_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr reversing_jfieldId;

		[global::Android.Runtime.Register ("reversing")]
		public static global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS Reversing {
			get {
				if (reversing_jfieldId == IntPtr.Zero)
					reversing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "reversing", "Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS> (JNIEnv.GetStaticObjectField (class_ref, reversing_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr sending_jfieldId;

		[global::Android.Runtime.Register ("sending")]
		public static global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS Sending {
			get {
				if (sending_jfieldId == IntPtr.Zero)
					sending_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sending", "Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS> (JNIEnv.GetStaticObjectField (class_ref, sending_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr verifying_jfieldId;

		[global::Android.Runtime.Register ("verifying")]
		public static global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS Verifying {
			get {
				// Same lazy lookup as the other constants; the descriptor string must match the
				// Java enum type exactly or the lookup fails.
				if (verifying_jfieldId == IntPtr.Zero)
					verifying_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "verifying", "Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS> (JNIEnv.GetStaticObjectField (class_ref, verifying_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Filled in by JNIEnv.FindClass through its ref parameter on the first use of class_ref;
		/// later calls return that cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionInterfaceListenerTRANXPROGRESS); }
		}

		/// <summary>
		/// Wraps an existing Java reference with the given ownership; with no public constructor,
		/// code outside the assembly gets instances only through the static members.
		/// </summary>
		internal TransactionInterfaceListenerTRANXPROGRESS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;", "")]
		public static unsafe global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;");
			// The Java string is a local reference owned here, so the finally block deletes it
			// even when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single stack-allocated JValue holds the one argument, which is why the method
				// is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's enum valueOf throws for a name matching no constant, so an unknown p0
				// ends in an exception rather than a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;", "")]
		public static global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;");
			// Java's values() returns a new array on each call; GetArray takes ownership of that
			// reference and converts it into a managed array.
			return (global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Albenix.Sdk.TransactionInterfaceListenerTRANXPROGRESS));
		}

	}
}
