/*
 * Binds a Java class and its nested Java enum to .NET through JNI. JSONParameter wraps a Java
 * object built from a ParamList constant and a string, and reads back three string getters.
 * ParamList exposes four enum constants plus valueOf and values. Each member caches its JNI class,
 * method or field ID in a static field on first use and then calls through JNIEnv. Each getter is
 * paired with a handler factory and an n_ callback so Java can call back into a managed subclass
 * that overrides the property.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONParameter']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/JSONParameter", DoNotGenerateAcw=true)]
	public class JSONParameter : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class reference that FindClass stores through the ref argument on the first
		/// lookup, so later reads of class_ref reuse it; "new" hides the base class member of the
		/// same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/JSONParameter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding's Java class begins; the
		/// getters compare GetType() with ThresholdType to choose a virtual or a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JSONParameter); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer decides whether the new
		/// wrapper takes ownership of that reference or leaves it with the caller.
		/// </summary>
		protected JSONParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID, zero until the first direct construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Lcom_jalrania_android_sdk_bean_JSONParameter_ParamList_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONParameter']/constructor[@name='JSONParameter' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONParameter.ParamList'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/jalrania/android/sdk/bean/JSONParameter$ParamList;Ljava/lang/String;)V", "")]
		public unsafe JSONParameter (global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList param, string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference created here; the finally block deletes it
			// whether construction succeeds or throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// Argument order must match the signature: the ParamList constant first, then the
				// string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (param);
				__args [1] = new JValue (native_value);
				// For a managed subclass, the instance is created from the subclass type and the
				// signature string rather than the cached ID, so the subclass's Java counterpart
				// is instantiated, then the method returns early.
				if (GetType () != typeof (JSONParameter)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrania/android/sdk/bean/JSONParameter$ParamList;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrania/android/sdk/bean/JSONParameter$ParamList;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Lcom_jalrania_android_sdk_bean_JSONParameter_ParamList_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_jalrania_android_sdk_bean_JSONParameter_ParamList_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrania/android/sdk/bean/JSONParameter$ParamList;Ljava/lang/String;)V");
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper, which then owns it.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrania_android_sdk_bean_JSONParameter_ParamList_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrania_android_sdk_bean_JSONParameter_ParamList_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Built once by GetGetParamCodeHandler and reused on every later registration.
		/// </summary>
		static Delegate cb_getParamCode;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ParamCode; the runtime asks for this delegate when a
		/// managed subclass overriding ParamCode must be reachable from Java.
		/// </summary>
		static Delegate GetGetParamCodeHandler ()
		{
			if (cb_getParamCode == null)
				cb_getParamCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParamCode);
			return cb_getParamCode;
		}

		/// <summary>
		/// Runs when Java calls getParamCode on a managed subclass: it finds the managed peer
		/// without taking ownership of native__this, reads the possibly overridden ParamCode and
		/// returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetParamCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONParameter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ParamCode);
		}
		#pragma warning restore 0169

		static IntPtr id_getParamCode;
		public virtual unsafe string ParamCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONParameter']/method[@name='getParamCode' and count(parameter)=0]"
			[Register ("getParamCode", "()Ljava/lang/String;", "GetGetParamCodeHandler")]
			get {
				if (id_getParamCode == IntPtr.Zero)
					id_getParamCode = JNIEnv.GetMethodID (class_ref, "getParamCode", "()Ljava/lang/String;");
				// For the exact type a virtual call lets Java dispatch normally; for a subclass a
				// nonvirtual call reaches the Java getParamCode directly, so calling
				// base.ParamCode from an override does not loop back through n_GetParamCode into
				// the same override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getParamCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParamCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same once-built delegate cache as cb_getParamCode, for getParamName.
		/// </summary>
		static Delegate cb_getParamName;
		#pragma warning disable 0169
		static Delegate GetGetParamNameHandler ()
		{
			if (cb_getParamName == null)
				cb_getParamName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParamName);
			return cb_getParamName;
		}

		/// <summary>
		/// Java-to-managed callback for getParamName, built the same way as n_GetParamCode.
		/// </summary>
		static IntPtr n_GetParamName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONParameter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ParamName);
		}
		#pragma warning restore 0169

		static IntPtr id_getParamName;
		public virtual unsafe string ParamName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONParameter']/method[@name='getParamName' and count(parameter)=0]"
			[Register ("getParamName", "()Ljava/lang/String;", "GetGetParamNameHandler")]
			get {
				// Method ID is looked up once; the subclass branch below still calls GetMethodID
				// on each access.
				if (id_getParamName == IntPtr.Zero)
					id_getParamName = JNIEnv.GetMethodID (class_ref, "getParamName", "()Ljava/lang/String;");
				// Same virtual versus nonvirtual choice as ParamCode, for the same reason.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getParamName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParamName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same once-built delegate cache, for getParamValue.
		/// </summary>
		static Delegate cb_getParamValue;
		#pragma warning disable 0169
		static Delegate GetGetParamValueHandler ()
		{
			if (cb_getParamValue == null)
				cb_getParamValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParamValue);
			return cb_getParamValue;
		}

		/// <summary>
		/// Java-to-managed callback for getParamValue; a null property value is passed through
		/// NewString.
		/// </summary>
		static IntPtr n_GetParamValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONParameter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ParamValue);
		}
		#pragma warning restore 0169

		static IntPtr id_getParamValue;
		public virtual unsafe string ParamValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONParameter']/method[@name='getParamValue' and count(parameter)=0]"
			[Register ("getParamValue", "()Ljava/lang/String;", "GetGetParamValueHandler")]
			get {
				if (id_getParamValue == IntPtr.Zero)
					id_getParamValue = JNIEnv.GetMethodID (class_ref, "getParamValue", "()Ljava/lang/String;");
				// Exact type dispatches virtually; a subclass calls the Java getter nonvirtually
				// to avoid re-entering its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getParamValue), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParamValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONParameter.ParamList']"
		[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/JSONParameter$ParamList", DoNotGenerateAcw=true)]
		public sealed class ParamList : global::Java.Lang.Enum {
		
			/// <summary>
			/// Field ID for the Java static field EXPIRY_L1, zero until ExpiryL1 is first read.
			/// </summary>
			static IntPtr EXPIRY_L1_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONParameter.ParamList']/field[@name='EXPIRY_L1']"
			[Register ("EXPIRY_L1")]
			public static global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList ExpiryL1 {
				get {
					if (EXPIRY_L1_jfieldId == IntPtr.Zero)
						EXPIRY_L1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPIRY_L1", "Lcom/jalrania/android/sdk/bean/JSONParameter$ParamList;");
					// The static field is read again on every access; only the field ID is cached.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXPIRY_L1_jfieldId);
					// TransferLocalRef lets the returned wrapper own the local reference from
					// GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		
			/// <summary>
			/// Field ID for EXPIRY_L2, filled on the first read of ExpiryL2.
			/// </summary>
			static IntPtr EXPIRY_L2_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONParameter.ParamList']/field[@name='EXPIRY_L2']"
			[Register ("EXPIRY_L2")]
			public static global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList ExpiryL2 {
				get {
					if (EXPIRY_L2_jfieldId == IntPtr.Zero)
						EXPIRY_L2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPIRY_L2", "Lcom/jalrania/android/sdk/bean/JSONParameter$ParamList;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXPIRY_L2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		
			/// <summary>
			/// Field ID for SHOP_NAME, filled on the first read of ShopName.
			/// </summary>
			static IntPtr SHOP_NAME_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONParameter.ParamList']/field[@name='SHOP_NAME']"
			[Register ("SHOP_NAME")]
			public static global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList ShopName {
				get {
					if (SHOP_NAME_jfieldId == IntPtr.Zero)
						SHOP_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOP_NAME", "Lcom/jalrania/android/sdk/bean/JSONParameter$ParamList;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SHOP_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		
			/// <summary>
			/// Field ID for WALK_IN_MID, filled on the first read of WalkInMid.
			/// </summary>
			static IntPtr WALK_IN_MID_jfieldId;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONParameter.ParamList']/field[@name='WALK_IN_MID']"
			[Register ("WALK_IN_MID")]
			public static global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList WalkInMid {
				get {
					if (WALK_IN_MID_jfieldId == IntPtr.Zero)
						WALK_IN_MID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WALK_IN_MID", "Lcom/jalrania/android/sdk/bean/JSONParameter$ParamList;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WALK_IN_MID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The enum keeps its own class handle; inside ParamList this class_ref hides the outer
			/// one, so its field and method lookups resolve against the enum class and not
			/// JSONParameter.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/JSONParameter$ParamList", ref java_class_handle);
				}
			}
			
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// ThresholdType is this nested type, matching the enum's own class_ref.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (JSONParameter.ParamList); }
			}

			/// <summary>
			/// Internal, so other assemblies get ParamList values only through the static
			/// properties, ValueOf or Values.
			/// </summary>
			internal ParamList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONParameter.ParamList']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/JSONParameter$ParamList;", "")]
			public static unsafe global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList ValueOf (string name)
			{
				// The static method ID is cached on first call; the Java string for name is
				// created fresh on each call.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/JSONParameter$ParamList;");
				// A Java enum's valueOf throws for a name that matches no constant, and the lookup
				// is by exact, case-sensitive constant name, so "EXPIRY_L1" matches while
				// "ExpiryL1" does not.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList __ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// The local reference for name is deleted even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Static method ID for values, cached after the first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONParameter.ParamList']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/jalrania/android/sdk/bean/JSONParameter$ParamList;", "")]
			public static unsafe global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/jalrania/android/sdk/bean/JSONParameter$ParamList;");
				// A Java enum's values returns a new array on each call; GetArray converts it into
				// a managed array of ParamList wrappers, taking ownership of the local array
				// reference.
				return (global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Bean.JSONParameter.ParamList));
			}
		}
	}
}
