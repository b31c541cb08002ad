/*
 * Exposes a Java object's values to managed code as properties, with each getter and setter
 * forwarding to the matching Java method through JNI. Method IDs are looked up once against
 * class_ref and cached in static id_ fields. The ThresholdType test picks a virtual call when the
 * instance is exactly this binding type, and a non-virtual call on ThresholdClass when it is a
 * managed subclass. The static Get...Handler methods, named in each Register attribute, build and
 * cache delegates that let Java call the n_ methods, which find the managed wrapper and run the
 * virtual property, so a managed override is reached from Java too. Strings cross as new Java
 * strings, lists through JavaList<T>, and other objects by their existing handles.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean {

	public partial class JSONServiceDTO : global::Java.Lang.Object {

		/// <summary>
		/// String property that keeps no value on the managed side: the getter returns a .NET
		/// string made from the Java result, and each assignment builds a new Java string and
		/// passes it to setAuthCode.
		/// </summary>
		public virtual unsafe string AuthCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getAuthCode' and count(parameter)=0]"
			[Register ("getAuthCode", "()Ljava/lang/String;", "GetGetAuthCodeHandler")]
			get {
				// The getter's method ID is fetched only on first use; IntPtr.Zero marks it as not
				// yet looked up, so every later get reuses the cached ID.
				if (id_getAuthCode == IntPtr.Zero)
					id_getAuthCode = JNIEnv.GetMethodID (class_ref, "getAuthCode", "()Ljava/lang/String;");
				// For the exact binding type a normal virtual call lets Java dispatch. For a
				// managed subclass the call goes non-virtually to ThresholdClass's own method, so
				// an override that calls base reaches the Java implementation instead of being
				// sent back into itself. TransferLocalRef lets GetString release the returned
				// local reference after reading it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAuthCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setAuthCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAuthCode", "(Ljava/lang/String;)V", "GetSetAuthCode_Ljava_lang_String_Handler")]
			set {
				// The setter keeps its own cached ID, separate from the getter's, and looks it up
				// with the parameter signature so only the one-string overload matches.
				if (id_setAuthCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setAuthCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAuthCode", "(Ljava/lang/String;)V");
				// NewString creates a Java string plus a local reference that this setter owns;
				// the finally block below frees it whether or not the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JValue slot on the stack carries the single argument; it is valid only
					// inside this call, which is why the property is declared unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same dispatch choice as the getter, so a managed subclass's setter override
					// that calls base does not loop back into itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAuthCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAuthCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Without this delete, setting many values within one native frame, for
					// example in a loop run from a Java callback, would keep every string
					// reference alive until that frame returned.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Supplies the delegate named in the Register attribute of the AuthorisationResponseCode
		/// getter, so Java can reach a managed override of getAuthorisationResponseCode.
		/// </summary>
		static Delegate GetGetAuthorisationResponseCodeHandler ()
		{
			// The delegate is built once and held in a static field, which also keeps it from
			// being collected while native code may still call it; JNINativeWrapper.CreateDelegate
			// wraps the method so managed exceptions are handled before control returns to Java.
			if (cb_getAuthorisationResponseCode == null)
				cb_getAuthorisationResponseCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthorisationResponseCode);
			return cb_getAuthorisationResponseCode;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object; it reads the managed
		/// property and hands back a new Java string local reference for the JNI caller to take
		/// over.
		/// </summary>
		static IntPtr n_GetAuthorisationResponseCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to the Java object belongs to the caller;
			// GetObject finds or creates the managed wrapper without deleting that reference.
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property is virtual, so an override in a managed subclass runs here rather than
			// the base getter.
			return JNIEnv.NewString (__this.AuthorisationResponseCode);
		}

		/// <summary>
		/// Setter counterpart: its delegate takes the Java string as a third pointer and returns
		/// nothing.
		/// </summary>
		static Delegate GetSetAuthorisationResponseCode_Ljava_lang_String_Handler ()
		{
			if (cb_setAuthorisationResponseCode_Ljava_lang_String_ == null)
				cb_setAuthorisationResponseCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAuthorisationResponseCode_Ljava_lang_String_);
			return cb_setAuthorisationResponseCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to .NET and assigns it through the virtual property,
		/// so a managed override sees the value first, and its base call forwards it to Java.
		/// </summary>
		static void n_SetAuthorisationResponseCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authorisationResponseCode)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is borrowed from the caller, so it is read here but not
			// freed.
			string authorisationResponseCode = JNIEnv.GetString (native_authorisationResponseCode, JniHandleOwnership.DoNotTransfer);
			__this.AuthorisationResponseCode = authorisationResponseCode;
		}

		/// <summary>
		/// Same string getter and setter pattern as AuthCode, bound to getAuthorisationResponseCode
		/// and setAuthorisationResponseCode.
		/// </summary>
		public virtual unsafe string AuthorisationResponseCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getAuthorisationResponseCode' and count(parameter)=0]"
			[Register ("getAuthorisationResponseCode", "()Ljava/lang/String;", "GetGetAuthorisationResponseCodeHandler")]
			get {
				if (id_getAuthorisationResponseCode == IntPtr.Zero)
					id_getAuthorisationResponseCode = JNIEnv.GetMethodID (class_ref, "getAuthorisationResponseCode", "()Ljava/lang/String;");
				// The subclass branch calls GetMethodID on ThresholdClass on every get instead of
				// using the cached field, so each access through a subclass costs one extra
				// lookup.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAuthorisationResponseCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorisationResponseCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setAuthorisationResponseCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAuthorisationResponseCode", "(Ljava/lang/String;)V", "GetSetAuthorisationResponseCode_Ljava_lang_String_Handler")]
			set {
				if (id_setAuthorisationResponseCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setAuthorisationResponseCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAuthorisationResponseCode", "(Ljava/lang/String;)V");
				// A new Java string is made on each assignment; its local reference is released in
				// the finally block even if the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Virtual call for the exact type, non-virtual call for subclasses, matching
					// the getter's rule.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAuthorisationResponseCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAuthorisationResponseCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler for the object-valued Awss3Token getter, cached the same way as the string
		/// handlers.
		/// </summary>
		static Delegate GetGetAwss3TokenHandler ()
		{
			if (cb_getAwss3Token == null)
				cb_getAwss3Token = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAwss3Token);
			return cb_getAwss3Token;
		}

		/// <summary>
		/// Unlike the string callbacks, nothing is converted: ToLocalJniHandle returns a new local
		/// reference to the Java object that already backs the managed value.
		/// </summary>
		static IntPtr n_GetAwss3Token (IntPtr jnienv, IntPtr native__this)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Awss3Token);
		}

		/// <summary>
		/// Handler whose name encodes the CLAWSS3Token parameter type, matching the name given in
		/// the setter's Register attribute.
		/// </summary>
		static Delegate GetSetAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_Handler ()
		{
			if (cb_setAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ == null)
				cb_setAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_);
			return cb_setAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
		}

		static void n_SetAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ (IntPtr jnienv, IntPtr native__this, IntPtr native_awss3Token)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming reference is wrapped as a CLAWSS3Token without taking ownership; when
			// that Java object already has a managed wrapper, GetObject returns the existing one.
			global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token awss3Token = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLAWSS3Token> (native_awss3Token, JniHandleOwnership.DoNotTransfer);
			__this.Awss3Token = awss3Token;
		}

		/// <summary>
		/// Object-valued property: the getter wraps whatever Java object getAwss3Token returns, and
		/// the setter passes the value's own handle, so managed and Java code work on one shared
		/// object and changes to it are seen on both sides.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token Awss3Token {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getAwss3Token' and count(parameter)=0]"
			[Register ("getAwss3Token", "()Lcom/jalrania/android/sdk/model/CLAWSS3Token;", "GetGetAwss3TokenHandler")]
			get {
				if (id_getAwss3Token == IntPtr.Zero)
					id_getAwss3Token = JNIEnv.GetMethodID (class_ref, "getAwss3Token", "()Lcom/jalrania/android/sdk/model/CLAWSS3Token;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLAWSS3Token> (JNIEnv.CallObjectMethod  (Handle, id_getAwss3Token), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLAWSS3Token> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAwss3Token", "()Lcom/jalrania/android/sdk/model/CLAWSS3Token;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setAwss3Token' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.model.CLAWSS3Token']]"
			[Register ("setAwss3Token", "(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V", "GetSetAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_Handler")]
			set {
				if (id_setAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ == IntPtr.Zero)
					id_setAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ = JNIEnv.GetMethodID (class_ref, "setAwss3Token", "(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V");
				// No local reference is created for an object argument because JValue carries the
				// value's existing handle, so this setter needs no try/finally, unlike the string
				// setters.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAwss3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAwss3Token", "(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V"), __args);
			}
		}

		/// <summary>
		/// Handler for the BankSetting getter; the delegate is created on first request and reused.
		/// </summary>
		static Delegate GetGetBankSettingHandler ()
		{
			if (cb_getBankSetting == null)
				cb_getBankSetting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBankSetting);
			return cb_getBankSetting;
		}

		/// <summary>
		/// Returns a new local reference to the Java object behind the managed BankSetting value.
		/// </summary>
		static IntPtr n_GetBankSetting (IntPtr jnienv, IntPtr native__this)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BankSetting);
		}

		/// <summary>
		/// Handler whose name encodes the CLBankSetting parameter type, matching the setter's
		/// Register attribute.
		/// </summary>
		static Delegate GetSetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_Handler ()
		{
			if (cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ == null)
				cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_);
			return cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
		}

		static void n_SetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankSetting)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed argument without owning it and assigns through the virtual
			// property, as the Awss3Token callback does.
			global::Com.Jalrania.Android.Sdk.Model.CLBankSetting bankSetting = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLBankSetting> (native_bankSetting, JniHandleOwnership.DoNotTransfer);
			__this.BankSetting = bankSetting;
		}

		/// <summary>
		/// Same object-handle pattern as Awss3Token, bound to getBankSetting and setBankSetting
		/// with CLBankSetting values.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLBankSetting BankSetting {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getBankSetting' and count(parameter)=0]"
			[Register ("getBankSetting", "()Lcom/jalrania/android/sdk/model/CLBankSetting;", "GetGetBankSettingHandler")]
			get {
				if (id_getBankSetting == IntPtr.Zero)
					id_getBankSetting = JNIEnv.GetMethodID (class_ref, "getBankSetting", "()Lcom/jalrania/android/sdk/model/CLBankSetting;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLBankSetting> (JNIEnv.CallObjectMethod  (Handle, id_getBankSetting), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLBankSetting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBankSetting", "()Lcom/jalrania/android/sdk/model/CLBankSetting;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setBankSetting' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.model.CLBankSetting']]"
			[Register ("setBankSetting", "(Lcom/jalrania/android/sdk/model/CLBankSetting;)V", "GetSetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_Handler")]
			set {
				if (id_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ == IntPtr.Zero)
					id_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ = JNIEnv.GetMethodID (class_ref, "setBankSetting", "(Lcom/jalrania/android/sdk/model/CLBankSetting;)V");
				// The argument travels by its existing handle, so nothing needs deleting after the
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBankSetting", "(Lcom/jalrania/android/sdk/model/CLBankSetting;)V"), __args);
			}
		}

		/// <summary>
		/// Only a getter handler exists for BillDetail because the property has no setter.
		/// </summary>
		static Delegate GetGetBillDetailHandler ()
		{
			if (cb_getBillDetail == null)
				cb_getBillDetail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillDetail);
			return cb_getBillDetail;
		}

		/// <summary>
		/// Returns a new local reference to the Java CLBillList behind the managed BillDetail
		/// value.
		/// </summary>
		static IntPtr n_GetBillDetail (IntPtr jnienv, IntPtr native__this)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BillDetail);
		}

		/// <summary>
		/// Read-only property backed by getBillDetail; its value has the same CLBillList type as
		/// the elements of BillList, and it can be replaced only from the Java side.
		/// </summary>
		public virtual global::Com.Jalrania.Android.Sdk.Model.CLBillList BillDetail {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getBillDetail' and count(parameter)=0]"
			[Register ("getBillDetail", "()Lcom/jalrania/android/sdk/model/CLBillList;", "GetGetBillDetailHandler")]
			get {
				if (id_getBillDetail == IntPtr.Zero)
					id_getBillDetail = JNIEnv.GetMethodID (class_ref, "getBillDetail", "()Lcom/jalrania/android/sdk/model/CLBillList;");
				// The returned object reference is given to GetObject with TransferLocalRef, which
				// wraps it and releases the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLBillList> (JNIEnv.CallObjectMethod  (Handle, id_getBillDetail), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLBillList> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBillDetail", "()Lcom/jalrania/android/sdk/model/CLBillList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the BillID getter, created on first request and reused.
		/// </summary>
		static Delegate GetGetBillIDHandler ()
		{
			if (cb_getBillID == null)
				cb_getBillID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillID);
			return cb_getBillID;
		}

		/// <summary>
		/// As with the other string callbacks, the managed string is turned into a new Java string
		/// for the caller.
		/// </summary>
		static IntPtr n_GetBillID (IntPtr jnienv, IntPtr native__this)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BillID);
		}

		static Delegate GetSetBillID_Ljava_lang_String_Handler ()
		{
			if (cb_setBillID_Ljava_lang_String_ == null)
				cb_setBillID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBillID_Ljava_lang_String_);
			return cb_setBillID_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the borrowed Java string and assigns it through the virtual BillID property.
		/// </summary>
		static void n_SetBillID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_billID)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string billID = JNIEnv.GetString (native_billID, JniHandleOwnership.DoNotTransfer);
			__this.BillID = billID;
		}

		/// <summary>
		/// String property with the same pattern as AuthCode, bound to getBillID and setBillID.
		/// </summary>
		public virtual unsafe string BillID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getBillID' and count(parameter)=0]"
			[Register ("getBillID", "()Ljava/lang/String;", "GetGetBillIDHandler")]
			get {
				if (id_getBillID == IntPtr.Zero)
					id_getBillID = JNIEnv.GetMethodID (class_ref, "getBillID", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBillID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBillID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setBillID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBillID", "(Ljava/lang/String;)V", "GetSetBillID_Ljava_lang_String_Handler")]
			set {
				if (id_setBillID_Ljava_lang_String_ == IntPtr.Zero)
					id_setBillID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBillID", "(Ljava/lang/String;)V");
				// The local reference made here is released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBillID_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBillID", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler for the BillList getter; the property has no setter, so this is its only
		/// handler.
		/// </summary>
		static Delegate GetGetBillListHandler ()
		{
			if (cb_getBillList == null)
				cb_getBillList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillList);
			return cb_getBillList;
		}

		/// <summary>
		/// Called from Java when getBillList is dispatched to managed code, including to an
		/// override in a managed subclass.
		/// </summary>
		static IntPtr n_GetBillList (IntPtr jnienv, IntPtr native__this)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<T>.ToLocalJniHandle turns the managed IList back into a Java list reference
			// that the JNI caller takes over.
			return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLBillList>.ToLocalJniHandle (__this.BillList);
		}

		/// <summary>
		/// Read-only list property: the ArrayList returned by getBillList is wrapped by
		/// JavaList&lt;T&gt;.FromJniHandle and exposed as IList&lt;CLBillList&gt;.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLBillList> BillList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getBillList' and count(parameter)=0]"
			[Register ("getBillList", "()Ljava/util/ArrayList;", "GetGetBillListHandler")]
			get {
				// The JNI signature names java.util.ArrayList, so the lookup succeeds only if the
				// Java method's declared return type is exactly ArrayList and not a wider list
				// type.
				if (id_getBillList == IntPtr.Zero)
					id_getBillList = JNIEnv.GetMethodID (class_ref, "getBillList", "()Ljava/util/ArrayList;");
				// TransferLocalRef gives the returned local reference to the list wrapper, which
				// takes it over.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLBillList>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getBillList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLBillList>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBillList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the CVMResults getter, created on first request and reused.
		/// </summary>
		static Delegate GetGetCVMResultsHandler ()
		{
			if (cb_getCVMResults == null)
				cb_getCVMResults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCVMResults);
			return cb_getCVMResults;
		}

		/// <summary>
		/// Converts the managed CVMResults string into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetCVMResults (IntPtr jnienv, IntPtr native__this)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CVMResults);
		}

		static Delegate GetSetCVMResults_Ljava_lang_String_Handler ()
		{
			if (cb_setCVMResults_Ljava_lang_String_ == null)
				cb_setCVMResults_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCVMResults_Ljava_lang_String_);
			return cb_setCVMResults_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the borrowed Java string and assigns it through the virtual CVMResults property.
		/// </summary>
		static void n_SetCVMResults_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cVMResults)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cVMResults = JNIEnv.GetString (native_cVMResults, JniHandleOwnership.DoNotTransfer);
			__this.CVMResults = cVMResults;
		}

		/// <summary>
		/// String property with the same pattern as AuthCode and BillID, bound to getCVMResults and
		/// setCVMResults.
		/// </summary>
		public virtual unsafe string CVMResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getCVMResults' and count(parameter)=0]"
			[Register ("getCVMResults", "()Ljava/lang/String;", "GetGetCVMResultsHandler")]
			get {
				if (id_getCVMResults == IntPtr.Zero)
					id_getCVMResults = JNIEnv.GetMethodID (class_ref, "getCVMResults", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCVMResults), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCVMResults", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setCVMResults' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCVMResults", "(Ljava/lang/String;)V", "GetSetCVMResults_Ljava_lang_String_Handler")]
			set {
				if (id_setCVMResults_Ljava_lang_String_ == IntPtr.Zero)
					id_setCVMResults_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCVMResults", "(Ljava/lang/String;)V");
				// A fresh Java string is made for each assignment and its local reference freed in
				// the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCVMResults_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCVMResults", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler for the CanSettle getter, created on first request and reused.
		/// </summary>
		static Delegate GetGetCanSettleHandler ()
		{
			if (cb_getCanSettle == null)
				cb_getCanSettle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCanSettle);
			return cb_getCanSettle;
		}

		/// <summary>
		/// CanSettle holds a java.lang.Boolean object, so this callback returns a local reference
		/// to that object rather than a string or a primitive value.
		/// </summary>
		static IntPtr n_GetCanSettle (IntPtr jnienv, IntPtr native__this)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CanSettle);
		}

		static Delegate GetSetCanSettle_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setCanSettle_Ljava_lang_Boolean_ == null)
				cb_setCanSettle_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCanSettle_Ljava_lang_Boolean_);
			return cb_setCanSettle_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Handles assignments coming from Java, including ones that pass a null Boolean.
		/// </summary>
		static void n_SetCanSettle_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canSettle)
		{
			JSONServiceDTO __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as Java.Lang.Boolean without taking ownership; a null Java
			// reference comes through as null.
			global::Java.Lang.Boolean canSettle = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_canSettle, JniHandleOwnership.DoNotTransfer);
			__this.CanSettle = canSettle;
		}

		/// <summary>
		/// Boxed Boolean rather than bool, so the value can be true, false or null, and callers
		/// reading it as a bool must handle null first; the setter takes the same boxed type.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean CanSettle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getCanSettle' and count(parameter)=0]"
			[Register ("getCanSettle", "()Ljava/lang/Boolean;", "GetGetCanSettleHandler")]
			get {
				if (id_getCanSettle == IntPtr.Zero)
					id_getCanSettle = JNIEnv.GetMethodID (class_ref, "getCanSettle", "()Ljava/lang/Boolean;");
				// GetObject turns a null result from getCanSettle into a null Java.Lang.Boolean,
				// which is how a missing value reaches managed code.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_getCanSettle), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCanSettle", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setCanSettle' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setCanSettle", "(Ljava/lang/Boolean;)V", "GetSetCanSettle_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setCanSettle_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setCanSettle_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setCanSettle", "(Ljava/lang/Boolean;)V");
				// Like the other object setters, the Boolean is passed by its existing handle, so
				// no local reference is created or deleted.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCanSettle_Ljava_lang_Boolean_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCanSettle", "(Ljava/lang/Boolean;)V"), __args);
			}
		}
	}
}
