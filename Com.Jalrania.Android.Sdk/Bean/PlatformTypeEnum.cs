/*
 * Binds a Java enum of platform types so managed code can read its constants, turn a name into a
 * constant, list the constants, and call its getter and setter. Each constant property and method
 * caches its JNI field or method ID in a static field on first use, then works through class_ref,
 * which finds the Java class and keeps its handle. References returned from Java are wrapped by
 * GetObject or GetArray with TransferLocalRef, which take over the local reference. The class is
 * sealed, so instance calls use plain JNI calls with no subclass branch.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='PlatformTypeEnum']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/PlatformTypeEnum", DoNotGenerateAcw=true)]
	public sealed class PlatformTypeEnum : global::Java.Lang.Enum {

		/// <summary>
		/// Holds the field ID for the Java ANDROID constant. It stays zero until Android is first
		/// read.
		/// </summary>
		static IntPtr ANDROID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='PlatformTypeEnum']/field[@name='ANDROID']"
		[Register ("ANDROID")]
		public static Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum Android {
			get {
				if (ANDROID_jfieldId == IntPtr.Zero)
					ANDROID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANDROID", "Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;");
				// The static field is read from Java on every access. Only the field ID is cached.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANDROID_jfieldId);
				// GetObject takes the local reference and returns a managed wrapper for the enum
				// constant.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for the IOS constant, filled on the first read of Ios.
		/// </summary>
		static IntPtr IOS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='PlatformTypeEnum']/field[@name='IOS']"
		[Register ("IOS")]
		public static Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum Ios {
			get {
				if (IOS_jfieldId == IntPtr.Zero)
					IOS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IOS", "Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IOS_jfieldId);
				// Each read yields a managed wrapper for the Java constant held in the IOS field.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WIN_DESKTOP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='PlatformTypeEnum']/field[@name='WIN_DESKTOP']"
		[Register ("WIN_DESKTOP")]
		public static Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum WinDesktop {
			get {
				if (WIN_DESKTOP_jfieldId == IntPtr.Zero)
					WIN_DESKTOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WIN_DESKTOP", "Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WIN_DESKTOP_jfieldId);
				// Ownership of the fetched reference passes to GetObject, so no explicit delete is
				// needed.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WIN_PHONE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='PlatformTypeEnum']/field[@name='WIN_PHONE']"
		[Register ("WIN_PHONE")]
		public static Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum WinPhone {
			get {
				if (WIN_PHONE_jfieldId == IntPtr.Zero)
					WIN_PHONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WIN_PHONE", "Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WIN_PHONE_jfieldId);
				// Same read-then-wrap steps as the other constants, using the WIN_PHONE field ID.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WIN_UNIVERSAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='PlatformTypeEnum']/field[@name='WIN_UNIVERSAL']"
		[Register ("WIN_UNIVERSAL")]
		public static Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum WinUniversal {
			get {
				if (WIN_UNIVERSAL_jfieldId == IntPtr.Zero)
					WIN_UNIVERSAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WIN_UNIVERSAL", "Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WIN_UNIVERSAL_jfieldId);
				// Wraps the WIN_UNIVERSAL constant after fetching it with the cached field ID.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the class handle that FindClass fills in on the first class_ref read. Later reads
		/// return it without another search.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/PlatformTypeEnum", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This is the managed type that matches the Java class exactly.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PlatformTypeEnum); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference. The transfer argument says
		/// whether the wrapper takes ownership of that reference.
		/// </summary>
		internal PlatformTypeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		static IntPtr id_getPlatformTypeEnum;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='PlatformTypeEnum']/method[@name='getPlatformTypeEnum' and count(parameter)=0]"
		[Register ("getPlatformTypeEnum", "()Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;", "")]
		public Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum GetPlatformTypeEnum ()
		{
			if (id_getPlatformTypeEnum == IntPtr.Zero)
				id_getPlatformTypeEnum = JNIEnv.GetMethodID (class_ref, "getPlatformTypeEnum", "()Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;");
			// There is no non-virtual branch because the class is sealed, so no managed subclass
			// can exist.
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum> (JNIEnv.CallObjectMethod  (Handle, id_getPlatformTypeEnum), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='PlatformTypeEnum']/method[@name='setPlatformTypeEnum' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.PlatformTypeEnum']]"
		[Register ("setPlatformTypeEnum", "(Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;)V", "")]
		public unsafe void SetPlatformTypeEnum (Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum platformTypeEnum)
		{
			if (id_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_ == IntPtr.Zero)
				id_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_ = JNIEnv.GetMethodID (class_ref, "setPlatformTypeEnum", "(Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;)V");
			// Holds the single argument on the stack for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (platformTypeEnum);
			// The call is made directly through the cached ID on this object's handle.
			JNIEnv.CallVoidMethod (Handle, id_setPlatformTypeEnum_Lcom_jalrania_android_sdk_bean_PlatformTypeEnum_, __args);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='PlatformTypeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;", "")]
		public static unsafe Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum ValueOf (string name)
		{
			// The ID is looked up as a static method, because valueOf belongs to the class rather
			// than an instance.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;");
			// The name becomes a Java string local reference, which the finally block deletes.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// Java's enum valueOf requires an exact constant name. A name that matches no
				// constant makes the Java method throw, and the finally block still runs.
				Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum __ret = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='PlatformTypeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;", "")]
		public static Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum[] Values ()
		{
			// values is a static Java method, and its ID is cached after the first lookup.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;");
			// Java's values() returns a fresh array in declaration order. GetArray copies it into
			// a new managed array of wrappers and releases the Java array reference.
			return (Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Jalrania.Android.Sdk.Bean.PlatformTypeEnum));
		}

	}
}
