/*
 * Exposes the Java class com/jalrania/android/sdk/bean/StatusMapper to C# through JNI. Each static
 * member finds the Java class through class_ref, looks up its Java method ID once and keeps it in
 * a static field, calls the Java static method, and turns the returned local reference into a
 * managed value. Objects come back as IStatus wrappers, strings and arrays as managed strings and
 * arrays, and the list as an IList<IStatus>. String arguments become Java strings whose local
 * references are deleted after the call. The status mapping itself runs on the Java side.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {
	/// <summary>
	/// <para>class to map all status message into java enum</para>
	/// </summary>
	/// <remarks>
	/// <para>class to map all status message into java enum</para>
	/// </remarks>
	[global::Android.Runtime.Register("com/jalrania/android/sdk/bean/StatusMapper", DoNotGenerateAcw = true)]
	public class StatusMapper : global::Java.Lang.Object {

		/// <summary>
		/// Cached handle for the Java class; FindClass fills it through the ref argument on first
		/// use, so later reads of class_ref reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/jalrania/android/sdk/bean/StatusMapper", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds, so it can tell this exact type apart from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatusMapper); }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer says whether this wrapper takes over
		/// that reference or leaves it with the caller.
		/// </summary>
		protected StatusMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StatusMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			try {

				// The handle is nonzero only when a Java instance already stands behind this
				// object, and then no second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;
				// A managed subclass needs a Java peer of its own type, so the instance is created
				// from GetType() and the constructor signature rather than from StatusMapper's
				// class and cached constructor ID.
				if (GetType () != typeof (StatusMapper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, new JValue [0]);
				} else {
					// The no-argument constructor ID is looked up on the first direct construction
					// and reused after that.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				}
			} finally {
			}
		}

		static IntPtr id_getCombinedStatus;
		public static global::System.Collections.Generic.IList<IStatus> CombinedStatus {
			[global::Android.Runtime.Register ("getCombinedStatus", "()Ljava/util/List;", "GetGetCombinedStatusHandler")]
			get {
				if (id_getCombinedStatus == IntPtr.Zero)
					id_getCombinedStatus = JNIEnv.GetStaticMethodID (class_ref, "getCombinedStatus", "()Ljava/util/List;");
				// TransferLocalRef hands the java.util.List local reference to the JavaList
				// wrapper, so it is not deleted here.
				return global::Android.Runtime.JavaList<IStatus>.FromJniHandle (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getCombinedStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getCombinedStatusSize;
		public static int CombinedStatusSize {
			[global::Android.Runtime.Register ("getCombinedStatusSize", "()I", "GetGetCombinedStatusSizeHandler")]
			get {
				if (id_getCombinedStatusSize == IntPtr.Zero)
					id_getCombinedStatusSize = JNIEnv.GetStaticMethodID (class_ref, "getCombinedStatusSize", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getCombinedStatusSize);
			}
		}

		static IntPtr id_convertStatusCodeToString_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/method[@name='convertStatusCodeToString' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("convertStatusCodeToString", "(I)Lcom/jalrania/android/sdk/bean/Status;", "")]
		public static unsafe IStatus ConvertStatusCodeToString (int statusCode)
		{
			// The signature string must match the Java method exactly, or the method ID lookup
			// fails.
			if (id_convertStatusCodeToString_I == IntPtr.Zero)
				id_convertStatusCodeToString_I = JNIEnv.GetStaticMethodID (class_ref, "convertStatusCodeToString", "(I)Lcom/jalrania/android/sdk/bean/Status;");
			// A one-element argument buffer on the stack carries the int code to Java; stackalloc
			// memory needs no cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (statusCode);
			// The returned local reference is handed to the IStatus wrapper through
			// TransferLocalRef.
			global::Com.Jalrania.Android.Sdk.Bean.IStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.IStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertStatusCodeToString_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_convertStatusEnumToCode_Lcom_jalrania_android_sdk_bean_Status_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/method[@name='convertStatusEnumToCode' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.Status']]"
		[global::Android.Runtime.Register ("convertStatusEnumToCode", "(Lcom/jalrania/android/sdk/bean/Status;)Ljava/lang/String;", "")]
		public static unsafe string ConvertStatusEnumToCode (global::Com.Jalrania.Android.Sdk.Bean.IStatus status)
		{
			if (id_convertStatusEnumToCode_Lcom_jalrania_android_sdk_bean_Status_ == IntPtr.Zero)
				id_convertStatusEnumToCode_Lcom_jalrania_android_sdk_bean_Status_ = JNIEnv.GetStaticMethodID (class_ref, "convertStatusEnumToCode", "(Lcom/jalrania/android/sdk/bean/Status;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (status);
			// GetString converts the returned java.lang.String to a managed string and releases
			// its local reference.
			var __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertStatusEnumToCode_Lcom_jalrania_android_sdk_bean_Status_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		static IntPtr id_getSearchableStatusCodesInStringFormat;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/method[@name='getSearchableStatusCodesInStringFormat' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSearchableStatusCodesInStringFormat", "()[Ljava/lang/String;", "")]
		public static unsafe string[] GetSearchableStatusCodesInStringFormat ()
		{
			if (id_getSearchableStatusCodesInStringFormat == IntPtr.Zero)
				id_getSearchableStatusCodesInStringFormat = JNIEnv.GetStaticMethodID (class_ref, "getSearchableStatusCodesInStringFormat", "()[Ljava/lang/String;");
			// GetArray builds a managed string[] from the Java String[]; the element type tells it
			// how to convert each item.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSearchableStatusCodesInStringFormat), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static IntPtr id_getSearchableStatuses;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/method[@name='getSearchableStatuses' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSearchableStatuses", "()[Lcom/jalrania/android/sdk/bean/Status;", "")]
		public static unsafe IStatus[] GetSearchableStatuses ()
		{
			if (id_getSearchableStatuses == IntPtr.Zero)
				id_getSearchableStatuses = JNIEnv.GetStaticMethodID (class_ref, "getSearchableStatuses", "()[Lcom/jalrania/android/sdk/bean/Status;");
			// The same conversion as the string array, but each element is wrapped as IStatus.
			return (global::Com.Jalrania.Android.Sdk.Bean.IStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSearchableStatuses), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Bean.IStatus));
		}

		static IntPtr id_getStatusFromMessage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='StatusMapper']/method[@name='getStatusFromMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getStatusFromMessage", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/Status;", "")]
		public static unsafe IStatus GetStatusFromMessage (string statusMessage)
		{
			if (id_getStatusFromMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_getStatusFromMessage_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getStatusFromMessage", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/Status;");
			// Java needs its own string object; the local reference made here is deleted in the
			// finally block, so it is freed even when the Java call throws.
			IntPtr native_statusMessage = JNIEnv.NewString (statusMessage);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_statusMessage);
				global::Com.Jalrania.Android.Sdk.Bean.IStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.IStatus> (JNIEnv.CallStaticObjectMethod (class_ref, id_getStatusFromMessage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_statusMessage);
			}
		}

	}
}
