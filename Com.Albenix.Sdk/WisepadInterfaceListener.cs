/*
 * Exposes the string constants of a Java listener class to .NET by reading its static fields
 * through JNI. The Java class handle is looked up once, when the type initializes. Each property
 * getter resolves its own field ID on first use and caches it in a static IntPtr. After that,
 * every call reads the field and converts the Java string to a .NET string. Only the IDs are
 * cached, so each read returns whatever the Java field holds at that moment.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Albenix.Sdk {
	[global::Android.Runtime.Register ("com/albenix/sdk/WisepadInterfaceListener", DoNotGenerateAcw=true)]
	public abstract partial class WisepadInterfaceListener : global::Java.Lang.Object {

		/// <summary>
		/// Stays zero until the first read of Checkcardmode. After that it holds the JNI field ID,
		/// which remains valid while the class is loaded, so the lookup is never repeated.
		/// </summary>
		static IntPtr CHECKCARDMODE_jfieldId;

		[Register ("CHECKCARDMODE")]
		public static string Checkcardmode {
			get {
				if (CHECKCARDMODE_jfieldId == IntPtr.Zero)
					CHECKCARDMODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHECKCARDMODE", "Ljava/lang/String;");
				// TransferLocalRef hands the local reference from GetStaticObjectField over to
				// GetString, which releases it after copying the characters, so no JNI local
				// reference is left behind per read.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, CHECKCARDMODE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CIPHERTEXT_jfieldId;

		[Register ("CIPHERTEXT")]
		public static string Ciphertext {
			get {
				if (CIPHERTEXT_jfieldId == IntPtr.Zero)
					CIPHERTEXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CIPHERTEXT", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, CIPHERTEXT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EXPIRYDATE_jfieldId;

		[Register ("EXPIRYDATE")]
		public static string Expirydate {
			get {
				if (EXPIRYDATE_jfieldId == IntPtr.Zero)
					EXPIRYDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPIRYDATE", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, EXPIRYDATE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr KSN_jfieldId;

		[Register ("KSN")]
		public static string Ksn {
			get {
				if (KSN_jfieldId == IntPtr.Zero)
					KSN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KSN", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, KSN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MASKEDPAN_jfieldId;

		[Register ("MASKEDPAN")]
		public static string Maskedpan {
			get {
				if (MASKEDPAN_jfieldId == IntPtr.Zero)
					MASKEDPAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MASKEDPAN", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, MASKEDPAN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NAME_jfieldId;

		[Register ("NAME")]
		public static string Name {
			get {
				if (NAME_jfieldId == IntPtr.Zero)
					NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NAME", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, NAME_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SERVICECODE_jfieldId;

		[Register ("SERVICECODE")]
		public static string Servicecode {
			get {
				if (SERVICECODE_jfieldId == IntPtr.Zero)
					SERVICECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVICECODE", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, SERVICECODE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unlike the upper-case constants above, WisePad2 and WisePad2Plus keep mixed case. The
		/// string passed to GetStaticFieldID must match the Java field name exactly, or the lookup
		/// fails.
		/// </summary>
		static IntPtr WisePad2_jfieldId;

		[Register ("WisePad2")]
		public static string WisePad2 {
			get {
				if (WisePad2_jfieldId == IntPtr.Zero)
					WisePad2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WisePad2", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, WisePad2_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WisePad2Plus_jfieldId;

		[Register ("WisePad2Plus")]
		public static string WisePad2Plus {
			get {
				if (WisePad2Plus_jfieldId == IntPtr.Zero)
					WisePad2Plus_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WisePad2Plus", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, WisePad2Plus_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The constructor is internal, so only code in this assembly can derive from the abstract
		/// class. Callers reach the static properties without needing an instance.
		/// </summary>
		internal WisepadInterfaceListener ()
		{
		}

		/// <summary>
		/// This is static readonly and resolved by FindClass during type initialization, before any
		/// getter can run. Every getter passes it to both GetStaticFieldID and
		/// GetStaticObjectField.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/albenix/sdk/WisepadInterfaceListener");
	}
}
