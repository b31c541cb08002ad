/*
 * Lets C# code use a Java print-style enum and two Java callback and HTTP interfaces through JNI.
 * CLPrintEnum exposes the Java constants and methods as static properties and methods, and finds
 * each JNI field or method ID the first time it is used. The two invoker classes wrap a Java
 * object that implements ICLJsonHttpReceiver or ICLJsonHttpUtil. In one direction, a managed call
 * becomes a JNI call on that object. In the other, an n_ method turns a Java call into a call on a
 * managed implementation. Each invoker holds a global reference to its object's class from
 * construction until Dispose.
 */
using System;
using System.Runtime.CompilerServices;



using Com.Jalrania.Android.Sdk.Bean;
using Com.Jalrania.Android.Sdk.Model;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Service {
	/// <summary>
	/// Managed view of the Java enum of the same name; every instance wraps a Java enum constant.
	/// Equality and identity come from the Java side, not from any managed value.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/CLPrintEnum", DoNotGenerateAcw=true)]
	public sealed class CLPrintEnum : global::Java.Lang.Enum {
		
		/// <summary>
		/// JNI IDs of the static enum fields. Zero means not yet looked up; each getter fills its
		/// slot on first use and reuses it after that.
		/// </summary>
		static IntPtr BARCODE_jfieldId;
		static IntPtr BOLD_jfieldId;
		static IntPtr NORMAL_jfieldId;
		static IntPtr NORMAL_BIG_jfieldId;
		static IntPtr QR_CODE_jfieldId;
		static IntPtr SMALL_LOGO_jfieldId;
		static IntPtr TITLE_jfieldId;
		/// <summary>
		/// Cache slot handed by ref to JNIEnv.FindClass in class_ref, so the class lookup can be
		/// stored here and reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNI method IDs, filled lazily in the same way as the field IDs above; IntPtr.Zero marks
		/// a slot not yet resolved.
		/// </summary>
		static IntPtr id_getDisplayValue;
		static IntPtr id_getValue;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/field[@name='BARCODE']"
		[Register ("BARCODE")]
		public static Com.Jalrania.Android.Sdk.Service.CLPrintEnum Barcode {
			// Resolves the BARCODE field ID once, then reads the static field on every call.
			// TransferLocalRef hands the returned local reference to the managed wrapper so it is
			// not leaked.
			get {
				if (BARCODE_jfieldId == IntPtr.Zero)
					BARCODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BARCODE", "Lcom/jalrania/android/sdk/service/CLPrintEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BARCODE_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/field[@name='BOLD']"
		[Register ("BOLD")]
		public static Com.Jalrania.Android.Sdk.Service.CLPrintEnum Bold {
			// Same lazy pattern as Barcode, for the BOLD constant.
			get {
				if (BOLD_jfieldId == IntPtr.Zero)
					BOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOLD", "Lcom/jalrania/android/sdk/service/CLPrintEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOLD_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/field[@name='NORMAL']"
		[Register ("NORMAL")]
		public static Com.Jalrania.Android.Sdk.Service.CLPrintEnum Normal {
			// Same lazy pattern, for NORMAL. The JNI type string declares the field as an instance
			// of this enum class.
			get {
				if (NORMAL_jfieldId == IntPtr.Zero)
					NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lcom/jalrania/android/sdk/service/CLPrintEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/field[@name='NORMAL_BIG']"
		[Register ("NORMAL_BIG")]
		public static Com.Jalrania.Android.Sdk.Service.CLPrintEnum NormalBig {
			// Same lazy pattern, for NORMAL_BIG; the Java field name keeps its underscore while
			// the property is NormalBig.
			get {
				if (NORMAL_BIG_jfieldId == IntPtr.Zero)
					NORMAL_BIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL_BIG", "Lcom/jalrania/android/sdk/service/CLPrintEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NORMAL_BIG_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/field[@name='QR_CODE']"
		[Register ("QR_CODE")]
		public static Com.Jalrania.Android.Sdk.Service.CLPrintEnum QrCode {
			// Same lazy pattern, for QR_CODE; ValueOf("QR_CODE") reaches the same Java constant by
			// name.
			get {
				if (QR_CODE_jfieldId == IntPtr.Zero)
					QR_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QR_CODE", "Lcom/jalrania/android/sdk/service/CLPrintEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QR_CODE_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/field[@name='SMALL_LOGO']"
		[Register ("SMALL_LOGO")]
		public static Com.Jalrania.Android.Sdk.Service.CLPrintEnum SmallLogo {
			// Same lazy pattern, for SMALL_LOGO.
			get {
				if (SMALL_LOGO_jfieldId == IntPtr.Zero)
					SMALL_LOGO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMALL_LOGO", "Lcom/jalrania/android/sdk/service/CLPrintEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SMALL_LOGO_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/field[@name='TITLE']"
		[Register ("TITLE")]
		public static Com.Jalrania.Android.Sdk.Service.CLPrintEnum Title {
			// Same lazy pattern, for TITLE, the last of the seven static constants exposed here.
			get {
				if (TITLE_jfieldId == IntPtr.Zero)
					TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TITLE", "Lcom/jalrania/android/sdk/service/CLPrintEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TITLE_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every field and method lookup in this class goes through this property. Passing
		/// java_class_handle by ref lets FindClass keep the resolved class there instead of
		/// searching again each time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/service/CLPrintEnum", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the Java class that this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; both name this enum.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLPrintEnum); }
		}

		/// <summary>
		/// Internal, so managed code cannot create new constants; instances only come from wrapping
		/// existing Java references, as the getters do through GetObject.
		/// </summary>
		internal CLPrintEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/method[@name='getDisplayValue' and count(parameter)=0]"
		public unsafe string DisplayValue {
			[Register ("getDisplayValue", "()Ljava/lang/String;", "GetGetDisplayValueHandler")]
			get {
				// Calls the Java instance method getDisplayValue on this constant's Handle. The
				// returned Java string is turned into a managed string, and its local reference is
				// released by TransferLocalRef.
				if (id_getDisplayValue == IntPtr.Zero)
					id_getDisplayValue = JNIEnv.GetMethodID (class_ref, "getDisplayValue", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// The signature "()I" means no arguments and a Java int result, which
				// CallIntMethod returns directly without any reference to free.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getValue);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/service/CLPrintEnum;", "")]
		public static unsafe Com.Jalrania.Android.Sdk.Service.CLPrintEnum ValueOf (string name)
		{
			// Looks up a constant by its exact Java name, which is case sensitive: "TITLE"
			// matches, "Title" does not. Java's Enum.valueOf rejects a name that matches no
			// constant, and that failure surfaces from the JNI call.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/service/CLPrintEnum;");
			// The managed name is copied into a new Java string, a local reference that must be
			// freed after the call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot on the stack, holding the Java string, which is the only
				// parameter of valueOf.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				global::Com.Jalrania.Android.Sdk.Service.CLPrintEnum __ret = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.CLPrintEnum> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even if the JNI call throws, so the temporary Java string is always
				// released.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/class[@name='CLPrintEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/jalrania/android/sdk/service/CLPrintEnum;", "")]
		public static unsafe Com.Jalrania.Android.Sdk.Service.CLPrintEnum[] Values ()
		{
			// Calls the static Java values() method, which returns a fresh array in declaration
			// order. GetArray copies it into a managed array of wrappers and releases the Java
			// array's local reference.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/service/CLPrintEnum;");
			return (Com.Jalrania.Android.Sdk.Service.CLPrintEnum[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Jalrania.Android.Sdk.Service.CLPrintEnum));
		}
	}

	/// <summary>
	/// Lets managed code call onJsonHttpResult on a Java object known only as an
	/// ICLJsonHttpReceiver. Through n_OnJsonHttpResult, it also routes Java calls to managed
	/// implementations of the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/ICLJsonHttpReceiver", DoNotGenerateAcw=true)]
	internal class ICLJsonHttpReceiverInvoker : global::Java.Lang.Object, ICLJsonHttpReceiver {

		/// <summary>
		/// The interface class, resolved once when the type is initialised; Validate uses it to
		/// check handles before wrapping them.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/service/ICLJsonHttpReceiver");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLJsonHttpReceiverInvoker); }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object. Method IDs are
		/// looked up against it, and it is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle, reusing an existing wrapper or creating
		/// one as the ownership rule allows.
		/// </summary>
		public static ICLJsonHttpReceiver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLJsonHttpReceiver> (handle, transfer);
		}

		/// <summary>
		/// Called in the base-constructor argument, so an object that does not implement the
		/// interface is rejected before any wrapper exists. The exception names both the actual
		/// Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.service.ICLJsonHttpReceiver"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference before base disposal. Zeroing it means a second
		/// Dispose call does not delete the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor; the body then records the object's class for
		/// later method lookups.
		/// </summary>
		public ICLJsonHttpReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only in the current JNI frame, so it
			// is promoted to a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One shared delegate for Java-to-managed calls, created on first request and kept alive
		/// in this static field.
		/// </summary>
		static Delegate cb_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_;
		/// <summary>
		/// Per-instance method ID, because it is resolved against this instance's class_ref, which
		/// can differ between wrapped objects.
		/// </summary>
		IntPtr id_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/interface[@name='ICLJsonHttpReceiver']/method[@name='onJsonHttpResult' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.service.CLJsonHttpResult']]"
		public unsafe void OnJsonHttpResult (global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult p0)
		{
			// Resolves onJsonHttpResult on first call. The result object is passed as an existing
			// handle, so no new local reference is created here and none needs deleting.
			if (id_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_ == IntPtr.Zero)
				id_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_ = JNIEnv.GetMethodID (class_ref, "onJsonHttpResult", "(Lcom/jalrania/android/sdk/service/CLJsonHttpResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_, __args);
		}

		/// <summary>
		/// Supplies the native callback delegate, building it once from n_OnJsonHttpResult with
		/// JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetOnJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_Handler ()
		{
			if (cb_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_ == null)
				cb_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_);
			return cb_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_;
		}

		/// <summary>
		/// Entry point for Java calls. The arguments are the JNI environment, the Java receiver and
		/// the result object. DoNotTransfer leaves the references owned by the Java caller, and the
		/// call is forwarded to the managed implementation found for the receiver.
		/// </summary>
		static void n_OnJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnJsonHttpResult (p0);
		}

	}

	/// <summary>
	/// Invoker for ICLJsonHttpUtil, built the same way as the receiver invoker above. It offers two
	/// asynchronous post methods, each of which passes results to an ICLJsonHttpReceiver.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/ICLJsonHttpUtil", DoNotGenerateAcw=true)]
	internal class ICLJsonHttpUtilInvoker : global::Java.Lang.Object, ICLJsonHttpUtil {

		/// <summary>
		/// Interface class used only by Validate to reject handles whose objects do not implement
		/// ICLJsonHttpUtil.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/service/ICLJsonHttpUtil");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLJsonHttpUtilInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is created in the
		/// constructor and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ICLJsonHttpUtil GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLJsonHttpUtil> (handle, transfer);
		}

		/// <summary>
		/// Same check as the receiver invoker; a mismatch throws InvalidCastException before
		/// wrapping.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.service.ICLJsonHttpUtil"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference once and zeroes it so repeated disposal is harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class from a local to a global reference so that method IDs can be
		/// resolved against it later.
		/// </summary>
		public ICLJsonHttpUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static callback delegate for postAsObjectAsync, shared by all instances and created
		/// lazily.
		/// </summary>
		static Delegate cb_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
		IntPtr id_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/interface[@name='ICLJsonHttpUtil']/method[@name='postAsObjectAsync' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[4][@type='com.jalrania.android.sdk.model.CLKeyJCE'] and parameter[5][@type='com.jalrania.android.sdk.service.ICLJsonHttpReceiver']]"
		public unsafe void PostAsObjectAsync (string p0, string p1, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p2, global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE p3, global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver p4)
		{
			// The two strings are copied into new Java strings. The DTO, key and receiver are
			// passed as their existing handles. The argument order must match the JNI signature,
			// whose V return means void.
			if (id_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ == IntPtr.Zero)
				id_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ = JNIEnv.GetMethodID (class_ref, "postAsObjectAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/model/CLKeyJCE;Lcom/jalrania/android/sdk/service/ICLJsonHttpReceiver;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Five slots, one per parameter, in signature order: string, string, JSONServiceDTO,
			// CLKeyJCE, ICLJsonHttpReceiver.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_, __args);
			// Only the two strings created in this method are released; the other three handles
			// belong to their managed wrappers.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// The Action takes seven IntPtr values: the JNI environment, the receiver, and the five
		/// Java arguments.
		/// </summary>
		static Delegate GetPostAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_Handler ()
		{
			if (cb_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ == null)
				cb_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_);
			return cb_postAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
		}

		/// <summary>
		/// Turns each raw Java argument back into its managed form without taking ownership. The
		/// call is then forwarded to the managed ICLJsonHttpUtil behind native__this.
		/// </summary>
		static void n_PostAsObjectAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p2 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE p3 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver p4 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.PostAsObjectAsync (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Callback delegate and per-instance method ID for postAsStringAsync, filled lazily like
		/// those for postAsObjectAsync.
		/// </summary>
		static Delegate cb_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
		IntPtr id_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.service']/interface[@name='ICLJsonHttpUtil']/method[@name='postAsStringAsync' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalrania.android.sdk.service.ICLJsonHttpReceiver']]"
		public unsafe void PostAsStringAsync (string p0, string p1, global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver p2)
		{
			// Resolves postAsStringAsync on first use. The method takes two strings and a receiver
			// and returns void.
			if (id_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ == IntPtr.Zero)
				id_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ = JNIEnv.GetMethodID (class_ref, "postAsStringAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/service/ICLJsonHttpReceiver;)V");
			// Both strings become new Java local references, freed after the call; the receiver is
			// passed as its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Builds the callback delegate once; its five IntPtr values are the environment, the
		/// receiver and the three Java arguments.
		/// </summary>
		static Delegate GetPostAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_Handler ()
		{
			if (cb_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ == null)
				cb_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_);
			return cb_postAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_;
		}

		/// <summary>
		/// Converts both Java strings and the receiver handle without taking ownership, then calls
		/// the managed PostAsStringAsync.
		/// </summary>
		static void n_PostAsStringAsync_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_service_ICLJsonHttpReceiver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver p2 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PostAsStringAsync (p0, p1, p2);
		}

	}

}
