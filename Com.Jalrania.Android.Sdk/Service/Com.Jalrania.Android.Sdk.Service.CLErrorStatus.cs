/*
 * Exposes the Java enum com/jalrania/android/sdk/service/CLErrorStatus to C# through JNI. Each
 * public static property hands back one Java enum constant, and the instance members run Java
 * getters on the constant a wrapper points at. Every member takes the same path: it gets the Java
 * class from class_ref, looks up a method or field ID the first time and caches it in its own
 * static IntPtr, then makes the JNI call and turns the result into a managed int, wrapper or
 * array. The only state shared across members is class_ref's cached class handle, so members may
 * be called in any order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Service {
	/// <summary>
	/// Ties the managed type to the Java class by its JNI name. DoNotGenerateAcw=true stops the
	/// Android build from generating a Java callable wrapper, because the Java class already exists
	/// and this type only wraps its instances. The class is sealed and derives from Java.Lang.Enum,
	/// so Name(), Ordinal() and comparison come from that base and act on the Java constant.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/CLErrorStatus", DoNotGenerateAcw=true)]
	public sealed class CLErrorStatus : global::Java.Lang.Enum {
		/// <summary>
		/// Method ID for getCode. It is zero until the first read of Code and is then reused, so
		/// the name-and-signature lookup happens once per process instead of on every read.
		/// </summary>
		static IntPtr id_getCode;
		/// <summary>
		/// Returns whatever int the Java getCode method gives for the constant this wrapper points
		/// at. Nothing is computed or stored on the managed side, so the value always reflects the
		/// Java implementation.
		/// </summary>
		public int Code {
			// Maps the getter to Java getCode with signature ()I, meaning no arguments and an int
			// result. The name and the signature must both match the Java method or the lookup
			// below fails.
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// The lookup runs only while the cache is zero. If GetMethodID throws because the
				// Java class has no such method, the assignment never happens, the exception
				// reaches the caller, and the next read tries the lookup again.
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()I");
				// Calls through Handle, the JNI reference of this particular constant. Code on
				// ActivationCodeRequired and Code on BluetoothOff therefore each run getCode on
				// their own Java object.
				return JNIEnv.CallIntMethod (Handle, id_getCode);
			}
		}

		/// <summary>
		/// Method ID for getDefaultMessage, cached separately from id_getCode so that reading one
		/// property does not resolve the other.
		/// </summary>
		static IntPtr id_getDefaultMessage;
		public int DefaultMessage {
			// Binds the getter to the Java method getDefaultMessage with no arguments and an int
			// result.
			[global::Android.Runtime.Register ("getDefaultMessage", "()I", "GetGetDefaultMessageHandler")]
			get {
				// Same lazy lookup as for Code, but against getDefaultMessage. A failed lookup
				// leaves the cache at zero, so the next read retries.
				if (id_getDefaultMessage == IntPtr.Zero)
					id_getDefaultMessage = JNIEnv.GetMethodID (class_ref, "getDefaultMessage", "()I");
				// Runs the Java getter on this constant's Handle and returns the int unchanged.
				return JNIEnv.CallIntMethod (Handle, id_getDefaultMessage);
			}
		}

		/// <summary>
		/// Static method ID for getErrorMessageByCode. It is looked up with GetStaticMethodID,
		/// because the Java method is static.
		/// </summary>
		static IntPtr id_getErrorMessageByCode_I;
		/// <summary>
		/// Maps to the Java static method with signature (I)I: one int argument and an int result.
		/// The empty connector means there is no managed override hook.
		/// </summary>
		[global::Android.Runtime.Register ("getErrorMessageByCode", "(I)I", "")]
		public static unsafe int GetErrorMessageByCode (int errorCode)
		{
			// Resolves the static method on class_ref the first time and keeps the ID. A lookup
			// that throws leaves the cache at zero for a later retry.
			if (id_getErrorMessageByCode_I == IntPtr.Zero)
				id_getErrorMessageByCode_I = JNIEnv.GetStaticMethodID (class_ref, "getErrorMessageByCode", "(I)I");
			// Builds a one-slot JNI argument array on the stack, which is why the method is
			// unsafe. The array lives only for this call and needs no freeing.
			JValue* __args = stackalloc JValue [1];
			// Wraps errorCode as a Java int. Example: GetErrorMessageByCode(3) puts 3 in
			// __args[0], calls the Java method with it and returns the int Java gives back. No
			// range check happens here, so zero, negative and large values all reach Java as they
			// are.
			__args [0] = new JValue (errorCode);
			// Calls on class_ref rather than Handle because the Java method is static. For the
			// same reason this C# method is static and needs no CLErrorStatus instance.
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_getErrorMessageByCode_I, __args);
			// The int from Java is returned without any mapping on the managed side.
			return __rm;
		}

		/// <summary>
		/// Method ID for the instance method getParam. It is cached like the others and used only
		/// with class_ref's class.
		/// </summary>
		static IntPtr id_getParam;
		/// <summary>
		/// Signature ()[Ljava/lang/Object; means no arguments and a Java Object array as the
		/// result.
		/// </summary>
		[global::Android.Runtime.Register ("getParam", "()[Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object[] GetParam ()
		{
			// First call resolves getParam; later calls reuse the cached ID.
			if (id_getParam == IntPtr.Zero)
				id_getParam = JNIEnv.GetMethodID (class_ref, "getParam", "()[Ljava/lang/Object;");
			// The Java call returns a local reference to an Object[]. GetArray builds a managed
			// Java.Lang.Object[] from it, and TransferLocalRef lets GetArray release that
			// reference, so no DeleteLocalRef follows. The elements come back typed as
			// Java.Lang.Object; to treat one as a specific Java type, convert it with JavaCast
			// rather than a C# cast.
			return (global::Java.Lang.Object[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getParam), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
		}

		/// <summary>
		/// Static method ID for the Java enum's valueOf(String). It is cached once like the other
		/// method IDs.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <summary>
		/// Signature (Ljava/lang/String;) with a CLErrorStatus result: the Java method takes a
		/// string and returns the enum type itself.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/service/CLErrorStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValueOf (string name)
		{
			// Looks the static method up on class_ref only while the cache is still zero.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/service/CLErrorStatus;");
			// Creates a Java string from name as a local reference. Nothing else owns this
			// reference, so it must be deleted here, and the finally block does that.
			IntPtr native_name = JNIEnv.NewString (name);
			// The try makes sure the Java string is freed even when the Java call throws, for
			// example on a name that matches no constant.
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the Java string handle as the single argument.
				__args [0] = new JValue (native_name);
				// Java's Enum.valueOf matches the constant name exactly and is case-sensitive.
				// ValueOf("GPS_OFF") yields the same constant as GpsOff, while ValueOf("GpsOff")
				// or ValueOf("gps_off") makes Java throw IllegalArgumentException. GetObject takes
				// over the returned local reference through TransferLocalRef.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Frees the Java string created above. The result reference was already handed to
				// GetObject, so only this one is left to delete.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Static method ID for the enum's values() method, cached once.
		/// </summary>
		static IntPtr id_values;
		/// <summary>
		/// Signature ()[Lcom/jalrania/android/sdk/service/CLErrorStatus; returns an array of the
		/// enum type.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/jalrania/android/sdk/service/CLErrorStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus[] Values ()
		{
			// First call resolves values(); later calls reuse the ID.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/service/CLErrorStatus;");
			// Java's values() returns a new array of every constant in declaration order on each
			// call. GetArray wraps each element as a CLErrorStatus and releases the array's local
			// reference. Pair it with Name() to go from a constant back to the string ValueOf
			// accepts.
			return (global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus));
		}

		/// <summary>
		/// Field ID cache for ACTIVATION_CODE_REQUIRED. Each constant below has its own such
		/// static, so resolving one constant does nothing for the others.
		/// </summary>
		static IntPtr ACTIVATION_CODE_REQUIRED_jfieldId;

		/// <summary>
		/// Binds the property to the Java static field by name. The field's type is the enum
		/// itself, given in the signature passed to GetStaticFieldID below.
		/// </summary>
		[global::Android.Runtime.Register ("ACTIVATION_CODE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ActivationCodeRequired {
			get  {
				// Looks the field up once by name and by type signature
				// Lcom/jalrania/android/sdk/service/CLErrorStatus;, which names the enum class
				// itself. A mismatch in either name or type makes the lookup throw and leaves the
				// cache at zero.
				if (ACTIVATION_CODE_REQUIRED_jfieldId == IntPtr.Zero)
					ACTIVATION_CODE_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVATION_CODE_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				// The value, unlike the ID, is not cached. Each read fetches a fresh local
				// reference to the Java constant from the static field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACTIVATION_CODE_REQUIRED_jfieldId);
				// GetObject wraps that reference as a CLErrorStatus, either through the internal
				// constructor or with a wrapper already registered for the same Java object.
				// TransferLocalRef lets it release the local reference, so repeated reads do not
				// fill the JNI local reference table.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the AGGREGATOR_ID_REQUIRED field ID. Renaming the C# property changes nothing
		/// on the Java side, but renaming the Java field breaks this lookup, and only at run time,
		/// not at compile time.
		/// </summary>
		static IntPtr AGGREGATOR_ID_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("AGGREGATOR_ID_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus AggregatorIdRequired {
			get  {
				if (AGGREGATOR_ID_REQUIRED_jfieldId == IntPtr.Zero)
					AGGREGATOR_ID_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AGGREGATOR_ID_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AGGREGATOR_ID_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// AGGREGATOR_LOGIN_REQUIRED and AGGREGATOR_ID_REQUIRED are separate Java fields with
		/// separate caches. Reading AggregatorIdRequired first leaves this one at zero, so its
		/// first read pays for its own GetStaticFieldID call.
		/// </summary>
		static IntPtr AGGREGATOR_LOGIN_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("AGGREGATOR_LOGIN_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus AggregatorLoginRequired {
			get  {
				if (AGGREGATOR_LOGIN_REQUIRED_jfieldId == IntPtr.Zero)
					AGGREGATOR_LOGIN_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AGGREGATOR_LOGIN_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AGGREGATOR_LOGIN_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The first read of AmountRequired makes two JNI calls, the field ID lookup and the field
		/// read, plus the class lookup if no other member has resolved class_ref yet. Later reads
		/// make only the field read.
		/// </summary>
		static IntPtr AMOUNT_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("AMOUNT_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus AmountRequired {
			get  {
				if (AMOUNT_REQUIRED_jfieldId == IntPtr.Zero)
					AMOUNT_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMOUNT_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AMOUNT_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APPLICATIONE_ACTIVATION_FAIL. The string passed to GetStaticFieldID must match the
		/// Java field letter for letter. It is independent of
		/// APPLICATION_MOBILE_USER_ACTIVATION_FAILED further down.
		/// </summary>
		static IntPtr APPLICATIONE_ACTIVATION_FAIL_jfieldId;

		[global::Android.Runtime.Register ("APPLICATIONE_ACTIVATION_FAIL")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationeActivationFail {
			get  {
				if (APPLICATIONE_ACTIVATION_FAIL_jfieldId == IntPtr.Zero)
					APPLICATIONE_ACTIVATION_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATIONE_ACTIVATION_FAIL", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATIONE_ACTIVATION_FAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// These constants cannot be used as C# case labels, because they are properties fetched at
		/// run time, not compile-time constants. To branch on a returned status, compare it with
		/// Equals or switch on its Code value.
		/// </summary>
		static IntPtr APPLICATION_CANNOT_SAVE_TRANSACTION_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_CANNOT_SAVE_TRANSACTION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationCannotSaveTransaction {
			get  {
				if (APPLICATION_CANNOT_SAVE_TRANSACTION_jfieldId == IntPtr.Zero)
					APPLICATION_CANNOT_SAVE_TRANSACTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_CANNOT_SAVE_TRANSACTION", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_CANNOT_SAVE_TRANSACTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Equals between two wrappers compares the Java objects, and each Java enum constant is a
		/// single object. So status.Equals(CLErrorStatus.ApplicationDeviceNotBelongToBank) is true
		/// exactly when status wraps this constant.
		/// </summary>
		static IntPtr APPLICATION_DEVICE_NOT_BELONG_TO_BANK_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_DEVICE_NOT_BELONG_TO_BANK")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationDeviceNotBelongToBank {
			get  {
				if (APPLICATION_DEVICE_NOT_BELONG_TO_BANK_jfieldId == IntPtr.Zero)
					APPLICATION_DEVICE_NOT_BELONG_TO_BANK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_DEVICE_NOT_BELONG_TO_BANK", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_DEVICE_NOT_BELONG_TO_BANK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Acronyms in Java names keep only their first letter upper case in C#:
		/// APPLICATION_DEVICE_UDID_MISSING becomes ApplicationDeviceUdidMissing. The lookup string
		/// must carry the Java spelling.
		/// </summary>
		static IntPtr APPLICATION_DEVICE_UDID_MISSING_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_DEVICE_UDID_MISSING")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationDeviceUdidMissing {
			get  {
				if (APPLICATION_DEVICE_UDID_MISSING_jfieldId == IntPtr.Zero)
					APPLICATION_DEVICE_UDID_MISSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_DEVICE_UDID_MISSING", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_DEVICE_UDID_MISSING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApplicationDeviceUdidNotMatch reads APPLICATION_DEVICE_UDID_NOT_MATCH and has its own
		/// cached field ID. The other two UDID constants beside it share neither IDs nor wrappers
		/// with it.
		/// </summary>
		static IntPtr APPLICATION_DEVICE_UDID_NOT_MATCH_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_DEVICE_UDID_NOT_MATCH")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationDeviceUdidNotMatch {
			get  {
				if (APPLICATION_DEVICE_UDID_NOT_MATCH_jfieldId == IntPtr.Zero)
					APPLICATION_DEVICE_UDID_NOT_MATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_DEVICE_UDID_NOT_MATCH", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_DEVICE_UDID_NOT_MATCH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read returns a wrapper for the same Java constant. Calling Code or DefaultMessage
		/// on it runs the Java getters on that constant, so the numbers come from Java and are not
		/// stored in this class.
		/// </summary>
		static IntPtr APPLICATION_DEVICE_UDID_NOT_UNIQUE_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_DEVICE_UDID_NOT_UNIQUE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationDeviceUdidNotUnique {
			get  {
				if (APPLICATION_DEVICE_UDID_NOT_UNIQUE_jfieldId == IntPtr.Zero)
					APPLICATION_DEVICE_UDID_NOT_UNIQUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_DEVICE_UDID_NOT_UNIQUE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_DEVICE_UDID_NOT_UNIQUE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field signature names CLErrorStatus itself, so the Java field must be of the enum
		/// type. A Java field with this name but another type would fail the lookup.
		/// </summary>
		static IntPtr APPLICATION_EXPIRED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_EXPIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationExpired {
			get  {
				if (APPLICATION_EXPIRED_jfieldId == IntPtr.Zero)
					APPLICATION_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_EXPIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_EXPIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field value is read on every access, so code that checks one status against several
		/// constants in a row makes one JNI read per property it touches. Keeping a constant in a
		/// local variable avoids repeating that read.
		/// </summary>
		static IntPtr APPLICATION_HOST_BATCH_UPLOAD_FAILED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_HOST_BATCH_UPLOAD_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationHostBatchUploadFailed {
			get  {
				if (APPLICATION_HOST_BATCH_UPLOAD_FAILED_jfieldId == IntPtr.Zero)
					APPLICATION_HOST_BATCH_UPLOAD_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_HOST_BATCH_UPLOAD_FAILED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_HOST_BATCH_UPLOAD_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Name(), from the Java.Lang.Enum base, yields the Java name APPLICATION_HOST_DOWN for the
		/// returned object, and ValueOf turns that string back into this same constant. The C# name
		/// ApplicationHostDown would not match.
		/// </summary>
		static IntPtr APPLICATION_HOST_DOWN_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_HOST_DOWN")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationHostDown {
			get  {
				if (APPLICATION_HOST_DOWN_jfieldId == IntPtr.Zero)
					APPLICATION_HOST_DOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_HOST_DOWN", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_HOST_DOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApplicationHostError and ApplicationHostResponseError read different Java fields even
		/// though one name contains the other. Each resolves its field ID on its own first read.
		/// </summary>
		static IntPtr APPLICATION_HOST_ERROR_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_HOST_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationHostError {
			get  {
				if (APPLICATION_HOST_ERROR_jfieldId == IntPtr.Zero)
					APPLICATION_HOST_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_HOST_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_HOST_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The local reference returned by GetStaticObjectField belongs to this getter until
		/// GetObject takes it with TransferLocalRef. Nothing else deletes it, so any code placed
		/// between those two calls that returns or throws early would leave it undeleted.
		/// </summary>
		static IntPtr APPLICATION_HOST_RESPONSE_ERROR_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_HOST_RESPONSE_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationHostResponseError {
			get  {
				if (APPLICATION_HOST_RESPONSE_ERROR_jfieldId == IntPtr.Zero)
					APPLICATION_HOST_RESPONSE_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_HOST_RESPONSE_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_HOST_RESPONSE_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to APPLICATION_HOST_RESPONSE_TIMEOUT only. ErrorConnectionTimedOut and
		/// ReaderWaitTimeOut read other Java fields.
		/// </summary>
		static IntPtr APPLICATION_HOST_RESPONSE_TIMEOUT_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_HOST_RESPONSE_TIMEOUT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationHostResponseTimeout {
			get  {
				if (APPLICATION_HOST_RESPONSE_TIMEOUT_jfieldId == IntPtr.Zero)
					APPLICATION_HOST_RESPONSE_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_HOST_RESPONSE_TIMEOUT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_HOST_RESPONSE_TIMEOUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApplicationInstallmentInvalidCard and ApplicationInvalidCard are separate constants with
		/// separate caches. A status equal to one is not equal to the other.
		/// </summary>
		static IntPtr APPLICATION_INSTALLMENT_INVALID_CARD_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_INSTALLMENT_INVALID_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInstallmentInvalidCard {
			get  {
				if (APPLICATION_INSTALLMENT_INVALID_CARD_jfieldId == IntPtr.Zero)
					APPLICATION_INSTALLMENT_INVALID_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_INSTALLMENT_INVALID_CARD", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_INSTALLMENT_INVALID_CARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Being static, the property needs no CLErrorStatus instance. class_ref supplies the Java
		/// class for both the field ID lookup and the field read.
		/// </summary>
		static IntPtr APPLICATION_INVALID_AGGREGATOR_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_INVALID_AGGREGATOR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidAggregator {
			get  {
				if (APPLICATION_INVALID_AGGREGATOR_jfieldId == IntPtr.Zero)
					APPLICATION_INVALID_AGGREGATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_INVALID_AGGREGATOR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_INVALID_AGGREGATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If GetStaticFieldID throws because the Java class has no field APPLICATION_INVALID_CARD
		/// of this type, the cache keeps its zero, the exception reaches the caller, and the next
		/// read repeats the lookup.
		/// </summary>
		static IntPtr APPLICATION_INVALID_CARD_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_INVALID_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidCard {
			get  {
				if (APPLICATION_INVALID_CARD_jfieldId == IntPtr.Zero)
					APPLICATION_INVALID_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_INVALID_CARD", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_INVALID_CARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ordinal(), from the Java.Lang.Enum base, comes from where
		/// APPLICATION_INVALID_FORMAT_PASSWORD is declared in Java. It does not depend on where
		/// this property sits in the class.
		/// </summary>
		static IntPtr APPLICATION_INVALID_FORMAT_PASSWORD_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_INVALID_FORMAT_PASSWORD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidFormatPassword {
			get  {
				if (APPLICATION_INVALID_FORMAT_PASSWORD_jfieldId == IntPtr.Zero)
					APPLICATION_INVALID_FORMAT_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_INVALID_FORMAT_PASSWORD", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_INVALID_FORMAT_PASSWORD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Named like ApplicationInvalidFormatPassword but bound to its own Java field. The two ID
		/// caches fill independently.
		/// </summary>
		static IntPtr APPLICATION_INVALID_FORMAT_USER_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_INVALID_FORMAT_USER")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidFormatUser {
			get  {
				if (APPLICATION_INVALID_FORMAT_USER_jfieldId == IntPtr.Zero)
					APPLICATION_INVALID_FORMAT_USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_INVALID_FORMAT_USER", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_INVALID_FORMAT_USER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reading this property creates no new Java object. It fetches a reference to the existing
		/// constant held in the Java class's static field.
		/// </summary>
		static IntPtr APPLICATION_INVALID_PAGINATION_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_INVALID_PAGINATION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidPagination {
			get  {
				if (APPLICATION_INVALID_PAGINATION_jfieldId == IntPtr.Zero)
					APPLICATION_INVALID_PAGINATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_INVALID_PAGINATION", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_INVALID_PAGINATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java name APPLICATION_INVALID_TID appears verbatim in both the Register attribute
		/// and the lookup string. If the Java field is ever renamed, the two must change together.
		/// </summary>
		static IntPtr APPLICATION_INVALID_TID_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_INVALID_TID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidTid {
			get  {
				if (APPLICATION_INVALID_TID_jfieldId == IntPtr.Zero)
					APPLICATION_INVALID_TID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_INVALID_TID", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_INVALID_TID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like every getter here, the body is: look up if zero, read, wrap. A read made before any
		/// other member has run also triggers class_ref's one-time FindClass.
		/// </summary>
		static IntPtr APPLICATION_INVALID_URL_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_INVALID_URL")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationInvalidUrl {
			get  {
				if (APPLICATION_INVALID_URL_jfieldId == IntPtr.Zero)
					APPLICATION_INVALID_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_INVALID_URL", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_INVALID_URL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApplicationLoginFailFinalAttempt has no tie in code to ErrorLoginFailed. Both are plain
		/// reads of different Java fields, and each carries its own Code value from Java.
		/// </summary>
		static IntPtr APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationLoginFailFinalAttempt {
			get  {
				if (APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT_jfieldId == IntPtr.Zero)
					APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_LOGIN_FAIL_FINAL_ATTEMPT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The generic argument of GetObject fixes the result type, so the caller gets a
		/// CLErrorStatus without a cast. The JNI signature in the lookup guarantees the Java field
		/// has that type.
		/// </summary>
		static IntPtr APPLICATION_MERCHANT_NON_EXISTENCE_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_MERCHANT_NON_EXISTENCE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMerchantNonExistence {
			get  {
				if (APPLICATION_MERCHANT_NON_EXISTENCE_jfieldId == IntPtr.Zero)
					APPLICATION_MERCHANT_NON_EXISTENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MERCHANT_NON_EXISTENCE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MERCHANT_NON_EXISTENCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Digits stay in place in the C# name: APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_3_TIMES maps
		/// to ApplicationMobileUserAccountLocked3Times. It is a separate field from the _5_TIMES
		/// constant below.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_3_TIMES_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_3_TIMES")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserAccountLocked3Times {
			get  {
				if (APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_3_TIMES_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_3_TIMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_3_TIMES", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_3_TIMES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_5_TIMES. The 3 and 5 variants differ only
		/// in that digit, so the lookup string and the Register name must keep it exact.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_5_TIMES_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_5_TIMES")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserAccountLocked5Times {
			get  {
				if (APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_5_TIMES_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_5_TIMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_5_TIMES", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_ACCOUNT_LOCKED_5_TIMES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Once its ID is cached, a read costs one GetStaticObjectField call plus the wrapping.
		/// This class never clears the static ID once it is set.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_ACTIVATION_FAILED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_ACTIVATION_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserActivationFailed {
			get  {
				if (APPLICATION_MOBILE_USER_ACTIVATION_FAILED_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_ACTIVATION_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_ACTIVATION_FAILED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_ACTIVATION_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant getter stands alone. Touching ApplicationMobileUserAlreadyExist has no
		/// effect on the caches of Values or ValueOf, which look up their own method IDs.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_ALREADY_EXIST_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_ALREADY_EXIST")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserAlreadyExist {
			get  {
				if (APPLICATION_MOBILE_USER_ALREADY_EXIST_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_ALREADY_EXIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_ALREADY_EXIST", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_ALREADY_EXIST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads a different Java field from ApplicationTerminalIsInactive. The names differ in
		/// wording, and their field IDs are cached apart.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_IS_NOT_ACTIVE_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_IS_NOT_ACTIVE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserIsNotActive {
			get  {
				if (APPLICATION_MOBILE_USER_IS_NOT_ACTIVE_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_IS_NOT_ACTIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_IS_NOT_ACTIVE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_IS_NOT_ACTIVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Three permission constants sit together here: NO_SETTLE_PERMISSION,
		/// NO_VOID_AND_SETTLEMENT_PERMISSION and NO_VOID_PERMISSION. Each getter reads only its own
		/// field.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_NO_SETTLE_PERMISSION_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_NO_SETTLE_PERMISSION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserNoSettlePermission {
			get  {
				if (APPLICATION_MOBILE_USER_NO_SETTLE_PERMISSION_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_NO_SETTLE_PERMISSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_NO_SETTLE_PERMISSION", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_NO_SETTLE_PERMISSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The full Java name appears inside the lookup string. A typo there still compiles and
		/// fails only when this property is first read.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserNoVoidAndSettlementPermission {
			get  {
				if (APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_NO_VOID_AND_SETTLEMENT_PERMISSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A caller that needs all the permission constants at once can call Values(), which
		/// returns them together with the rest in one JNI call instead of one field read per
		/// property.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_NO_VOID_PERMISSION_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_NO_VOID_PERMISSION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserNoVoidPermission {
			get  {
				if (APPLICATION_MOBILE_USER_NO_VOID_PERMISSION_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_NO_VOID_PERMISSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_NO_VOID_PERMISSION", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_NO_VOID_PERMISSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Separate from ApplicationSamePassword and ApplicationUsedPassword. The three read three
		/// different Java fields, and Equals between any two of them is false.
		/// </summary>
		static IntPtr APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationMobileUserOldPasswordReuse {
			get  {
				if (APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE_jfieldId == IntPtr.Zero)
					APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MOBILE_USER_OLD_PASSWORD_REUSE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApplicationNewVersion and ApplicationOutdated are distinct constants. Each getter
		/// returns a wrapper for its own Java object, and nothing in this class links their values.
		/// </summary>
		static IntPtr APPLICATION_NEW_VERSION_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_NEW_VERSION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationNewVersion {
			get  {
				if (APPLICATION_NEW_VERSION_jfieldId == IntPtr.Zero)
					APPLICATION_NEW_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_NEW_VERSION", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_NEW_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APPLICATION_NOTIFICATION_SERVICE_DOWN. The constant returned here and the one
		/// found by ValueOf with that exact string are the same Java object.
		/// </summary>
		static IntPtr APPLICATION_NOTIFICATION_SERVICE_DOWN_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_NOTIFICATION_SERVICE_DOWN")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationNotificationServiceDown {
			get  {
				if (APPLICATION_NOTIFICATION_SERVICE_DOWN_jfieldId == IntPtr.Zero)
					APPLICATION_NOTIFICATION_SERVICE_DOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_NOTIFICATION_SERVICE_DOWN", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_NOTIFICATION_SERVICE_DOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property has no setter, and Java enum constants are final by the language rules, so
		/// these values are read-only on both sides.
		/// </summary>
		static IntPtr APPLICATION_OUTDATED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_OUTDATED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationOutdated {
			get  {
				if (APPLICATION_OUTDATED_jfieldId == IntPtr.Zero)
					APPLICATION_OUTDATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_OUTDATED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_OUTDATED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApplicationPinLength, PinRequired and PinTooShort are reads of three unrelated Java
		/// fields. Their Code values come from Java, and this class does not derive any of them
		/// from another.
		/// </summary>
		static IntPtr APPLICATION_PIN_LENGTH_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_PIN_LENGTH")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationPinLength {
			get  {
				if (APPLICATION_PIN_LENGTH_jfieldId == IntPtr.Zero)
					APPLICATION_PIN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_PIN_LENGTH", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_PIN_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This property is only a value. Nothing here talks to a reader; the getter just reads
		/// APPLICATION_READER_NOT_KEY_INJECTED from the Java class.
		/// </summary>
		static IntPtr APPLICATION_READER_NOT_KEY_INJECTED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_READER_NOT_KEY_INJECTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationReaderNotKeyInjected {
			get  {
				if (APPLICATION_READER_NOT_KEY_INJECTED_jfieldId == IntPtr.Zero)
					APPLICATION_READER_NOT_KEY_INJECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_READER_NOT_KEY_INJECTED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_READER_NOT_KEY_INJECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A field ID stored here means something only for class_ref's class. This getter passes it
		/// back only together with class_ref.
		/// </summary>
		static IntPtr APPLICATION_READER_NOT_LINKED_TO_MERCHANT_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_READER_NOT_LINKED_TO_MERCHANT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationReaderNotLinkedToMerchant {
			get  {
				if (APPLICATION_READER_NOT_LINKED_TO_MERCHANT_jfieldId == IntPtr.Zero)
					APPLICATION_READER_NOT_LINKED_TO_MERCHANT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_READER_NOT_LINKED_TO_MERCHANT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_READER_NOT_LINKED_TO_MERCHANT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApplicationReaderSuspended, ApplicationSettlementSuspended and ApplicationVoidSuspended
		/// share a suffix but no storage. Each has its own static ID.
		/// </summary>
		static IntPtr APPLICATION_READER_SUSPENDED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_READER_SUSPENDED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationReaderSuspended {
			get  {
				if (APPLICATION_READER_SUSPENDED_jfieldId == IntPtr.Zero)
					APPLICATION_READER_SUSPENDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_READER_SUSPENDED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_READER_SUSPENDED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Differs from ErrorServiceNotFound and ApplicationTransactionNotFound, which only share
		/// NOT_FOUND in their names. Each getter passes its own field name to the lookup.
		/// </summary>
		static IntPtr APPLICATION_RESOURCE_NOT_FOUND_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_RESOURCE_NOT_FOUND")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationResourceNotFound {
			get  {
				if (APPLICATION_RESOURCE_NOT_FOUND_jfieldId == IntPtr.Zero)
					APPLICATION_RESOURCE_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_RESOURCE_NOT_FOUND", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_RESOURCE_NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A returned wrapper can be kept and compared later. The Java constant it wraps is held by
		/// the Java class's static field, so re-reading this property is not needed to keep it
		/// valid.
		/// </summary>
		static IntPtr APPLICATION_SAME_PASSWORD_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_SAME_PASSWORD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationSamePassword {
			get  {
				if (APPLICATION_SAME_PASSWORD_jfieldId == IntPtr.Zero)
					APPLICATION_SAME_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_SAME_PASSWORD", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_SAME_PASSWORD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Four settlement constants follow in turn: FAILED, REQUIRED, SUSPENDED and UNAUTHORIZED.
		/// Each reads its own Java field through the same three-step body.
		/// </summary>
		static IntPtr APPLICATION_SETTLEMENT_FAILED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_SETTLEMENT_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationSettlementFailed {
			get  {
				if (APPLICATION_SETTLEMENT_FAILED_jfieldId == IntPtr.Zero)
					APPLICATION_SETTLEMENT_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_SETTLEMENT_FAILED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_SETTLEMENT_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The first read and any later read return wrappers for the same Java constant. Only the
		/// first read performs the GetStaticFieldID lookup.
		/// </summary>
		static IntPtr APPLICATION_SETTLEMENT_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_SETTLEMENT_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationSettlementRequired {
			get  {
				if (APPLICATION_SETTLEMENT_REQUIRED_jfieldId == IntPtr.Zero)
					APPLICATION_SETTLEMENT_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_SETTLEMENT_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_SETTLEMENT_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This class has no grouping of constants. To test whether a status is any of the
		/// settlement constants, compare it with each of those properties in turn.
		/// </summary>
		static IntPtr APPLICATION_SETTLEMENT_SUSPENDED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_SETTLEMENT_SUSPENDED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationSettlementSuspended {
			get  {
				if (APPLICATION_SETTLEMENT_SUSPENDED_jfieldId == IntPtr.Zero)
					APPLICATION_SETTLEMENT_SUSPENDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_SETTLEMENT_SUSPENDED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_SETTLEMENT_SUSPENDED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApplicationSettlementUnauthorized and ApplicationVoidUnauthorized are separate fields,
		/// and UnauthorizedUser further down is a third. None of them share caches.
		/// </summary>
		static IntPtr APPLICATION_SETTLEMENT_UNAUTHORIZED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_SETTLEMENT_UNAUTHORIZED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationSettlementUnauthorized {
			get  {
				if (APPLICATION_SETTLEMENT_UNAUTHORIZED_jfieldId == IntPtr.Zero)
					APPLICATION_SETTLEMENT_UNAUTHORIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_SETTLEMENT_UNAUTHORIZED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_SETTLEMENT_UNAUTHORIZED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApplicationSystemDown reads APPLICATION_SYSTEM_DOWN, not APPLICATION_HOST_DOWN. The two
		/// are bound to different field names in their Register attributes.
		/// </summary>
		static IntPtr APPLICATION_SYSTEM_DOWN_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_SYSTEM_DOWN")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationSystemDown {
			get  {
				if (APPLICATION_SYSTEM_DOWN_jfieldId == IntPtr.Zero)
					APPLICATION_SYSTEM_DOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_SYSTEM_DOWN", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_SYSTEM_DOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Register attribute lets the runtime and tooling map this property to the Java field
		/// name. The getter itself does not read the attribute; it depends only on the literal
		/// string in its lookup.
		/// </summary>
		static IntPtr APPLICATION_TERMINAL_IS_INACTIVE_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TERMINAL_IS_INACTIVE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTerminalIsInactive {
			get  {
				if (APPLICATION_TERMINAL_IS_INACTIVE_jfieldId == IntPtr.Zero)
					APPLICATION_TERMINAL_IS_INACTIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TERMINAL_IS_INACTIVE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TERMINAL_IS_INACTIVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApplicationTidUnavailable and ApplicationInvalidTid are separate constants. Code that
		/// reacts to either one must compare against both.
		/// </summary>
		static IntPtr APPLICATION_TID_UNAVAILABLE_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TID_UNAVAILABLE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTidUnavailable {
			get  {
				if (APPLICATION_TID_UNAVAILABLE_jfieldId == IntPtr.Zero)
					APPLICATION_TID_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TID_UNAVAILABLE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TID_UNAVAILABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field name APPLICATION_TRANSACTION_ALREADY_APPROVE is used exactly as it stands in
		/// the Java class, and the C# name follows it word for word.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_ALREADY_APPROVE_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_ALREADY_APPROVE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionAlreadyApprove {
			get  {
				if (APPLICATION_TRANSACTION_ALREADY_APPROVE_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_ALREADY_APPROVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_ALREADY_APPROVE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_ALREADY_APPROVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Begins the run of APPLICATION_TRANSACTION_ constants. Each of them goes through the same
		/// lookup, read and wrap steps, with only the field name changed.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_AMOUNT_MISMATCH_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_AMOUNT_MISMATCH")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionAmountMismatch {
			get  {
				if (APPLICATION_TRANSACTION_AMOUNT_MISMATCH_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_AMOUNT_MISMATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_AMOUNT_MISMATCH", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_AMOUNT_MISMATCH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If class_ref's FindClass fails, this getter fails with it before any field lookup. The
		/// same holds for every other member, since all of them start from class_ref.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_BATCH_NOT_READY_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_BATCH_NOT_READY")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionBatchNotReady {
			get  {
				if (APPLICATION_TRANSACTION_BATCH_NOT_READY_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_BATCH_NOT_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_BATCH_NOT_READY", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_BATCH_NOT_READY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Distinct from the MOBILE_USER_MAX_ limit constants further down. Each reads a different
		/// Java field.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_BELOW_LIMIT_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_BELOW_LIMIT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionBelowLimit {
			get  {
				if (APPLICATION_TRANSACTION_BELOW_LIMIT_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_BELOW_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_BELOW_LIMIT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_BELOW_LIMIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CREDIT_FOR_DEBIT_CARD and DEBIT_FOR_CREDIT_CARD use the same words in a different order
		/// but are two separate Java fields. If the two lookup strings were swapped, each lookup
		/// would still succeed and return the other constant, with no error.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_CREDIT_FOR_DEBIT_CARD_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_CREDIT_FOR_DEBIT_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionCreditForDebitCard {
			get  {
				if (APPLICATION_TRANSACTION_CREDIT_FOR_DEBIT_CARD_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_CREDIT_FOR_DEBIT_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_CREDIT_FOR_DEBIT_CARD", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_CREDIT_FOR_DEBIT_CARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APPLICATION_TRANSACTION_CURRENCY_NOT_SUPPORTED. The returned constant's Code is
		/// fetched from Java only when a caller reads Code, not during this read.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_CURRENCY_NOT_SUPPORTED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_CURRENCY_NOT_SUPPORTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionCurrencyNotSupported {
			get  {
				if (APPLICATION_TRANSACTION_CURRENCY_NOT_SUPPORTED_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_CURRENCY_NOT_SUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_CURRENCY_NOT_SUPPORTED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_CURRENCY_NOT_SUPPORTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The counterpart of ApplicationTransactionCreditForDebitCard above. Its own ID cache
		/// fills on its own first read.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_DEBIT_FOR_CREDIT_CARD_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_DEBIT_FOR_CREDIT_CARD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionDebitForCreditCard {
			get  {
				if (APPLICATION_TRANSACTION_DEBIT_FOR_CREDIT_CARD_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_DEBIT_FOR_CREDIT_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_DEBIT_FOR_CREDIT_CARD", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_DEBIT_FOR_CREDIT_CARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A compound Java name maps to a single C# name: DISALLOW_MAGSTRIPE_AND_SIGNATURE becomes
		/// DisallowMagstripeAndSignature. The getter is still one field read.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_DISALLOW_MAGSTRIPE_AND_SIGNATURE_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_DISALLOW_MAGSTRIPE_AND_SIGNATURE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionDisallowMagstripeAndSignature {
			get  {
				if (APPLICATION_TRANSACTION_DISALLOW_MAGSTRIPE_AND_SIGNATURE_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_DISALLOW_MAGSTRIPE_AND_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_DISALLOW_MAGSTRIPE_AND_SIGNATURE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_DISALLOW_MAGSTRIPE_AND_SIGNATURE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java name APPLICATION_TRANSACTION_DUPLICATE_KSN keeps KSN upper case, while the C#
		/// name writes Ksn. The lookup uses the Java spelling.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_DUPLICATE_KSN_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_DUPLICATE_KSN")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionDuplicateKsn {
			get  {
				if (APPLICATION_TRANSACTION_DUPLICATE_KSN_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_DUPLICATE_KSN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_DUPLICATE_KSN", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_DUPLICATE_KSN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApplicationTransactionError is one field among many TRANSACTION constants, not a parent
		/// of them. Equals with it is false for every other constant.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_ERROR_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionError {
			get  {
				if (APPLICATION_TRANSACTION_ERROR_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read creates a local reference and releases it through GetObject, so even a long
		/// loop of reads does not pile up local references.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_INCORRECT_OFFLINE_PIN_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_INCORRECT_OFFLINE_PIN")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionIncorrectOfflinePin {
			get  {
				if (APPLICATION_TRANSACTION_INCORRECT_OFFLINE_PIN_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_INCORRECT_OFFLINE_PIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_INCORRECT_OFFLINE_PIN", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_INCORRECT_OFFLINE_PIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Sms in the C# name corresponds to SMS in APPLICATION_TRANSACTION_INVALID_SMS_TEMPLATE.
		/// The casing differs between the two sides, and only the Java form is looked up.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_INVALID_SMS_TEMPLATE_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_INVALID_SMS_TEMPLATE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionInvalidSmsTemplate {
			get  {
				if (APPLICATION_TRANSACTION_INVALID_SMS_TEMPLATE_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_INVALID_SMS_TEMPLATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_INVALID_SMS_TEMPLATE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_INVALID_SMS_TEMPLATE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// To map a status taken from Values() back to a property, compare with Equals or by
		/// Name(). For this constant, Name() gives
		/// APPLICATION_TRANSACTION_KEYS_NOT_PROPERLY_CONFIGURED.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_KEYS_NOT_PROPERLY_CONFIGURED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_KEYS_NOT_PROPERLY_CONFIGURED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionKeysNotProperlyConfigured {
			get  {
				if (APPLICATION_TRANSACTION_KEYS_NOT_PROPERLY_CONFIGURED_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_KEYS_NOT_PROPERLY_CONFIGURED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_KEYS_NOT_PROPERLY_CONFIGURED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_KEYS_NOT_PROPERLY_CONFIGURED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to APPLICATION_TRANSACTION_LOCATION_OUT_OF_RANGE. UpdatingLocation and GpsOff read
		/// other fields.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_LOCATION_OUT_OF_RANGE_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_LOCATION_OUT_OF_RANGE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionLocationOutOfRange {
			get  {
				if (APPLICATION_TRANSACTION_LOCATION_OUT_OF_RANGE_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_LOCATION_OUT_OF_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_LOCATION_OUT_OF_RANGE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_LOCATION_OUT_OF_RANGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The DAILY, MONTHLY and PER limit constants are three getters with three caches. They
		/// hold no limit values themselves, only whatever Code and DefaultMessage Java returns for
		/// them.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionMobileUserMaxDailyLimit {
			get  {
				if (APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_MOBILE_USER_MAX_DAILY_LIMIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT. Like the others, it returns
		/// a wrapper, not a number.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionMobileUserMaxMonthlyLimit {
			get  {
				if (APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_MOBILE_USER_MAX_MONTHLY_LIMIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The word PER in the Java name becomes Per in C#. The Register attribute and the lookup
		/// string carry the full Java name.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionMobileUserMaxPerLimit {
			get  {
				if (APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_MOBILE_USER_MAX_PER_LIMIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Separate from the MOBILE_USER permission constants above. A status that matches one of
		/// them matches none of the others.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_MOBILE_USER_NOT_ALLOWED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_MOBILE_USER_NOT_ALLOWED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionMobileUserNotAllowed {
			get  {
				if (APPLICATION_TRANSACTION_MOBILE_USER_NOT_ALLOWED_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_MOBILE_USER_NOT_ALLOWED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_MOBILE_USER_NOT_ALLOWED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_MOBILE_USER_NOT_ALLOWED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like every constant getter, the first read stores the field ID in a static shared by all
		/// threads and all callers in the process.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_MUST_USE_PIN_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_MUST_USE_PIN")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionMustUsePin {
			get  {
				if (APPLICATION_TRANSACTION_MUST_USE_PIN_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_MUST_USE_PIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_MUST_USE_PIN", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_MUST_USE_PIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APPLICATION_TRANSACTION_NOT_FOUND. ApplicationResourceNotFound and
		/// ErrorServiceNotFound are different fields.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_NOT_FOUND_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_NOT_FOUND")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionNotFound {
			get  {
				if (APPLICATION_TRANSACTION_NOT_FOUND_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_NOT_FOUND", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APPLICATION_TRANSACTION_REVERSED. TransactionReversed further down reads
		/// TRANSACTION_REVERSED, a different Java field, so the two are not Equals to each other.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_REVERSED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_REVERSED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionReversed {
			get  {
				if (APPLICATION_TRANSACTION_REVERSED_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_REVERSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_REVERSED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_REVERSED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL and the later SEND_ONLY_EMAIL_RECEIPT have
		/// similar names but are different Java fields. Each getter binds only its own.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionSendReceiptEmail {
			get  {
				if (APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_SEND_RECEIPT_EMAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The phone-number counterpart of the email constant above. It has its own cached ID and
		/// its own Java object.
		/// </summary>
		static IntPtr APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationTransactionSendReceiptPhoneNumber {
			get  {
				if (APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER_jfieldId == IntPtr.Zero)
					APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TRANSACTION_SEND_RECEIPT_PHONE_NUMBER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One of three password constants, along with ApplicationSamePassword and
		/// ApplicationMobileUserOldPasswordReuse. This getter reads APPLICATION_USED_PASSWORD only.
		/// </summary>
		static IntPtr APPLICATION_USED_PASSWORD_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_USED_PASSWORD")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationUsedPassword {
			get  {
				if (APPLICATION_USED_PASSWORD_jfieldId == IntPtr.Zero)
					APPLICATION_USED_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_USED_PASSWORD", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_USED_PASSWORD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The APPLICATION_ prefix is only part of the field name. The code treats prefixed and
		/// unprefixed constants the same way.
		/// </summary>
		static IntPtr APPLICATION_VOID_SUSPENDED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_VOID_SUSPENDED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationVoidSuspended {
			get  {
				if (APPLICATION_VOID_SUSPENDED_jfieldId == IntPtr.Zero)
					APPLICATION_VOID_SUSPENDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_VOID_SUSPENDED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_VOID_SUSPENDED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APPLICATION_VOID_UNAUTHORIZED. The similarly named
		/// ApplicationSettlementUnauthorized is a different field with its own cache.
		/// </summary>
		static IntPtr APPLICATION_VOID_UNAUTHORIZED_jfieldId;

		[global::Android.Runtime.Register ("APPLICATION_VOID_UNAUTHORIZED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApplicationVoidUnauthorized {
			get  {
				if (APPLICATION_VOID_UNAUTHORIZED_jfieldId == IntPtr.Zero)
					APPLICATION_VOID_UNAUTHORIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_VOID_UNAUTHORIZED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPLICATION_VOID_UNAUTHORIZED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ApprovalCodeRequired and ActivationCodeRequired both end in CODE_REQUIRED but are
		/// separate Java fields. The lookup string is what tells them apart.
		/// </summary>
		static IntPtr APPROVAL_CODE_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("APPROVAL_CODE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ApprovalCodeRequired {
			get  {
				if (APPROVAL_CODE_REQUIRED_jfieldId == IntPtr.Zero)
					APPROVAL_CODE_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPROVAL_CODE_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPROVAL_CODE_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// BluetoothOff, GpsOff and PrinterOff share only the OFF suffix. The getters query no
		/// device state; they return the Java constant.
		/// </summary>
		static IntPtr BLUETOOTH_OFF_jfieldId;

		[global::Android.Runtime.Register ("BLUETOOTH_OFF")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus BluetoothOff {
			get  {
				if (BLUETOOTH_OFF_jfieldId == IntPtr.Zero)
					BLUETOOTH_OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLUETOOTH_OFF", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BLUETOOTH_OFF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CASH_CANNOT_BE_VOIDED. The returned wrapper supports Code, DefaultMessage and
		/// GetParam, each of which calls Java on this constant.
		/// </summary>
		static IntPtr CASH_CANNOT_BE_VOIDED_jfieldId;

		[global::Android.Runtime.Register ("CASH_CANNOT_BE_VOIDED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus CashCannotBeVoided {
			get  {
				if (CASH_CANNOT_BE_VOIDED_jfieldId == IntPtr.Zero)
					CASH_CANNOT_BE_VOIDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CASH_CANNOT_BE_VOIDED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CASH_CANNOT_BE_VOIDED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ConnectionError and ErrorConnectionTimedOut differ in Java name and in ID cache. Neither
		/// getter implies the other.
		/// </summary>
		static IntPtr CONNECTION_ERROR_jfieldId;

		[global::Android.Runtime.Register ("CONNECTION_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ConnectionError {
			get  {
				if (CONNECTION_ERROR_jfieldId == IntPtr.Zero)
					CONNECTION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECTION_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONNECTION_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Related by name to EncryptionError and ErrorDuringEncryptionOrDecryption, but bound to
		/// DECRYPT_PROCESS_FAILED only.
		/// </summary>
		static IntPtr DECRYPT_PROCESS_FAILED_jfieldId;

		[global::Android.Runtime.Register ("DECRYPT_PROCESS_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus DecryptProcessFailed {
			get  {
				if (DECRYPT_PROCESS_FAILED_jfieldId == IntPtr.Zero)
					DECRYPT_PROCESS_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DECRYPT_PROCESS_FAILED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DECRYPT_PROCESS_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// DownloadImageFailed and UploadImageFailed are a pair of separate fields. Each getter's
		/// lookup string names one of them.
		/// </summary>
		static IntPtr DOWNLOAD_IMAGE_FAILED_jfieldId;

		[global::Android.Runtime.Register ("DOWNLOAD_IMAGE_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus DownloadImageFailed {
			get  {
				if (DOWNLOAD_IMAGE_FAILED_jfieldId == IntPtr.Zero)
					DOWNLOAD_IMAGE_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOWNLOAD_IMAGE_FAILED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOWNLOAD_IMAGE_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// EMAIL_FORMAT_AND_PHONE_NOT_VALID is a single Java field, not a combination of
		/// EMAIL_FORMAT_NOT_VALID and PHONE_NOT_VALID. A status equal to it is equal to neither of
		/// those.
		/// </summary>
		static IntPtr EMAIL_FORMAT_AND_PHONE_NOT_VALID_jfieldId;

		[global::Android.Runtime.Register ("EMAIL_FORMAT_AND_PHONE_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus EmailFormatAndPhoneNotValid {
			get  {
				if (EMAIL_FORMAT_AND_PHONE_NOT_VALID_jfieldId == IntPtr.Zero)
					EMAIL_FORMAT_AND_PHONE_NOT_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMAIL_FORMAT_AND_PHONE_NOT_VALID", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMAIL_FORMAT_AND_PHONE_NOT_VALID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads EMAIL_FORMAT_NOT_VALID. ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID further down is a
		/// different field with a similar name.
		/// </summary>
		static IntPtr EMAIL_FORMAT_NOT_VALID_jfieldId;

		[global::Android.Runtime.Register ("EMAIL_FORMAT_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus EmailFormatNotValid {
			get  {
				if (EMAIL_FORMAT_NOT_VALID_jfieldId == IntPtr.Zero)
					EMAIL_FORMAT_NOT_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMAIL_FORMAT_NOT_VALID", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMAIL_FORMAT_NOT_VALID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The OR in EMAIL_OR_PHONE_REQUIRED is just part of the name. The getter performs one
		/// field read and combines nothing.
		/// </summary>
		static IntPtr EMAIL_OR_PHONE_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("EMAIL_OR_PHONE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus EmailOrPhoneRequired {
			get  {
				if (EMAIL_OR_PHONE_REQUIRED_jfieldId == IntPtr.Zero)
					EMAIL_OR_PHONE_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMAIL_OR_PHONE_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMAIL_OR_PHONE_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads ENCRYPTION_ERROR. Its field ID stays cached for the rest of the process after the
		/// first successful read.
		/// </summary>
		static IntPtr ENCRYPTION_ERROR_jfieldId;

		[global::Android.Runtime.Register ("ENCRYPTION_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus EncryptionError {
			get  {
				if (ENCRYPTION_ERROR_jfieldId == IntPtr.Zero)
					ENCRYPTION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENCRYPTION_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ENCRYPTION_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Begins the ERROR_ prefixed group. The prefix is just part of each Java name, and these
		/// getters have the same shape as the rest.
		/// </summary>
		static IntPtr ERROR_CLIENT_DISCONNECTED_jfieldId;

		[global::Android.Runtime.Register ("ERROR_CLIENT_DISCONNECTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorClientDisconnected {
			get  {
				if (ERROR_CLIENT_DISCONNECTED_jfieldId == IntPtr.Zero)
					ERROR_CLIENT_DISCONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CLIENT_DISCONNECTED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CLIENT_DISCONNECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads ERROR_CONNECTION_TIMED_OUT. SessionTimedOut and ReaderWaitTimeOut are different
		/// fields with different Java objects.
		/// </summary>
		static IntPtr ERROR_CONNECTION_TIMED_OUT_jfieldId;

		[global::Android.Runtime.Register ("ERROR_CONNECTION_TIMED_OUT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorConnectionTimedOut {
			get  {
				if (ERROR_CONNECTION_TIMED_OUT_jfieldId == IntPtr.Zero)
					ERROR_CONNECTION_TIMED_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CONNECTION_TIMED_OUT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CONNECTION_TIMED_OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single constant, even though its name mentions both directions. The getter reads
		/// ERROR_DURING_ENCRYPTION_OR_DECRYPTION and nothing else.
		/// </summary>
		static IntPtr ERROR_DURING_ENCRYPTION_OR_DECRYPTION_jfieldId;

		[global::Android.Runtime.Register ("ERROR_DURING_ENCRYPTION_OR_DECRYPTION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorDuringEncryptionOrDecryption {
			get  {
				if (ERROR_DURING_ENCRYPTION_OR_DECRYPTION_jfieldId == IntPtr.Zero)
					ERROR_DURING_ENCRYPTION_OR_DECRYPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_DURING_ENCRYPTION_OR_DECRYPTION", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_DURING_ENCRYPTION_OR_DECRYPTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ErrorHelpMessage reads ERROR_HELP_MESSAGE, while HelpMessageRequired reads
		/// HELP_MESSAGE_REQUIRED. They are not interchangeable in Equals checks.
		/// </summary>
		static IntPtr ERROR_HELP_MESSAGE_jfieldId;

		[global::Android.Runtime.Register ("ERROR_HELP_MESSAGE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorHelpMessage {
			get  {
				if (ERROR_HELP_MESSAGE_jfieldId == IntPtr.Zero)
					ERROR_HELP_MESSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_HELP_MESSAGE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_HELP_MESSAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads ERROR_LOGIN_FAILED. The three ERROR_LOGIN_TOKEN_ constants that follow are
		/// separate fields.
		/// </summary>
		static IntPtr ERROR_LOGIN_FAILED_jfieldId;

		[global::Android.Runtime.Register ("ERROR_LOGIN_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorLoginFailed {
			get  {
				if (ERROR_LOGIN_FAILED_jfieldId == IntPtr.Zero)
					ERROR_LOGIN_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOGIN_FAILED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_LOGIN_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// First of the three ERROR_LOGIN_TOKEN_ constants. Each one's first read does its own
		/// field lookup, so touching all three costs three one-time lookups.
		/// </summary>
		static IntPtr ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED_jfieldId;

		[global::Android.Runtime.Register ("ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorLoginTokenCouldNotBeCreated {
			get  {
				if (ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED_jfieldId == IntPtr.Zero)
					ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_LOGIN_TOKEN_COULD_NOT_BE_CREATED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Distinct from ApplicationExpired and ErrorTransactionTransferObjectExpired. Only the
		/// lookup string differs between their getters.
		/// </summary>
		static IntPtr ERROR_LOGIN_TOKEN_EXPIRED_jfieldId;

		[global::Android.Runtime.Register ("ERROR_LOGIN_TOKEN_EXPIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorLoginTokenExpired {
			get  {
				if (ERROR_LOGIN_TOKEN_EXPIRED_jfieldId == IntPtr.Zero)
					ERROR_LOGIN_TOKEN_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOGIN_TOKEN_EXPIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_LOGIN_TOKEN_EXPIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads ERROR_LOGIN_TOKEN_MISMATCH. ErrorReaderIdMismatch and
		/// ApplicationTransactionAmountMismatch are other MISMATCH fields.
		/// </summary>
		static IntPtr ERROR_LOGIN_TOKEN_MISMATCH_jfieldId;

		[global::Android.Runtime.Register ("ERROR_LOGIN_TOKEN_MISMATCH")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorLoginTokenMismatch {
			get  {
				if (ERROR_LOGIN_TOKEN_MISMATCH_jfieldId == IntPtr.Zero)
					ERROR_LOGIN_TOKEN_MISMATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOGIN_TOKEN_MISMATCH", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_LOGIN_TOKEN_MISMATCH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ERROR_METHOD_INVOCATION_ERROR contains ERROR twice, and the C# name
		/// ErrorMethodInvocationError keeps both. The lookup must use the Java form with both.
		/// </summary>
		static IntPtr ERROR_METHOD_INVOCATION_ERROR_jfieldId;

		[global::Android.Runtime.Register ("ERROR_METHOD_INVOCATION_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorMethodInvocationError {
			get  {
				if (ERROR_METHOD_INVOCATION_ERROR_jfieldId == IntPtr.Zero)
					ERROR_METHOD_INVOCATION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_METHOD_INVOCATION_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_METHOD_INVOCATION_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ERROR_PAYMENT_CARD_ERROR also keeps both ERROR words. This getter and
		/// ErrorPaymentCardNoApplicationSelected read different fields.
		/// </summary>
		static IntPtr ERROR_PAYMENT_CARD_ERROR_jfieldId;

		[global::Android.Runtime.Register ("ERROR_PAYMENT_CARD_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorPaymentCardError {
			get  {
				if (ERROR_PAYMENT_CARD_ERROR_jfieldId == IntPtr.Zero)
					ERROR_PAYMENT_CARD_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_PAYMENT_CARD_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_PAYMENT_CARD_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED. GetParam on the returned wrapper
		/// returns whatever Object[] the Java getParam gives for this constant.
		/// </summary>
		static IntPtr ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED_jfieldId;

		[global::Android.Runtime.Register ("ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorPaymentCardNoApplicationSelected {
			get  {
				if (ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED_jfieldId == IntPtr.Zero)
					ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_PAYMENT_CARD_NO_APPLICATION_SELECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ErrorReaderIdDoesNotExist and ErrorReaderIdMismatch are separate READER_ID fields, and
		/// each caches its own ID.
		/// </summary>
		static IntPtr ERROR_READER_ID_DOES_NOT_EXIST_jfieldId;

		[global::Android.Runtime.Register ("ERROR_READER_ID_DOES_NOT_EXIST")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorReaderIdDoesNotExist {
			get  {
				if (ERROR_READER_ID_DOES_NOT_EXIST_jfieldId == IntPtr.Zero)
					ERROR_READER_ID_DOES_NOT_EXIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_READER_ID_DOES_NOT_EXIST", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_READER_ID_DOES_NOT_EXIST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads ERROR_READER_ID_MISMATCH. Only the field ID is cached; the constant itself is
		/// fetched fresh from the Java static field on every access.
		/// </summary>
		static IntPtr ERROR_READER_ID_MISMATCH_jfieldId;

		[global::Android.Runtime.Register ("ERROR_READER_ID_MISMATCH")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorReaderIdMismatch {
			get  {
				if (ERROR_READER_ID_MISMATCH_jfieldId == IntPtr.Zero)
					ERROR_READER_ID_MISMATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_READER_ID_MISMATCH", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_READER_ID_MISMATCH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads ERROR_REVERSAL_BEFORE_VOID. ValueOf with exactly that string returns the same
		/// constant, while ValueOf("ErrorReversalBeforeVoid") makes Java throw.
		/// </summary>
		static IntPtr ERROR_REVERSAL_BEFORE_VOID_jfieldId;

		[global::Android.Runtime.Register ("ERROR_REVERSAL_BEFORE_VOID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorReversalBeforeVoid {
			get  {
				if (ERROR_REVERSAL_BEFORE_VOID_jfieldId == IntPtr.Zero)
					ERROR_REVERSAL_BEFORE_VOID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_REVERSAL_BEFORE_VOID", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_REVERSAL_BEFORE_VOID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bound to ERROR_SERVICE_NOT_FOUND. The getter only reads a field and checks for no
		/// service.
		/// </summary>
		static IntPtr ERROR_SERVICE_NOT_FOUND_jfieldId;

		[global::Android.Runtime.Register ("ERROR_SERVICE_NOT_FOUND")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorServiceNotFound {
			get  {
				if (ERROR_SERVICE_NOT_FOUND_jfieldId == IntPtr.Zero)
					ERROR_SERVICE_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_SERVICE_NOT_FOUND", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_SERVICE_NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ErrorThreadInterrupted is a value read from Java. Reading it neither interrupts nor
		/// inspects any thread.
		/// </summary>
		static IntPtr ERROR_THREAD_INTERRUPTED_jfieldId;

		[global::Android.Runtime.Register ("ERROR_THREAD_INTERRUPTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorThreadInterrupted {
			get  {
				if (ERROR_THREAD_INTERRUPTED_jfieldId == IntPtr.Zero)
					ERROR_THREAD_INTERRUPTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_THREAD_INTERRUPTED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_THREAD_INTERRUPTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads ERROR_THREAD_LIMIT_REACHED. Like the rest, it has no setter, so callers cannot
		/// replace the constant from C#.
		/// </summary>
		static IntPtr ERROR_THREAD_LIMIT_REACHED_jfieldId;

		[global::Android.Runtime.Register ("ERROR_THREAD_LIMIT_REACHED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorThreadLimitReached {
			get  {
				if (ERROR_THREAD_LIMIT_REACHED_jfieldId == IntPtr.Zero)
					ERROR_THREAD_LIMIT_REACHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_THREAD_LIMIT_REACHED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_THREAD_LIMIT_REACHED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Last of the ERROR_ prefixed group. Its long Java name appears in both the Register
		/// attribute and the lookup string, and the two must match.
		/// </summary>
		static IntPtr ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED_jfieldId;

		[global::Android.Runtime.Register ("ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ErrorTransactionTransferObjectExpired {
			get  {
				if (ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED_jfieldId == IntPtr.Zero)
					ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_TRANSACTION_TRANSFER_OBJECT_EXPIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FailedGenerateQr and ValidQrRequired are separate QR fields. The C# names write Qr where
		/// the Java names write QR.
		/// </summary>
		static IntPtr FAILED_GENERATE_QR_jfieldId;

		[global::Android.Runtime.Register ("FAILED_GENERATE_QR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus FailedGenerateQr {
			get  {
				if (FAILED_GENERATE_QR_jfieldId == IntPtr.Zero)
					FAILED_GENERATE_QR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_GENERATE_QR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILED_GENERATE_QR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads FAILED_TO_START_READER. It has no tie in code to ReaderError or
		/// ReaderNotConnected, which read other fields.
		/// </summary>
		static IntPtr FAILED_TO_START_READER_jfieldId;

		[global::Android.Runtime.Register ("FAILED_TO_START_READER")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus FailedToStartReader {
			get  {
				if (FAILED_TO_START_READER_jfieldId == IntPtr.Zero)
					FAILED_TO_START_READER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_TO_START_READER", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILED_TO_START_READER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java constant FIELD_REQUIRED has nothing to do with the _jfieldId suffix on the
		/// cache next to it. That suffix is used for every constant's cache.
		/// </summary>
		static IntPtr FIELD_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("FIELD_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus FieldRequired {
			get  {
				if (FIELD_REQUIRED_jfieldId == IntPtr.Zero)
					FIELD_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GooglePlayServiceNeedUpdate and GooglePlayServiceNotAvailable are two separate fields.
		/// The getter calls no Google Play services API; it only reads the constant.
		/// </summary>
		static IntPtr GOOGLE_PLAY_SERVICE_NEED_UPDATE_jfieldId;

		[global::Android.Runtime.Register ("GOOGLE_PLAY_SERVICE_NEED_UPDATE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus GooglePlayServiceNeedUpdate {
			get  {
				if (GOOGLE_PLAY_SERVICE_NEED_UPDATE_jfieldId == IntPtr.Zero)
					GOOGLE_PLAY_SERVICE_NEED_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PLAY_SERVICE_NEED_UPDATE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_PLAY_SERVICE_NEED_UPDATE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GOOGLE_PLAY_SERVICE_NOT_AVAILABLE with its own cached field ID, separate from the
		/// NEED_UPDATE constant above.
		/// </summary>
		static IntPtr GOOGLE_PLAY_SERVICE_NOT_AVAILABLE_jfieldId;

		[global::Android.Runtime.Register ("GOOGLE_PLAY_SERVICE_NOT_AVAILABLE")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus GooglePlayServiceNotAvailable {
			get  {
				if (GOOGLE_PLAY_SERVICE_NOT_AVAILABLE_jfieldId == IntPtr.Zero)
					GOOGLE_PLAY_SERVICE_NOT_AVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PLAY_SERVICE_NOT_AVAILABLE", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_PLAY_SERVICE_NOT_AVAILABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GpsOff reads GPS_OFF. The value is a constant and does not reflect the device's current
		/// location settings.
		/// </summary>
		static IntPtr GPS_OFF_jfieldId;

		[global::Android.Runtime.Register ("GPS_OFF")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus GpsOff {
			get  {
				if (GPS_OFF_jfieldId == IntPtr.Zero)
					GPS_OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_OFF", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_OFF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads HANDSHAKE_FAILED. As in every getter, GetObject receives the reference and its
		/// ownership together, so the getter holds no reference after it returns.
		/// </summary>
		static IntPtr HANDSHAKE_FAILED_jfieldId;

		[global::Android.Runtime.Register ("HANDSHAKE_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus HandshakeFailed {
			get  {
				if (HANDSHAKE_FAILED_jfieldId == IntPtr.Zero)
					HANDSHAKE_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HANDSHAKE_FAILED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HANDSHAKE_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HelpMessageRequired reads HELP_MESSAGE_REQUIRED, the name-wise counterpart of
		/// ErrorHelpMessage. The two are separate constants.
		/// </summary>
		static IntPtr HELP_MESSAGE_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("HELP_MESSAGE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus HelpMessageRequired {
			get  {
				if (HELP_MESSAGE_REQUIRED_jfieldId == IntPtr.Zero)
					HELP_MESSAGE_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HELP_MESSAGE_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HELP_MESSAGE_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IMAGE_ALREADY_EXIST. ApplicationMobileUserAlreadyExist is a different field with a
		/// similar ending.
		/// </summary>
		static IntPtr IMAGE_ALREADY_EXIST_jfieldId;

		[global::Android.Runtime.Register ("IMAGE_ALREADY_EXIST")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ImageAlreadyExist {
			get  {
				if (IMAGE_ALREADY_EXIST_jfieldId == IntPtr.Zero)
					IMAGE_ALREADY_EXIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_ALREADY_EXIST", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_ALREADY_EXIST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// InitError reads INIT_ERROR. It has nothing to do with setting up this class, whose only
		/// setup is the lazy FindClass in class_ref.
		/// </summary>
		static IntPtr INIT_ERROR_jfieldId;

		[global::Android.Runtime.Register ("INIT_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus InitError {
			get  {
				if (INIT_ERROR_jfieldId == IntPtr.Zero)
					INIT_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INIT_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INIT_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads INVALID_EXCHANGE_KEY. ServerPublicKeyRequired and LtwkKeyDownloadError are other
		/// KEY fields with their own caches.
		/// </summary>
		static IntPtr INVALID_EXCHANGE_KEY_jfieldId;

		[global::Android.Runtime.Register ("INVALID_EXCHANGE_KEY")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus InvalidExchangeKey {
			get  {
				if (INVALID_EXCHANGE_KEY_jfieldId == IntPtr.Zero)
					INVALID_EXCHANGE_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_EXCHANGE_KEY", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_EXCHANGE_KEY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One of several _ID_REQUIRED constants, alongside MerchantTransactionIdRequired,
		/// TransactionIdRequired and AggregatorIdRequired. Each is a separate field.
		/// </summary>
		static IntPtr INVOICE_ID_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("INVOICE_ID_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus InvoiceIdRequired {
			get  {
				if (INVOICE_ID_REQUIRED_jfieldId == IntPtr.Zero)
					INVOICE_ID_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVOICE_ID_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVOICE_ID_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The C# name writes Ltwk for LTWK in LTWK_KEY_DOWNLOAD_ERROR. Only the Java form is
		/// looked up.
		/// </summary>
		static IntPtr LTWK_KEY_DOWNLOAD_ERROR_jfieldId;

		[global::Android.Runtime.Register ("LTWK_KEY_DOWNLOAD_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus LtwkKeyDownloadError {
			get  {
				if (LTWK_KEY_DOWNLOAD_ERROR_jfieldId == IntPtr.Zero)
					LTWK_KEY_DOWNLOAD_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LTWK_KEY_DOWNLOAD_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LTWK_KEY_DOWNLOAD_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MerchantTransactionIdRequired and TransactionIdRequired differ by the MERCHANT_ prefix
		/// in Java and are two distinct constants.
		/// </summary>
		static IntPtr MERCHANT_TRANSACTION_ID_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("MERCHANT_TRANSACTION_ID_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus MerchantTransactionIdRequired {
			get  {
				if (MERCHANT_TRANSACTION_ID_REQUIRED_jfieldId == IntPtr.Zero)
					MERCHANT_TRANSACTION_ID_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MERCHANT_TRANSACTION_ID_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MERCHANT_TRANSACTION_ID_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NoPrinterPaired and NoReaderPaired read NO_PRINTER_PAIRED and NO_READER_PAIRED. The
		/// getters do not query pairing; they return constants.
		/// </summary>
		static IntPtr NO_PRINTER_PAIRED_jfieldId;

		[global::Android.Runtime.Register ("NO_PRINTER_PAIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus NoPrinterPaired {
			get  {
				if (NO_PRINTER_PAIRED_jfieldId == IntPtr.Zero)
					NO_PRINTER_PAIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_PRINTER_PAIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_PRINTER_PAIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NO_READER_PAIRED. A status equal to it is not equal to ReaderNotConnected or
		/// ReaderDisconnected.
		/// </summary>
		static IntPtr NO_READER_PAIRED_jfieldId;

		[global::Android.Runtime.Register ("NO_READER_PAIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus NoReaderPaired {
			get  {
				if (NO_READER_PAIRED_jfieldId == IntPtr.Zero)
					NO_READER_PAIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_READER_PAIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_READER_PAIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ONLY_SEND_EMAIL_BUT_EMAIL_EMPTY and ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID are neighbouring
		/// fields. Each getter's lookup string names one of them.
		/// </summary>
		static IntPtr ONLY_SEND_EMAIL_BUT_EMAIL_EMPTY_jfieldId;

		[global::Android.Runtime.Register ("ONLY_SEND_EMAIL_BUT_EMAIL_EMPTY")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus OnlySendEmailButEmailEmpty {
			get  {
				if (ONLY_SEND_EMAIL_BUT_EMAIL_EMPTY_jfieldId == IntPtr.Zero)
					ONLY_SEND_EMAIL_BUT_EMAIL_EMPTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONLY_SEND_EMAIL_BUT_EMAIL_EMPTY", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ONLY_SEND_EMAIL_BUT_EMAIL_EMPTY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID. It is distinct from EmailFormatNotValid above
		/// and ValidEmailRequired below.
		/// </summary>
		static IntPtr ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID_jfieldId;

		[global::Android.Runtime.Register ("ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus OnlySendEmailButEmailNotValid {
			get  {
				if (ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID_jfieldId == IntPtr.Zero)
					ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ONLY_SEND_EMAIL_BUT_EMAIL_NOT_VALID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PaperEmpty reads PAPER_EMPTY. It is a plain value, and reading it does not contact a
		/// printer.
		/// </summary>
		static IntPtr PAPER_EMPTY_jfieldId;

		[global::Android.Runtime.Register ("PAPER_EMPTY")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PaperEmpty {
			get  {
				if (PAPER_EMPTY_jfieldId == IntPtr.Zero)
					PAPER_EMPTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAPER_EMPTY", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAPER_EMPTY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PASSWORD_REQUIRED. PinRequired, UsernameRequired and UserRequired are the other
		/// credential REQUIRED fields, each separate.
		/// </summary>
		static IntPtr PASSWORD_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("PASSWORD_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PasswordRequired {
			get  {
				if (PASSWORD_REQUIRED_jfieldId == IntPtr.Zero)
					PASSWORD_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PASSWORD_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PASSWORD_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PAYMENT_DATA_REQUIRED. Reading Code on the result makes a Java call on this
		/// constant, and the value is not cached on the managed side.
		/// </summary>
		static IntPtr PAYMENT_DATA_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("PAYMENT_DATA_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PaymentDataRequired {
			get  {
				if (PAYMENT_DATA_REQUIRED_jfieldId == IntPtr.Zero)
					PAYMENT_DATA_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT_DATA_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYMENT_DATA_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PAYMENT_STATUS_NOT_VALID. Among the constants of this enum, the wrapper compares
		/// equal only to this one.
		/// </summary>
		static IntPtr PAYMENT_STATUS_NOT_VALID_jfieldId;

		[global::Android.Runtime.Register ("PAYMENT_STATUS_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PaymentStatusNotValid {
			get  {
				if (PAYMENT_STATUS_NOT_VALID_jfieldId == IntPtr.Zero)
					PAYMENT_STATUS_NOT_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT_STATUS_NOT_VALID", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYMENT_STATUS_NOT_VALID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PhoneNotValid reads PHONE_NOT_VALID, which is separate from EmailFormatAndPhoneNotValid,
		/// a field of its own.
		/// </summary>
		static IntPtr PHONE_NOT_VALID_jfieldId;

		[global::Android.Runtime.Register ("PHONE_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PhoneNotValid {
			get  {
				if (PHONE_NOT_VALID_jfieldId == IntPtr.Zero)
					PHONE_NOT_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE_NOT_VALID", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PHONE_NOT_VALID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PIN_REQUIRED. UsernamePinRequired is a different field whose Java name only ends
		/// in PIN_REQUIRED.
		/// </summary>
		static IntPtr PIN_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("PIN_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PinRequired {
			get  {
				if (PIN_REQUIRED_jfieldId == IntPtr.Zero)
					PIN_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PIN_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PIN_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PinTooShort, UsernameTooShort and UserNamePinTooShort are three TOO_SHORT fields. This
		/// getter reads PIN_TOO_SHORT.
		/// </summary>
		static IntPtr PIN_TOO_SHORT_jfieldId;

		[global::Android.Runtime.Register ("PIN_TOO_SHORT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PinTooShort {
			get  {
				if (PIN_TOO_SHORT_jfieldId == IntPtr.Zero)
					PIN_TOO_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PIN_TOO_SHORT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PIN_TOO_SHORT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// First of six PRINTER_ constants: BATTERY_LOW, DISCONNECTED, ERROR, FAILED, OFF and
		/// OVERHEAT. Each is read by its own getter from its own field.
		/// </summary>
		static IntPtr PRINTER_BATTERY_LOW_jfieldId;

		[global::Android.Runtime.Register ("PRINTER_BATTERY_LOW")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PrinterBatteryLow {
			get  {
				if (PRINTER_BATTERY_LOW_jfieldId == IntPtr.Zero)
					PRINTER_BATTERY_LOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_BATTERY_LOW", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_BATTERY_LOW_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PRINTER_DISCONNECTED. ReaderDisconnected and ErrorClientDisconnected are different
		/// fields that share the word.
		/// </summary>
		static IntPtr PRINTER_DISCONNECTED_jfieldId;

		[global::Android.Runtime.Register ("PRINTER_DISCONNECTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PrinterDisconnected {
			get  {
				if (PRINTER_DISCONNECTED_jfieldId == IntPtr.Zero)
					PRINTER_DISCONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_DISCONNECTED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_DISCONNECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PrinterError and PrinterFailed are two Java fields, and Equals between them is false.
		/// Code reacting to either must test both.
		/// </summary>
		static IntPtr PRINTER_ERROR_jfieldId;

		[global::Android.Runtime.Register ("PRINTER_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PrinterError {
			get  {
				if (PRINTER_ERROR_jfieldId == IntPtr.Zero)
					PRINTER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PRINTER_FAILED, with its own field ID cached after the first read.
		/// </summary>
		static IntPtr PRINTER_FAILED_jfieldId;

		[global::Android.Runtime.Register ("PRINTER_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PrinterFailed {
			get  {
				if (PRINTER_FAILED_jfieldId == IntPtr.Zero)
					PRINTER_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_FAILED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PRINTER_OFF. BluetoothOff and GpsOff are the other OFF constants, each separate.
		/// </summary>
		static IntPtr PRINTER_OFF_jfieldId;

		[global::Android.Runtime.Register ("PRINTER_OFF")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PrinterOff {
			get  {
				if (PRINTER_OFF_jfieldId == IntPtr.Zero)
					PRINTER_OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_OFF", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_OFF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Last of the PRINTER_ group. It reads PRINTER_OVERHEAT by the same lookup, read and wrap
		/// steps.
		/// </summary>
		static IntPtr PRINTER_OVERHEAT_jfieldId;

		[global::Android.Runtime.Register ("PRINTER_OVERHEAT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus PrinterOverheat {
			get  {
				if (PRINTER_OVERHEAT_jfieldId == IntPtr.Zero)
					PRINTER_OVERHEAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_OVERHEAT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_OVERHEAT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Begins the READER_ prefixed group. ReaderCardExpired reads READER_CARD_EXPIRED and is
		/// separate from ApplicationExpired and ErrorLoginTokenExpired.
		/// </summary>
		static IntPtr READER_CARD_EXPIRED_jfieldId;

		[global::Android.Runtime.Register ("READER_CARD_EXPIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderCardExpired {
			get  {
				if (READER_CARD_EXPIRED_jfieldId == IntPtr.Zero)
					READER_CARD_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_CARD_EXPIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_CARD_EXPIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads READER_CARD_NOT_VALID. ReaderNotValid is a different field without CARD in its
		/// name.
		/// </summary>
		static IntPtr READER_CARD_NOT_VALID_jfieldId;

		[global::Android.Runtime.Register ("READER_CARD_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderCardNotValid {
			get  {
				if (READER_CARD_NOT_VALID_jfieldId == IntPtr.Zero)
					READER_CARD_NOT_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_CARD_NOT_VALID", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_CARD_NOT_VALID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ReaderDisconnected and ReaderNotConnected are two constants. Code reacting to either
		/// must compare against both.
		/// </summary>
		static IntPtr READER_DISCONNECTED_jfieldId;

		[global::Android.Runtime.Register ("READER_DISCONNECTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderDisconnected {
			get  {
				if (READER_DISCONNECTED_jfieldId == IntPtr.Zero)
					READER_DISCONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_DISCONNECTED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_DISCONNECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads READER_ERROR. ReaderErrorWhileProcessing below has a longer Java name and its own
		/// cache, so the two are not Equals.
		/// </summary>
		static IntPtr READER_ERROR_jfieldId;

		[global::Android.Runtime.Register ("READER_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderError {
			get  {
				if (READER_ERROR_jfieldId == IntPtr.Zero)
					READER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Its lookup string begins with READER_ERROR, but GetStaticFieldID matches whole names, so
		/// this getter cannot pick up READER_ERROR by mistake.
		/// </summary>
		static IntPtr READER_ERROR_WHILE_PROCESSING_jfieldId;

		[global::Android.Runtime.Register ("READER_ERROR_WHILE_PROCESSING")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderErrorWhileProcessing {
			get  {
				if (READER_ERROR_WHILE_PROCESSING_jfieldId == IntPtr.Zero)
					READER_ERROR_WHILE_PROCESSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_ERROR_WHILE_PROCESSING", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_ERROR_WHILE_PROCESSING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads READER_FAILED_GET_SERIAL_NUMBER. As a static constant, it returns the enum value
		/// and no serial number.
		/// </summary>
		static IntPtr READER_FAILED_GET_SERIAL_NUMBER_jfieldId;

		[global::Android.Runtime.Register ("READER_FAILED_GET_SERIAL_NUMBER")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderFailedGetSerialNumber {
			get  {
				if (READER_FAILED_GET_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
					READER_FAILED_GET_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_FAILED_GET_SERIAL_NUMBER", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_FAILED_GET_SERIAL_NUMBER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads READER_NOT_ACTIVATED. It is distinct from ApplicationMobileUserActivationFailed
		/// and ApplicationeActivationFail.
		/// </summary>
		static IntPtr READER_NOT_ACTIVATED_jfieldId;

		[global::Android.Runtime.Register ("READER_NOT_ACTIVATED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderNotActivated {
			get  {
				if (READER_NOT_ACTIVATED_jfieldId == IntPtr.Zero)
					READER_NOT_ACTIVATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_NOT_ACTIVATED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_NOT_ACTIVATED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads READER_NOT_CONNECTED. Its field ID stays in this static after the first successful
		/// lookup.
		/// </summary>
		static IntPtr READER_NOT_CONNECTED_jfieldId;

		[global::Android.Runtime.Register ("READER_NOT_CONNECTED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderNotConnected {
			get  {
				if (READER_NOT_CONNECTED_jfieldId == IntPtr.Zero)
					READER_NOT_CONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_NOT_CONNECTED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_NOT_CONNECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads READER_NOT_VALID. It is separate from ReaderCardNotValid and
		/// ErrorReaderIdDoesNotExist.
		/// </summary>
		static IntPtr READER_NOT_VALID_jfieldId;

		[global::Android.Runtime.Register ("READER_NOT_VALID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderNotValid {
			get  {
				if (READER_NOT_VALID_jfieldId == IntPtr.Zero)
					READER_NOT_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_NOT_VALID", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_NOT_VALID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads READER_REQUIRED. Like the other REQUIRED constants, it is only a value and checks
		/// nothing.
		/// </summary>
		static IntPtr READER_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("READER_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderRequired {
			get  {
				if (READER_REQUIRED_jfieldId == IntPtr.Zero)
					READER_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The three READER_TRANSACTION_ constants, CANCELLED, DECLINED and FAILED, are separate
		/// fields. Each getter names one of them in its lookup string.
		/// </summary>
		static IntPtr READER_TRANSACTION_CANCELLED_jfieldId;

		[global::Android.Runtime.Register ("READER_TRANSACTION_CANCELLED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderTransactionCancelled {
			get  {
				if (READER_TRANSACTION_CANCELLED_jfieldId == IntPtr.Zero)
					READER_TRANSACTION_CANCELLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_TRANSACTION_CANCELLED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_TRANSACTION_CANCELLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads READER_TRANSACTION_DECLINED. ApplicationTransactionError and
		/// ReaderTransactionFailed are different constants.
		/// </summary>
		static IntPtr READER_TRANSACTION_DECLINED_jfieldId;

		[global::Android.Runtime.Register ("READER_TRANSACTION_DECLINED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderTransactionDeclined {
			get  {
				if (READER_TRANSACTION_DECLINED_jfieldId == IntPtr.Zero)
					READER_TRANSACTION_DECLINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_TRANSACTION_DECLINED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_TRANSACTION_DECLINED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads READER_TRANSACTION_FAILED. Reading Code on the result calls the Java getCode on
		/// this constant.
		/// </summary>
		static IntPtr READER_TRANSACTION_FAILED_jfieldId;

		[global::Android.Runtime.Register ("READER_TRANSACTION_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderTransactionFailed {
			get  {
				if (READER_TRANSACTION_FAILED_jfieldId == IntPtr.Zero)
					READER_TRANSACTION_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_TRANSACTION_FAILED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_TRANSACTION_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ReaderWaitConnection and ReaderWaitTimeOut read READER_WAIT_CONNECTION and
		/// READER_WAIT_TIME_OUT. The getters do not wait; they return the constant at once.
		/// </summary>
		static IntPtr READER_WAIT_CONNECTION_jfieldId;

		[global::Android.Runtime.Register ("READER_WAIT_CONNECTION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderWaitConnection {
			get  {
				if (READER_WAIT_CONNECTION_jfieldId == IntPtr.Zero)
					READER_WAIT_CONNECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_WAIT_CONNECTION", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_WAIT_CONNECTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java name splits TIME_OUT into two words, which the C# name keeps as TimeOut, unlike
		/// SessionTimedOut and ErrorConnectionTimedOut.
		/// </summary>
		static IntPtr READER_WAIT_TIME_OUT_jfieldId;

		[global::Android.Runtime.Register ("READER_WAIT_TIME_OUT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ReaderWaitTimeOut {
			get  {
				if (READER_WAIT_TIME_OUT_jfieldId == IntPtr.Zero)
					READER_WAIT_TIME_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READER_WAIT_TIME_OUT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READER_WAIT_TIME_OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads REQUEST_FAILED. The getter sends no request; it makes only a static field read.
		/// </summary>
		static IntPtr REQUEST_FAILED_jfieldId;

		[global::Android.Runtime.Register ("REQUEST_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus RequestFailed {
			get  {
				if (REQUEST_FAILED_jfieldId == IntPtr.Zero)
					REQUEST_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REQUEST_FAILED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REQUEST_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SEARCH_PAGE_NO_REQUIRED. ApplicationInvalidPagination is a separate field.
		/// </summary>
		static IntPtr SEARCH_PAGE_NO_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("SEARCH_PAGE_NO_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus SearchPageNoRequired {
			get  {
				if (SEARCH_PAGE_NO_REQUIRED_jfieldId == IntPtr.Zero)
					SEARCH_PAGE_NO_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEARCH_PAGE_NO_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEARCH_PAGE_NO_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SEND_ONLY_EMAIL_RECEIPT. Its word order differs from
		/// ONLY_SEND_EMAIL_BUT_EMAIL_EMPTY, and the two are distinct fields.
		/// </summary>
		static IntPtr SEND_ONLY_EMAIL_RECEIPT_jfieldId;

		[global::Android.Runtime.Register ("SEND_ONLY_EMAIL_RECEIPT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus SendOnlyEmailReceipt {
			get  {
				if (SEND_ONLY_EMAIL_RECEIPT_jfieldId == IntPtr.Zero)
					SEND_ONLY_EMAIL_RECEIPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND_ONLY_EMAIL_RECEIPT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEND_ONLY_EMAIL_RECEIPT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SERVER_PUBLIC_KEY_REQUIRED. The getter holds no key material and returns only the
		/// enum constant.
		/// </summary>
		static IntPtr SERVER_PUBLIC_KEY_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("SERVER_PUBLIC_KEY_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ServerPublicKeyRequired {
			get  {
				if (SERVER_PUBLIC_KEY_REQUIRED_jfieldId == IntPtr.Zero)
					SERVER_PUBLIC_KEY_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_PUBLIC_KEY_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERVER_PUBLIC_KEY_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SESSION_TIMED_OUT. The other timeout-named constants are separate fields with
		/// their own IDs.
		/// </summary>
		static IntPtr SESSION_TIMED_OUT_jfieldId;

		[global::Android.Runtime.Register ("SESSION_TIMED_OUT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus SessionTimedOut {
			get  {
				if (SESSION_TIMED_OUT_jfieldId == IntPtr.Zero)
					SESSION_TIMED_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_TIMED_OUT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SESSION_TIMED_OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SIGNATURE_REQUIRED. ApplicationTransactionDisallowMagstripeAndSignature is a
		/// different field whose name also contains SIGNATURE.
		/// </summary>
		static IntPtr SIGNATURE_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("SIGNATURE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus SignatureRequired {
			get  {
				if (SIGNATURE_REQUIRED_jfieldId == IntPtr.Zero)
					SIGNATURE_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGNATURE_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIGNATURE_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The C# name writes Tcash and Qr for TCASH and QR in TCASH_QR_RESPONSE_REQUIRED. Only the
		/// Java spelling is looked up.
		/// </summary>
		static IntPtr TCASH_QR_RESPONSE_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("TCASH_QR_RESPONSE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TcashQrResponseRequired {
			get  {
				if (TCASH_QR_RESPONSE_REQUIRED_jfieldId == IntPtr.Zero)
					TCASH_QR_RESPONSE_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TCASH_QR_RESPONSE_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TCASH_QR_RESPONSE_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads TLE_LOGON_ERROR. The C# name uses Tle for TLE.
		/// </summary>
		static IntPtr TLE_LOGON_ERROR_jfieldId;

		[global::Android.Runtime.Register ("TLE_LOGON_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TleLogonError {
			get  {
				if (TLE_LOGON_ERROR_jfieldId == IntPtr.Zero)
					TLE_LOGON_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TLE_LOGON_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TLE_LOGON_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads TMONEY_RESPONSE_REQUIRED. TcashQrResponseRequired is the other RESPONSE_REQUIRED
		/// field.
		/// </summary>
		static IntPtr TMONEY_RESPONSE_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("TMONEY_RESPONSE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TmoneyResponseRequired {
			get  {
				if (TMONEY_RESPONSE_REQUIRED_jfieldId == IntPtr.Zero)
					TMONEY_RESPONSE_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TMONEY_RESPONSE_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TMONEY_RESPONSE_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Begins the TRANSACTION_ constants without the APPLICATION_ prefix. They are distinct
		/// from the APPLICATION_TRANSACTION_ ones even where the rest of the name matches.
		/// </summary>
		static IntPtr TRANSACTION_DATE_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("TRANSACTION_DATE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TransactionDateRequired {
			get  {
				if (TRANSACTION_DATE_REQUIRED_jfieldId == IntPtr.Zero)
					TRANSACTION_DATE_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSACTION_DATE_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRANSACTION_DATE_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads TRANSACTION_ID_REQUIRED. MerchantTransactionIdRequired is a separate field.
		/// </summary>
		static IntPtr TRANSACTION_ID_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("TRANSACTION_ID_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TransactionIdRequired {
			get  {
				if (TRANSACTION_ID_REQUIRED_jfieldId == IntPtr.Zero)
					TRANSACTION_ID_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSACTION_ID_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRANSACTION_ID_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads TRANSACTION_PAID. Its first read caches a field ID of its own.
		/// </summary>
		static IntPtr TRANSACTION_PAID_jfieldId;

		[global::Android.Runtime.Register ("TRANSACTION_PAID")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TransactionPaid {
			get  {
				if (TRANSACTION_PAID_jfieldId == IntPtr.Zero)
					TRANSACTION_PAID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSACTION_PAID", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRANSACTION_PAID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads TRANSACTION_REVERSED, not APPLICATION_TRANSACTION_REVERSED, so Equals between
		/// TransactionReversed and ApplicationTransactionReversed is false.
		/// </summary>
		static IntPtr TRANSACTION_REVERSED_jfieldId;

		[global::Android.Runtime.Register ("TRANSACTION_REVERSED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TransactionReversed {
			get  {
				if (TRANSACTION_REVERSED_jfieldId == IntPtr.Zero)
					TRANSACTION_REVERSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSACTION_REVERSED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRANSACTION_REVERSED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads TRANSACTION_TYPE_REQUIRED, the last of the unprefixed TRANSACTION_ group.
		/// </summary>
		static IntPtr TRANSACTION_TYPE_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("TRANSACTION_TYPE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus TransactionTypeRequired {
			get  {
				if (TRANSACTION_TYPE_REQUIRED_jfieldId == IntPtr.Zero)
					TRANSACTION_TYPE_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSACTION_TYPE_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRANSACTION_TYPE_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads UNAUTHORIZED_USER. ApplicationSettlementUnauthorized and
		/// ApplicationVoidUnauthorized are different fields.
		/// </summary>
		static IntPtr UNAUTHORIZED_USER_jfieldId;

		[global::Android.Runtime.Register ("UNAUTHORIZED_USER")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UnauthorizedUser {
			get  {
				if (UNAUTHORIZED_USER_jfieldId == IntPtr.Zero)
					UNAUTHORIZED_USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNAUTHORIZED_USER", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNAUTHORIZED_USER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads UNHANDLED_ERROR. Nothing in this class maps unknown values to it: ValueOf with an
		/// unknown name makes Java throw rather than return this constant.
		/// </summary>
		static IntPtr UNHANDLED_ERROR_jfieldId;

		[global::Android.Runtime.Register ("UNHANDLED_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UnhandledError {
			get  {
				if (UNHANDLED_ERROR_jfieldId == IntPtr.Zero)
					UNHANDLED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNHANDLED_ERROR", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNHANDLED_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads UPDATING_LOCATION. The getter starts no location update; it returns the constant.
		/// </summary>
		static IntPtr UPDATING_LOCATION_jfieldId;

		[global::Android.Runtime.Register ("UPDATING_LOCATION")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UpdatingLocation {
			get  {
				if (UPDATING_LOCATION_jfieldId == IntPtr.Zero)
					UPDATING_LOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPDATING_LOCATION", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPDATING_LOCATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads UPLOAD_IMAGE_FAILED, the counterpart of DownloadImageFailed. Each has its own
		/// cache.
		/// </summary>
		static IntPtr UPLOAD_IMAGE_FAILED_jfieldId;

		[global::Android.Runtime.Register ("UPLOAD_IMAGE_FAILED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UploadImageFailed {
			get  {
				if (UPLOAD_IMAGE_FAILED_jfieldId == IntPtr.Zero)
					UPLOAD_IMAGE_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPLOAD_IMAGE_FAILED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPLOAD_IMAGE_FAILED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java name USERNAME_PIN_REQUIRED writes USERNAME as one word, while
		/// USER_NAME_PIN_TOO_SHORT splits it. Each lookup string must keep its own spelling.
		/// </summary>
		static IntPtr USERNAME_PIN_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("USERNAME_PIN_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UsernamePinRequired {
			get  {
				if (USERNAME_PIN_REQUIRED_jfieldId == IntPtr.Zero)
					USERNAME_PIN_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USERNAME_PIN_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USERNAME_PIN_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads USERNAME_REQUIRED. UserRequired below reads USER_REQUIRED and is a different
		/// constant.
		/// </summary>
		static IntPtr USERNAME_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("USERNAME_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UsernameRequired {
			get  {
				if (USERNAME_REQUIRED_jfieldId == IntPtr.Zero)
					USERNAME_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USERNAME_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USERNAME_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads USERNAME_TOO_SHORT. UserNamePinTooShort is a different field whose Java name
		/// splits USER_NAME.
		/// </summary>
		static IntPtr USERNAME_TOO_SHORT_jfieldId;

		[global::Android.Runtime.Register ("USERNAME_TOO_SHORT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UsernameTooShort {
			get  {
				if (USERNAME_TOO_SHORT_jfieldId == IntPtr.Zero)
					USERNAME_TOO_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USERNAME_TOO_SHORT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USERNAME_TOO_SHORT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The C# name UserNamePinTooShort follows the split USER_NAME in the Java name, so its
		/// casing differs from UsernamePinRequired.
		/// </summary>
		static IntPtr USER_NAME_PIN_TOO_SHORT_jfieldId;

		[global::Android.Runtime.Register ("USER_NAME_PIN_TOO_SHORT")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UserNamePinTooShort {
			get  {
				if (USER_NAME_PIN_TOO_SHORT_jfieldId == IntPtr.Zero)
					USER_NAME_PIN_TOO_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_NAME_PIN_TOO_SHORT", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_NAME_PIN_TOO_SHORT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads USER_REQUIRED. UsernameRequired is a separate field.
		/// </summary>
		static IntPtr USER_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("USER_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus UserRequired {
			get  {
				if (USER_REQUIRED_jfieldId == IntPtr.Zero)
					USER_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// First of five VALID_..._REQUIRED fields that combine EMAIL, USERNAME and IMAGE_PATH.
		/// Each combination is its own constant, not built from the others.
		/// </summary>
		static IntPtr VALID_EMAIL_IMAGE_PATH_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("VALID_EMAIL_IMAGE_PATH_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValidEmailImagePathRequired {
			get  {
				if (VALID_EMAIL_IMAGE_PATH_REQUIRED_jfieldId == IntPtr.Zero)
					VALID_EMAIL_IMAGE_PATH_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALID_EMAIL_IMAGE_PATH_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VALID_EMAIL_IMAGE_PATH_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads VALID_EMAIL_REQUIRED. A status equal to ValidEmailUsernameRequired or
		/// ValidEmailImagePathRequired is not equal to this one.
		/// </summary>
		static IntPtr VALID_EMAIL_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("VALID_EMAIL_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValidEmailRequired {
			get  {
				if (VALID_EMAIL_REQUIRED_jfieldId == IntPtr.Zero)
					VALID_EMAIL_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALID_EMAIL_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VALID_EMAIL_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads VALID_EMAIL_USERNAME_IMAGE_PATH_REQUIRED, the longest of the VALID_ combinations.
		/// Its getter is still a single field read.
		/// </summary>
		static IntPtr VALID_EMAIL_USERNAME_IMAGE_PATH_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("VALID_EMAIL_USERNAME_IMAGE_PATH_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValidEmailUsernameImagePathRequired {
			get  {
				if (VALID_EMAIL_USERNAME_IMAGE_PATH_REQUIRED_jfieldId == IntPtr.Zero)
					VALID_EMAIL_USERNAME_IMAGE_PATH_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALID_EMAIL_USERNAME_IMAGE_PATH_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VALID_EMAIL_USERNAME_IMAGE_PATH_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads VALID_EMAIL_USERNAME_REQUIRED with its own cached ID.
		/// </summary>
		static IntPtr VALID_EMAIL_USERNAME_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("VALID_EMAIL_USERNAME_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValidEmailUsernameRequired {
			get  {
				if (VALID_EMAIL_USERNAME_REQUIRED_jfieldId == IntPtr.Zero)
					VALID_EMAIL_USERNAME_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALID_EMAIL_USERNAME_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VALID_EMAIL_USERNAME_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads VALID_IMAGE_PATH_REQUIRED. ValidEmailImagePathRequired is a different field.
		/// </summary>
		static IntPtr VALID_IMAGE_PATH_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("VALID_IMAGE_PATH_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValidImagePathRequired {
			get  {
				if (VALID_IMAGE_PATH_REQUIRED_jfieldId == IntPtr.Zero)
					VALID_IMAGE_PATH_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALID_IMAGE_PATH_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VALID_IMAGE_PATH_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads VALID_QR_REQUIRED. FailedGenerateQr is the other QR field.
		/// </summary>
		static IntPtr VALID_QR_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("VALID_QR_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus ValidQrRequired {
			get  {
				if (VALID_QR_REQUIRED_jfieldId == IntPtr.Zero)
					VALID_QR_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALID_QR_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VALID_QR_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The last constant getter. It reads VERIFICATION_MODE_REQUIRED the same way as all the
		/// ones above.
		/// </summary>
		static IntPtr VERIFICATION_MODE_REQUIRED_jfieldId;

		[global::Android.Runtime.Register ("VERIFICATION_MODE_REQUIRED")]
		public static global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus VerificationModeRequired {
			get  {
				if (VERIFICATION_MODE_REQUIRED_jfieldId == IntPtr.Zero)
					VERIFICATION_MODE_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VERIFICATION_MODE_REQUIRED", "Lcom/jalrania/android/sdk/service/CLErrorStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VERIFICATION_MODE_REQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLErrorStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the handle to the Java class once FindClass has resolved it, and stays zero until
		/// the first member runs. The new modifier hides the base class's field of the same name,
		/// so this type keeps a handle for its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Every member passes through here. FindClass with ref java_class_handle looks the class
		/// up on the first call and stores the handle, then returns the stored handle on later
		/// calls, so only the first member touched pays for the lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/jalrania/android/sdk/service/CLErrorStatus", ref java_class_handle); }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper type stands for, using the
		/// same class handle the members use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the base the managed type that goes with ThresholdClass. Because the class is
		/// sealed, no managed subclass can differ from it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLErrorStatus); }
		}

		/// <summary>
		/// GetObject and GetArray use this constructor to wrap a Java reference. transfer says
		/// whether the wrapper takes over a local reference, and the getters above pass
		/// TransferLocalRef. Being internal, it cannot be called from outside this assembly, so
		/// callers get instances from the static properties, ValueOf or Values.
		/// </summary>
		internal CLErrorStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
