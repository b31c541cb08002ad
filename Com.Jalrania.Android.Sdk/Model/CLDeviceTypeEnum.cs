/*
 * Exposes a Java enum class to C# through JNI. C# code can read six constants, look one up by
 * name, list them all, and read each constant's integer device type. The Java class handle is
 * resolved once and cached in java_class_handle through class_ref, and every member below goes
 * through it. Each constant and method also caches its own JNI field or method ID in a static the
 * first time it is used. Every Java object reference that comes back is wrapped with GetObject or
 * GetArray, which takes over the local reference, so no member deletes those references itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLDeviceTypeEnum']"
	[global::Android.Runtime.Register("com/jalrania/android/sdk/model/CLDeviceTypeEnum", DoNotGenerateAcw=true)]
	public sealed class CLDeviceTypeEnum : global::Java.Lang.Enum {


	/// <summary>
	/// Zero until the first use of class_ref; JNIEnv.FindClass writes the resolved class handle
	/// into this field through its ref argument, so later lookups reuse it.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/jalrania/android/sdk/model/CLDeviceTypeEnum", ref java_class_handle);
		}
	}

	/// <summary>
	/// Tells the base binding which Java class and which C# type this wrapper stands for, so member
	/// lookups on an instance resolve against this enum class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (CLDeviceTypeEnum); }
	}

	/// <summary>
	/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
	/// reference. With no public constructor, C# code can obtain instances only from Java, just as
	/// Java enum constants cannot be created from outside.
	/// </summary>
	internal CLDeviceTypeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Stays zero until the first read of BbposWisepad2Plus, after which the ID is reused, so
		/// each getter does at most one field lookup.
		/// </summary>
		static IntPtr BBPOS_WISEPAD2_PLUS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLDeviceTypeEnum']/field[@name='BBPOS_WISEPAD2_PLUS']"
		[Register ("BBPOS_WISEPAD2_PLUS")]
		public static global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum BbposWisepad2Plus {
			get {
				// The signature names a static field whose type is this enum class itself.
				if (BBPOS_WISEPAD2_PLUS_jfieldId == IntPtr.Zero)
					BBPOS_WISEPAD2_PLUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BBPOS_WISEPAD2_PLUS", "Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BBPOS_WISEPAD2_PLUS_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which is why there is no DeleteLocalRef here.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy field-ID caching as the constant above, for BLUEBIRD.
		/// </summary>
		static IntPtr BLUEBIRD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLDeviceTypeEnum']/field[@name='BLUEBIRD']"
		[Register ("BLUEBIRD")]
		public static global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum Bluebird {
			get {
				if (BLUEBIRD_jfieldId == IntPtr.Zero)
					BLUEBIRD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLUEBIRD", "Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BLUEBIRD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern for CASH: lookup on first read, then a plain static field read.
		/// </summary>
		static IntPtr CASH_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLDeviceTypeEnum']/field[@name='CASH']"
		[Register ("CASH")]
		public static global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum Cash {
			get {
				if (CASH_jfieldId == IntPtr.Zero)
					CASH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CASH", "Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CASH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern for INGENICO_ICMP_122.
		/// </summary>
		static IntPtr INGENICO_ICMP_122_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLDeviceTypeEnum']/field[@name='INGENICO_ICMP_122']"
		[Register ("INGENICO_ICMP_122")]
		public static global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum IngenicoIcmp122 {
			get {
				if (INGENICO_ICMP_122_jfieldId == IntPtr.Zero)
					INGENICO_ICMP_122_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INGENICO_ICMP_122", "Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INGENICO_ICMP_122_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern for PAX.
		/// </summary>
		static IntPtr PAX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLDeviceTypeEnum']/field[@name='PAX']"
		[Register ("PAX")]
		public static global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum Pax {
			get {
				if (PAX_jfieldId == IntPtr.Zero)
					PAX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAX", "Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern for PINPAD, the last of the six constants.
		/// </summary>
		static IntPtr PINPAD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLDeviceTypeEnum']/field[@name='PINPAD']"
		[Register ("PINPAD")]
		public static global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum Pinpad {
			get {
				if (PINPAD_jfieldId == IntPtr.Zero)
					PINPAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PINPAD", "Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PINPAD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getDeviceType;
		/// <summary>
		/// Returns whatever int the Java getDeviceType method yields for this constant. It is an
		/// instance call on Handle, so it is not necessarily the constant's ordinal.
		/// </summary>
		public int DeviceType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLDeviceTypeEnum']/method[@name='getDeviceType' and count(parameter)=0]"
			[Register ("getDeviceType", "()I", "GetGetDeviceTypeHandler")]
			get {
				if (id_getDeviceType == IntPtr.Zero)
					id_getDeviceType = JNIEnv.GetMethodID (class_ref, "getDeviceType", "()I");
				// "()I" means no arguments and an int result, so CallIntMethod is the matching JNI
				// call.
				return JNIEnv.CallIntMethod  (Handle, id_getDeviceType);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLDeviceTypeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;");
			// The C# string must become a Java string local reference before it can be passed as a
			// JNI argument.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One JValue slot is allocated on the stack for valueOf's single parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// Following Java enum rules, valueOf throws for a name that matches no constant.
				// That Java exception reaches the caller, and the finally block still runs.
				global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the Java string on every path, including a thrown exception; the
				// returned enum reference is owned by the wrapper instead.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached the first time Values is called.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.model']/class[@name='CLDeviceTypeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;", "")]
		public static global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;");
			// Java's values() returns a new array in declaration order on each call. GetArray
			// copies it into a new C# array of wrappers and takes ownership of the array's local
			// reference.
			return (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum));
		}
	}
}
