/*
 * Wraps Java classes from an Android payment library so C# code can use them through JNI.
 * CLCardScheme exposes the constants of a Java enum, three string getters and the static lookups
 * getCardSchemeByString, valueOf and values. CLCashPay, CLCreditPay, CLDebitPay and CLDimoPay wrap
 * payment classes whose constructors create the matching Java object. Every wrapper finds its Java
 * class through class_ref, and each method or field ID is looked up once on first use and then
 * reused from a static field. CLCashPay also registers callbacks so Java code can reach a C#
 * override of its CashVerModes getter and setter.
 */
using System;
using Android.Runtime;
using _Java = global::Java;

namespace Com.Jalrania.Android.Sdk {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLCardScheme", DoNotGenerateAcw=true)]
	public sealed class CLCardScheme : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field IDs, one per enum constant; each stays IntPtr.Zero until its property
		/// is first read, then holds the ID for every later read.
		/// </summary>
		static IntPtr AMEX_jfieldId;
		static IntPtr CUP_jfieldId;
		static IntPtr DINERS_jfieldId;
		static IntPtr JCB_jfieldId;
		static IntPtr MAESTRO_jfieldId;
		static IntPtr MASTERCARD_jfieldId;
		static IntPtr PRIVATE_jfieldId;
		static IntPtr VISA_jfieldId;
		/// <summary>
		/// Global class reference filled in by JNIEnv.FindClass on the first class_ref read; the
		/// member lookups and the ThresholdClass override all rely on it.
		/// </summary>
		internal static IntPtr java_class_handle;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/field[@name='AMEX']"
		[global::Android.Runtime.Register ("AMEX")]
		public static Com.Jalrania.Android.Sdk.CLCardScheme Amex {
			get {
				// The field ID is resolved by name and type signature only on the first read; if
				// the Java enum lacked a constant of that exact name and type, this lookup would
				// fail.
				if (AMEX_jfieldId == IntPtr.Zero)
					AMEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMEX", "Lcom/jalrania/android/sdk/CLCardScheme;");
				// Reads the static field and wraps the returned local reference; TransferLocalRef
				// hands that reference to the wrapper, so no separate DeleteLocalRef is needed
				// here.
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLCardScheme> (JNIEnv.GetStaticObjectField (class_ref, AMEX_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/field[@name='CUP']"
		[global::Android.Runtime.Register ("CUP")]
		public static Com.Jalrania.Android.Sdk.CLCardScheme Cup {
			get {
				// Same lazy lookup as Amex, keyed on the Java constant name "CUP" rather than the
				// C# property name.
				if (CUP_jfieldId == IntPtr.Zero)
					CUP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CUP", "Lcom/jalrania/android/sdk/CLCardScheme;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLCardScheme> (JNIEnv.GetStaticObjectField (class_ref, CUP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/field[@name='DINERS']"
		[global::Android.Runtime.Register ("DINERS")]
		public static Com.Jalrania.Android.Sdk.CLCardScheme Diners {
			get {
				// The Java name "DINERS" and the C# name Diners differ only in case; JNI lookups
				// are case-sensitive, so the string must match the Java field exactly.
				if (DINERS_jfieldId == IntPtr.Zero)
					DINERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DINERS", "Lcom/jalrania/android/sdk/CLCardScheme;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLCardScheme> (JNIEnv.GetStaticObjectField (class_ref, DINERS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/field[@name='JCB']"
		[global::Android.Runtime.Register ("JCB")]
		public static Com.Jalrania.Android.Sdk.CLCardScheme Jcb {
			get {
				if (JCB_jfieldId == IntPtr.Zero)
					JCB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JCB", "Lcom/jalrania/android/sdk/CLCardScheme;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLCardScheme> (JNIEnv.GetStaticObjectField (class_ref, JCB_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/field[@name='MAESTRO']"
		[global::Android.Runtime.Register ("MAESTRO")]
		public static Com.Jalrania.Android.Sdk.CLCardScheme Maestro {
			get {
				// A new Java field read happens on every access; only the field ID is cached, not
				// the returned wrapper.
				if (MAESTRO_jfieldId == IntPtr.Zero)
					MAESTRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAESTRO", "Lcom/jalrania/android/sdk/CLCardScheme;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLCardScheme> (JNIEnv.GetStaticObjectField (class_ref, MAESTRO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/field[@name='MASTERCARD']"
		[global::Android.Runtime.Register ("MASTERCARD")]
		public static Com.Jalrania.Android.Sdk.CLCardScheme Mastercard {
			get {
				if (MASTERCARD_jfieldId == IntPtr.Zero)
					MASTERCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MASTERCARD", "Lcom/jalrania/android/sdk/CLCardScheme;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLCardScheme> (JNIEnv.GetStaticObjectField (class_ref, MASTERCARD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/field[@name='PRIVATE']"
		[global::Android.Runtime.Register ("PRIVATE")]
		public static Com.Jalrania.Android.Sdk.CLCardScheme Private {
			get {
				// The C# property is named Private after the Java constant "PRIVATE", which is the
				// name used in the JNI lookup.
				if (PRIVATE_jfieldId == IntPtr.Zero)
					PRIVATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRIVATE", "Lcom/jalrania/android/sdk/CLCardScheme;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLCardScheme> (JNIEnv.GetStaticObjectField (class_ref, PRIVATE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/field[@name='VISA']"
		[global::Android.Runtime.Register ("VISA")]
		public static Com.Jalrania.Android.Sdk.CLCardScheme Visa {
			get {
				if (VISA_jfieldId == IntPtr.Zero)
					VISA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISA", "Lcom/jalrania/android/sdk/CLCardScheme;");
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLCardScheme> (JNIEnv.GetStaticObjectField (class_ref, VISA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Passing java_class_handle by ref lets FindClass return the stored handle after the first
		/// call instead of searching for the class again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/CLCardScheme", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses ThresholdClass together with ThresholdType to decide which Java class a
		/// call should be bound to; here both point at this enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLCardScheme); }
		}

		/// <summary>
		/// Called by the runtime when it wraps an existing Java enum object; there is no public
		/// constructor, because enum instances come only from the Java side.
		/// </summary>
		internal CLCardScheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The method ID is shared by all instances and resolved on the first call of the getter.
		/// </summary>
		static IntPtr id_getAdditionalInfo;
		public string AdditionalInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/method[@name='getAdditionalInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdditionalInfo", "()Ljava/lang/String;", "GetGetAdditionalInfoHandler")]
			get {
				if (id_getAdditionalInfo == IntPtr.Zero)
					id_getAdditionalInfo = JNIEnv.GetMethodID (class_ref, "getAdditionalInfo", "()Ljava/lang/String;");
				// Calls the Java getter on this object's Handle and converts the returned
				// java.lang.String into a C# string, releasing the local reference through
				// TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdditionalInfo), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Like AdditionalInfo, this getter is a plain instance call with no subclass branch,
		/// because the sealed class cannot be extended in C#.
		/// </summary>
		static IntPtr id_getAppIdentifier;
		public string AppIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/method[@name='getAppIdentifier' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppIdentifier", "()Ljava/lang/String;", "GetGetAppIdentifierHandler")]
			get {
				if (id_getAppIdentifier == IntPtr.Zero)
					id_getAppIdentifier = JNIEnv.GetMethodID (class_ref, "getAppIdentifier", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppIdentifier), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Resolved lazily in the same way; the property name follows the Java getter
		/// getDescriptionalName as it stands.
		/// </summary>
		static IntPtr id_getDescriptionalName;
		public string DescriptionalName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/method[@name='getDescriptionalName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDescriptionalName", "()Ljava/lang/String;", "GetGetDescriptionalNameHandler")]
			get {
				if (id_getDescriptionalName == IntPtr.Zero)
					id_getDescriptionalName = JNIEnv.GetMethodID (class_ref, "getDescriptionalName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescriptionalName), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Static method ID for getCardSchemeByString, looked up through GetStaticMethodID because
		/// the Java method belongs to the class, not an instance.
		/// </summary>
		static IntPtr id_getCardSchemeByString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/method[@name='getCardSchemeByString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getCardSchemeByString", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/CLCardScheme;", "")]
		public unsafe static global::Com.Jalrania.Android.Sdk.CLCardScheme GetCardSchemeByString (string schemeString)
		{
			if (id_getCardSchemeByString_Ljava_lang_String_ == IntPtr.Zero)
				id_getCardSchemeByString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getCardSchemeByString", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/CLCardScheme;");
			// Creates a Java string from the C# argument; this local reference must be released by
			// this method, which the finally block does.
			IntPtr native_schemeString = JNIEnv.NewString (schemeString);
			try {
				// A one-slot argument array on the stack holds the Java string handle for the JNI
				// call, so no heap allocation is made for it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_schemeString);
				// The static call returns a local reference to a CLCardScheme object, which
				// GetObject wraps and takes ownership of.
				global::Com.Jalrania.Android.Sdk.CLCardScheme __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCardSchemeByString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even when the Java call throws, so the Java string made for the argument is
				// freed on both success and failure paths.
				JNIEnv.DeleteLocalRef (native_schemeString);
			}
		}



		/// <summary>
		/// Method ID for the enum's static valueOf, which in Java matches the exact constant name,
		/// such as "VISA", and throws for names that match no constant.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/CLCardScheme;", "")]
		public unsafe static global::Com.Jalrania.Android.Sdk.CLCardScheme ValueOf (string name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/CLCardScheme;");
			// As in GetCardSchemeByString, the argument is turned into a Java string whose local
			// reference is freed in the finally block below.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				global::Com.Jalrania.Android.Sdk.CLCardScheme __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardScheme> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}



		/// <summary>
		/// Method ID for the enum's static values, which in Java returns a new array holding every
		/// constant in declaration order.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLCardScheme']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/jalrania/android/sdk/CLCardScheme;", "")]
		public static global::Com.Jalrania.Android.Sdk.CLCardScheme[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/CLCardScheme;");
			// JNIEnv.GetArray copies the returned Java array into a C# CLCardScheme array,
			// wrapping each element and releasing the array's local reference.
			return (Com.Jalrania.Android.Sdk.CLCardScheme[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Jalrania.Android.Sdk.CLCardScheme));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCashPay']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLCashPay", DoNotGenerateAcw=true)]
	public class CLCashPay : global::Com.Jalrania.Android.Sdk.CLBasePayment {
		/// <summary>
		/// Handle of the Java CLCashPay class, kept apart from the base class handle so class_ref
		/// resolves this subclass and not CLBasePayment.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/CLCashPay", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLCashPay); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; subclasses chain to it when they
		/// need to supply a handle themselves.
		/// </summary>
		protected CLCashPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the Java no-argument constructor, resolved only on the path that
		/// creates a plain CLCashPay.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCashPay']/constructor[@name='CLCashPay' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CLCashPay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the managed object is being attached to a Java object
			// that already exists, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass has its own Java peer class, so the instance is created from the
			// runtime type with the "()V" signature instead of from the CLCashPay constructor ID.
			if (GetType () != typeof (CLCashPay)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into StartCreateInstance and FinishCreateInstance so that
				// SetHandle links this wrapper to the Java object before the Java constructor body
				// runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only reached when the runtime type is exactly CLCashPay, so the cached CLCashPay
			// constructor ID is the right one to use.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above and held in
			// Handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate cached for the getCashVerModes callback; the Register attribute on the getter
		/// names GetGetCashVerModesHandler, which builds it.
		/// </summary>
		static Delegate cb_getCashVerModes;
#pragma warning disable 0169
		static Delegate GetGetCashVerModesHandler ()
		{
			if (cb_getCashVerModes == null)
				cb_getCashVerModes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCashVerModes);
			return cb_getCashVerModes;
		}

		/// <summary>
		/// Entry point for Java calls to getCashVerModes on a Java object whose wrapper is a C#
		/// subclass.
		/// </summary>
		static IntPtr n_GetCashVerModes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is owned by the JNI caller; the wrapper
			// must not delete it.
			global::Com.Jalrania.Android.Sdk.CLCashPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCashPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the C# property, which may be overridden, and converts the managed list into a
			// new Java list handed back to Java as a local reference.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.CashVerModes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cached for the setCashVerModes callback, created by
		/// GetSetCashVerModes_Ljava_util_List_Handler on first request.
		/// </summary>
		static Delegate cb_setCashVerModes_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetCashVerModes_Ljava_util_List_Handler ()
		{
			if (cb_setCashVerModes_Ljava_util_List_ == null)
				cb_setCashVerModes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCashVerModes_Ljava_util_List_);
			return cb_setCashVerModes_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java calls to setCashVerModes; the incoming list handle is converted and
		/// passed to the C# setter.
		/// </summary>
		static void n_SetCashVerModes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cashVerModes)
		{
			global::Com.Jalrania.Android.Sdk.CLCashPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCashPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle wraps the Java list without taking ownership, since the reference
			// belongs to the caller of the callback.
			global::System.Collections.Generic.IList<string> value = global::Android.Runtime.JavaList<string>.FromJniHandle (native_cashVerModes, JniHandleOwnership.DoNotTransfer)!;
			__this.CashVerModes = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the getter and setter, each resolved on the first use of its own
		/// accessor.
		/// </summary>
		static IntPtr id_getCashVerModes;
		static IntPtr id_setCashVerModes_Ljava_util_List_;
		public virtual unsafe global::System.Collections.Generic.IList<string> CashVerModes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCashPay']/method[@name='getCashVerModes' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCashVerModes", "()Ljava/util/List;", "GetGetCashVerModesHandler")]
			get {
				if (id_getCashVerModes == IntPtr.Zero)
					id_getCashVerModes = JNIEnv.GetMethodID (class_ref, "getCashVerModes", "()Ljava/util/List;");
				// For an exact CLCashPay a virtual call is made; for a C# subclass a non-virtual
				// call on ThresholdClass reaches the Java base method, since a virtual call could
				// be routed back into a C# override through n_GetCashVerModes and recurse.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCashVerModes), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCashVerModes", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCashPay']/method[@name='setCashVerModes' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("setCashVerModes", "(Ljava/util/List;)V", "GetSetCashVerModes_Ljava_util_List_Handler")]
			set {
				// The setter resolves its own method ID lazily, like the getter.
				if (id_setCashVerModes_Ljava_util_List_ == IntPtr.Zero)
					id_setCashVerModes_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setCashVerModes", "(Ljava/util/List;)V");
				// Builds a Java list from the C# list; the returned local reference belongs to
				// this accessor and is deleted in the finally block.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same dispatch rule as the getter: virtual call for an exact CLCashPay,
					// non-virtual call on ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCashVerModes_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCashVerModes", "(Ljava/util/List;)V"), __args);
				} finally {
					// Frees the Java list made for the argument whether or not the Java setter
					// threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCreditPay']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLCreditPay", DoNotGenerateAcw=true)]
	public class CLCreditPay : global::Com.Jalrania.Android.Sdk.CLRegularPay {
		/// <summary>
		/// Class handle for the Java CLCreditPay, cached separately from CLRegularPay so lookups in
		/// this class resolve the subclass.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/CLCreditPay", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLCreditPay); }
		}

		/// <summary>
		/// Wraps an existing Java object; chains to CLRegularPay, which passes the handle on.
		/// </summary>
		protected CLCreditPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCreditPay']/constructor[@name='CLCreditPay' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CLCreditPay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass of CLCreditPay is created from its own Java peer type; an exact
			// CLCreditPay goes through the cached constructor ID below.
			if (GetType () != typeof (CLCreditPay)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Constructor ID for the Java constructor that takes a java.util.Set of CLCardScheme
		/// values.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_Set_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCreditPay']/constructor[@name='CLCreditPay' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.jalrania.android.sdk.CLCardScheme&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Set;)V", "")]
		public unsafe CLCreditPay (global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.CLCardScheme> validCardSchemes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the C# collection into a Java Set local reference before any branch runs,
			// so both creation paths can pass it and the finally block can release it.
			IntPtr native_validCardSchemes = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLCardScheme>.ToLocalJniHandle (validCardSchemes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_validCardSchemes);
				// Subclass path: the set is passed through the same argument array to the peer
				// type's constructor with the matching "(Ljava/util/Set;)V" signature.
				if (GetType () != typeof (CLCreditPay)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Set;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Set;)V", __args);
					return;
				}

				// Exact-type path: the set constructor ID is looked up once and reused for later
				// CLCreditPay instances.
				if (id_ctor_Ljava_util_Set_ == IntPtr.Zero)
					id_ctor_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Set;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Set_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Set_, __args);
			} finally {
				// Releases the Java set made from validCardSchemes on every exit, including the
				// early return from the subclass branch and any exception.
				JNIEnv.DeleteLocalRef (native_validCardSchemes);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLDebitPay']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLDebitPay", DoNotGenerateAcw=true)]
	public class CLDebitPay : global::Com.Jalrania.Android.Sdk.CLRegularPay {
		/// <summary>
		/// Class handle for the Java CLDebitPay; the class mirrors CLCreditPay but binds a
		/// different Java class.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/CLDebitPay", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLDebitPay); }
		}

		protected CLDebitPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLDebitPay']/constructor[@name='CLDebitPay' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CLDebitPay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// As in the other wrappers, a C# subclass is built from its Java peer type instead of
			// from the CLDebitPay constructor ID.
			if (GetType () != typeof (CLDebitPay)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Constructor ID for the CLDebitPay constructor that accepts a set of CLCardScheme values.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_Set_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLDebitPay']/constructor[@name='CLDebitPay' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.jalrania.android.sdk.CLCardScheme&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Set;)V", "")]
		public unsafe CLDebitPay (global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.CLCardScheme> validCardSchemes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java Set made here is owned by this constructor until the finally block deletes
			// it.
			IntPtr native_validCardSchemes = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLCardScheme>.ToLocalJniHandle (validCardSchemes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_validCardSchemes);
				if (GetType () != typeof (CLDebitPay)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Set;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Set;)V", __args);
					return;
				}

				if (id_ctor_Ljava_util_Set_ == IntPtr.Zero)
					id_ctor_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Set;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Set_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Set_, __args);
			} finally {
				// Runs on the subclass return path, the exact-type path and on exceptions, so the
				// set's local reference never outlives the constructor.
				JNIEnv.DeleteLocalRef (native_validCardSchemes);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLDimoPay']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLDimoPay", DoNotGenerateAcw=true)]
	public class CLDimoPay : global::Com.Jalrania.Android.Sdk.CLBasePayment {
		/// <summary>
		/// Class handle for the Java CLDimoPay, which derives from CLBasePayment directly and has
		/// only the no-argument constructor here.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/CLDimoPay", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLDimoPay); }
		}

		protected CLDimoPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLDimoPay']/constructor[@name='CLDimoPay' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CLDimoPay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Subclass check: a C# type derived from CLDimoPay needs its own Java peer, so
			// creation goes through the runtime type.
			if (GetType () != typeof (CLDimoPay)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction of the exact CLDimoPay by running the Java no-argument
			// constructor on the allocated object.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
