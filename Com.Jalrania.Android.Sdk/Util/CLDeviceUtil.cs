/*
 * Exposes static Java device helpers to managed code by calling them through JNI. Each member gets
 * the Java class from class_ref, looks up its static method ID once and keeps it in a static
 * field. It then converts its arguments to JNI values, invokes the Java method and turns the
 * returned local reference into a managed string, array, boolean or wrapper object. Local
 * references created for arguments are released in finally blocks, so a throwing Java call does
 * not leave them behind.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Model;
using Android.App;

namespace Com.Jalrania.Android.Sdk.Util
{
	[global::Android.Runtime.Register("com/jalrania/android/sdk/util/CLDeviceUtil", DoNotGenerateAcw = true)]
	public class CLDeviceUtil : global::Java.Lang.Object
	{
		/// <summary>
		/// Class handle filled on the first use of class_ref; FindClass reuses it on later calls
		/// instead of looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each method ID starts as IntPtr.Zero, is looked up the first time its member runs, and
		/// is reused after that.
		/// </summary>
		static IntPtr id_getAndroidVersion;
		static IntPtr id_getFullOs;
		static IntPtr id_getOS;
		static IntPtr id_getPrinterTypeEnum_Ljava_lang_String_;
		static IntPtr id_getReaderTypeEnum_Ljava_lang_String_;
		static IntPtr id_isNetworkAvailable_Landroid_app_Activity_;
		static IntPtr id_pairedCompanion_arrayLjava_lang_String_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/util/CLDeviceUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base resolve calls against this Java class and this managed
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (CLDeviceUtil); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether this wrapper takes ownership
		/// of the given reference.
		/// </summary>
		protected CLDeviceUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static string AndroidVersion {
			[Register ("getAndroidVersion", "()Ljava/lang/String;", "GetGetAndroidVersionHandler")]
			get {
				if (id_getAndroidVersion == IntPtr.Zero)
					id_getAndroidVersion = JNIEnv.GetStaticMethodID (class_ref, "getAndroidVersion", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which converts
				// it to a managed string and releases the reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getAndroidVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		public static string FullOs {
			[Register ("getFullOs", "()Ljava/lang/String;", "GetGetFullOsHandler")]
			get {
				if (id_getFullOs == IntPtr.Zero)
					id_getFullOs = JNIEnv.GetStaticMethodID (class_ref, "getFullOs", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getFullOs), JniHandleOwnership.TransferLocalRef);
			}
		}

		public static string OS {
			[Register ("getOS", "()Ljava/lang/String;", "GetGetOSHandler")]
			get {
				if (id_getOS == IntPtr.Zero)
					id_getOS = JNIEnv.GetStaticMethodID (class_ref, "getOS", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getOS), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("getPrinterTypeEnum", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;", "")]
		public static unsafe CLPrinterTypeEnum GetPrinterTypeEnum (string printerName)
		{
			if (id_getPrinterTypeEnum_Ljava_lang_String_ == IntPtr.Zero)
				id_getPrinterTypeEnum_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPrinterTypeEnum", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;");
			// NewString creates a local reference that must be deleted; the finally block does
			// this even if the Java call throws.
			IntPtr native_printerName = JNIEnv.NewString (printerName);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_printerName);
				// GetObject wraps the returned Java enum constant in a CLPrinterTypeEnum peer and
				// takes over its local reference.
				CLPrinterTypeEnum result = global::Java.Lang.Object.GetObject<CLPrinterTypeEnum> (JNIEnv.CallStaticObjectMethod (class_ref, id_getPrinterTypeEnum_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				return result;
			} finally {
				JNIEnv.DeleteLocalRef (native_printerName);
			}
		}

		[Register ("getReaderTypeEnum", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;", "")]
		public static unsafe CLDeviceTypeEnum GetReaderTypeEnum (string readerName)
		{
			if (id_getReaderTypeEnum_Ljava_lang_String_ == IntPtr.Zero)
				id_getReaderTypeEnum_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getReaderTypeEnum", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;");
			// Same steps as GetPrinterTypeEnum, with the result wrapped as a CLDeviceTypeEnum.
			IntPtr native_readerName = JNIEnv.NewString (readerName);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_readerName);
				CLDeviceTypeEnum result = global::Java.Lang.Object.GetObject<CLDeviceTypeEnum> (JNIEnv.CallStaticObjectMethod (class_ref, id_getReaderTypeEnum_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				return result;
			} finally {
				JNIEnv.DeleteLocalRef (native_readerName);
			}
		}

		[Register ("isNetworkAvailable", "(Landroid/app/Activity;)Z", "")]
		public static unsafe bool IsNetworkAvailable (Activity activity)
		{
			if (id_isNetworkAvailable_Landroid_app_Activity_ == IntPtr.Zero)
				id_isNetworkAvailable_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "isNetworkAvailable", "(Landroid/app/Activity;)Z");
			// The activity is passed through its existing Java handle, so no local reference is
			// created here and none needs deleting.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (activity);
			bool result = JNIEnv.CallStaticBooleanMethod (class_ref, id_isNetworkAvailable_Landroid_app_Activity_, args);
			return result;
		}

		[Register ("pairedCompanion", "([Ljava/lang/String;)[Ljava/lang/String;", "")]
		public static unsafe string[] PairedCompanion (string[] readerNamePrefixes)
		{
			if (id_pairedCompanion_arrayLjava_lang_String_ == IntPtr.Zero)
				id_pairedCompanion_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "pairedCompanion", "([Ljava/lang/String;)[Ljava/lang/String;");
			// NewArray builds a Java String[] from the managed array and returns it as a local
			// reference.
			IntPtr native_readerNamePrefixes = JNIEnv.NewArray (readerNamePrefixes);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_readerNamePrefixes);
				// The returned Java array is converted into a new managed string array, and its
				// local reference is released by the conversion.
				string[] result = (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_pairedCompanion_arrayLjava_lang_String_, args), JniHandleOwnership.TransferLocalRef, typeof (string));
				return result;
			} finally {
				// After the call, any element changes made on the Java side are copied back into
				// readerNamePrefixes before the local array is deleted; when the input is null,
				// both the copy and the delete are skipped.
				if (readerNamePrefixes != null) {
					JNIEnv.CopyArray (native_readerNamePrefixes, readerNamePrefixes);
					JNIEnv.DeleteLocalRef (native_readerNamePrefixes);
				}
			}
		}
	}
}
