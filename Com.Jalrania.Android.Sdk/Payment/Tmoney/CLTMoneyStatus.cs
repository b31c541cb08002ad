/*
 * Wraps a Java enum class so C# code can read its four constants, look one up by name, list them
 * all and read each one's description. Every member first resolves a JNI handle (the class through
 * class_ref, then a field or method ID), caches it in a static field on first use, and then calls
 * through JNIEnv. Java references that come back are handed to the managed wrapper with
 * TransferLocalRef, so the wrapper takes over releasing each local reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Payment.Tmoney;

namespace Com.Jalrania.Android.Sdk.Payment.Tmoney
{
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/tmoney/CLTMoneyStatus", DoNotGenerateAcw=true)]
	public sealed class CLTMoneyStatus : global::Java.Lang.Enum {
		/// <summary>
		/// Filled in by JNIEnv.FindClass through its ref argument, so the lookup by name runs once
		/// and later reads of class_ref reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every static member resolves its field or method IDs through this property, so
				// the class path string here is what binds all of them.
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/tmoney/CLTMoneyStatus", ref java_class_handle);
			}
		}


		/// <summary>
		/// Zero means the ID has not been looked up yet; the getter stores it on first access and
		/// reuses it afterwards, and the other three constants follow the same pattern.
		/// </summary>
		static IntPtr EXE_jfieldId;
		[global::Android.Runtime.RegisterAttribute("EXE")]

		public static Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus Exe {
				get {
					if (EXE_jfieldId == IntPtr.Zero)
						EXE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXE", "Lcom/jalrania/android/sdk/payment/tmoney/CLTMoneyStatus;");
					// The Java static field is read on every access rather than the wrapper being
					// cached, and GetObject takes over the returned local reference
					// (TransferLocalRef).
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXE_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}


		static IntPtr EXPIRED_jfieldId;
		[global::Android.Runtime.RegisterAttribute("EXPIRED")]

		public static Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus Expired {
				get {
					if (EXPIRED_jfieldId == IntPtr.Zero)
						EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPIRED", "Lcom/jalrania/android/sdk/payment/tmoney/CLTMoneyStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXPIRED_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}


		static IntPtr NEW_jfieldId;
		[global::Android.Runtime.RegisterAttribute("NEW")]

		public static Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus New {
				get {
					if (NEW_jfieldId == IntPtr.Zero)
						NEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEW", "Lcom/jalrania/android/sdk/payment/tmoney/CLTMoneyStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NEW_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}


		static IntPtr NOT_ACCEPTED_jfieldId;
		[global::Android.Runtime.RegisterAttribute("NOT_ACCEPTED")]

		public static Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus NotAccepted {
				get {
					if (NOT_ACCEPTED_jfieldId == IntPtr.Zero)
						NOT_ACCEPTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_ACCEPTED", "Lcom/jalrania/android/sdk/payment/tmoney/CLTMoneyStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_ACCEPTED_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

		/// <summary>
		/// Reports to the Java.Lang.Object base which Java class and managed type this wrapper
		/// binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLTMoneyStatus); }
		}
		
		/// <summary>
		/// Used when an existing Java reference is wrapped, for example by GetObject in the
		/// getters; transfer tells the base whether it now owns the handle.
		/// </summary>
		internal CLTMoneyStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		static IntPtr id_getDescription;
		public unsafe string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyStatus']/method[@name='getDescription' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// Calls getDescription on this constant's own Java object (Handle) and converts
				// the returned Java string, releasing its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/payment/tmoney/CLTMoneyStatus;", "")]
		public static unsafe Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/payment/tmoney/CLTMoneyStatus;");
			// The Java string is a local reference created here, so the finally block deletes it
			// whether the call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot is enough for the single string parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
				var __rsval = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus> (__rm, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tmoney']/class[@name='CLTMoneyStatus']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/jalrania/android/sdk/payment/tmoney/CLTMoneyStatus;", "")]
		public static unsafe Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/payment/tmoney/CLTMoneyStatus;");
			// GetArray converts the returned Java array into a managed CLTMoneyStatus array and
			// takes over the array's local reference.
			return (Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Jalrania.Android.Sdk.Payment.Tmoney.CLTMoneyStatus));
		}

	}
}
