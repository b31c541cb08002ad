/*
 * Exposes the static date and time helpers of the Java class CLDateUtil to managed code through
 * JNI. Each member looks up its static method ID on first use, stores it in a static field, and
 * reuses it afterwards. The class handle comes from class_ref, which resolves and caches it.
 * String arguments become Java local references that are freed in finally blocks. Every Java
 * string or array returned is converted with TransferLocalRef, so the conversion also frees the
 * returned reference. Two methods take a JSONServiceDTO and return string arrays; the rest take or
 * return plain strings.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Util {
	[Register ("com/jalrania/android/sdk/util/CLDateUtil", DoNotGenerateAcw = true)]
	public class CLDateUtil : Java.Lang.Object {

		/// <summary>
		/// Zero until the first read of class_ref; FindClass fills it through the ref argument, and
		/// later reads return the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/util/CLDateUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLDateUtil); }
		}

		/// <summary>
		/// No public constructor is declared here; this one only wraps an existing Java reference,
		/// with transfer deciding who owns it.
		/// </summary>
		protected CLDateUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero until the first GMTCode read; concurrent first reads may each perform the lookup,
		/// and both store the same ID.
		/// </summary>
		static IntPtr id_getGMTCode;
		public static string GMTCode {
			// Each read calls the Java getter again instead of keeping the string, so the value
			// reflects the Java side at the moment of the read.
			[Register ("getGMTCode", "()Ljava/lang/String;", "GetGetGMTCodeHandler")] get {
				if (id_getGMTCode == IntPtr.Zero)
					id_getGMTCode = JNIEnv.GetStaticMethodID (class_ref, "getGMTCode", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString delete the returned local reference after
				// copying its text into a managed string.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getGMTCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getDateToday;
		/// <summary>
		/// Same pattern as GMTCode: every read makes a fresh call to the static Java getter.
		/// </summary>
		public static string DateToday {
			[Register ("getDateToday", "()Ljava/lang/String;", "GetGetDateTodayHandler")] get {
				if (id_getDateToday == IntPtr.Zero)
					id_getDateToday = JNIEnv.GetStaticMethodID (class_ref, "getDateToday", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getDateToday), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getDisplayTransDate_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		[Register ("getDisplayTransDate", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)[Ljava/lang/String;", "")]
		public static unsafe string[] GetDisplayTransDate (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO jsonServiceDTO)
		{
			if (id_getDisplayTransDate_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_getDisplayTransDate_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetStaticMethodID (class_ref, "getDisplayTransDate", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)[Ljava/lang/String;");
			// The DTO is passed through its existing handle, so no local reference is created or
			// freed for it, unlike the string parameters further down.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (jsonServiceDTO);
			// GetArray copies the Java String[] element by element into a managed string array
			// and, under TransferLocalRef, releases the array reference. The cast is needed
			// because GetArray returns a plain Array.
			string[] __ret = (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_getDisplayTransDate_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			return __ret;
		}

		static IntPtr id_getDisplayVoidedDate_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		/// <summary>
		/// Marshals exactly like GetDisplayTransDate; only the Java method called differs.
		/// </summary>
		[Register ("getDisplayVoidedDate", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)[Ljava/lang/String;", "")]
		public static unsafe string[] GetDisplayVoidedDate (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO jsonServiceDTO)
		{
			if (id_getDisplayVoidedDate_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_getDisplayVoidedDate_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetStaticMethodID (class_ref, "getDisplayVoidedDate", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)[Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (jsonServiceDTO);
			string[] __ret = (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_getDisplayVoidedDate_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			return __ret;
		}

		static IntPtr id_getPrintTransTime_Ljava_lang_String_Ljava_lang_String_;
		[Register ("getPrintTransTime", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetPrintTransTime (string time, string gmt)
		{
			if (id_getPrintTransTime_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getPrintTransTime_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPrintTransTime", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Both strings are converted before the try block, and the order matches the Java
			// parameters: time first, then gmt.
			IntPtr native_time = JNIEnv.NewString (time);
			IntPtr native_gmt = JNIEnv.NewString (gmt);
			// The finally block frees both argument references whether the call returns or throws,
			// so repeated calls do not pile up local references.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_time);
				__args [1] = new JValue (native_gmt);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getPrintTransTime_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_time);
				JNIEnv.DeleteLocalRef (native_gmt);
			}
		}

		static IntPtr id_getPrintedDate_Ljava_lang_String_;
		[Register ("getPrintedDate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetPrintedDate (string date)
		{
			if (id_getPrintedDate_Ljava_lang_String_ == IntPtr.Zero)
				id_getPrintedDate_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPrintedDate", "(Ljava/lang/String;)Ljava/lang/String;");
			// One local reference per call, released in the finally block below after the result
			// has been copied.
			IntPtr native_date = JNIEnv.NewString (date);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_date);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getPrintedDate_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_date);
			}
		}

		static IntPtr id_getPrintedDateValnenix_Ljava_lang_String_;
		/// <summary>
		/// Has the same one-string-in, one-string-out shape as GetPrintedDate but calls a different
		/// Java method.
		/// </summary>
		[Register ("getPrintedDateValnenix", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetPrintedDateValnenix (string date)
		{
			if (id_getPrintedDateValnenix_Ljava_lang_String_ == IntPtr.Zero)
				id_getPrintedDateValnenix_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPrintedDateValnenix", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_date = JNIEnv.NewString (date);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_date);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getPrintedDateValnenix_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_date);
			}
		}

		static IntPtr id_getReversePrintedDate_Ljava_lang_String_;
		/// <summary>
		/// Marshals exactly like GetPrintedDate; the signature string must match the Java
		/// declaration or the lookup fails.
		/// </summary>
		[Register ("getReversePrintedDate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetReversePrintedDate (string date)
		{
			if (id_getReversePrintedDate_Ljava_lang_String_ == IntPtr.Zero)
				id_getReversePrintedDate_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getReversePrintedDate", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_date = JNIEnv.NewString (date);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_date);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getReversePrintedDate_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_date);
			}
		}

	}
}
