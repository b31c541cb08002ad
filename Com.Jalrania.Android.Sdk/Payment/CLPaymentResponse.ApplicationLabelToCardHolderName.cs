/*
 * Exposes a Java payment response's string fields, its bank setting object and its static parcel
 * creator as managed properties, and lets Java call back into managed overrides of them. Each
 * getter or setter resolves its JNI method ID on first use, caches it in a static field, and then
 * calls the Java method. The call is virtual when the object's type equals ThresholdType;
 * otherwise it is made non-virtually on ThresholdClass. The static n_ methods carry calls the
 * other way: Java invokes them through delegates that the Get...Handler methods build once and
 * cache, and they forward to the managed property so an override is honoured. Strings cross the
 * boundary as JNI local references, which are created and released around each call.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment {

	public partial class CLPaymentResponse : global::Com.Jalrania.Android.Sdk.CLResponse {

		/// <summary>
		/// Runs when Java calls getApplicationLabel on the peer of a managed object. It reads the
		/// managed property, which a subclass may override, and returns a new Java string local
		/// reference as the Java method's result.
		/// </summary>
		static IntPtr n_GetApplicationLabel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI environment and the this-reference belong to
			// the Java caller. GetObject finds or wraps the managed instance without taking
			// ownership of either handle.
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApplicationLabel);
		}

		/// <summary>
		/// Builds the setter callback only when the cached field is still null, so every later
		/// request gets the same delegate instance. The static field also keeps that delegate
		/// referenced while the class is loaded. The ApplicationLabel setter's Register attribute
		/// names this method as its handler factory.
		/// </summary>
		static Delegate GetSetApplicationLabel_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationLabel_Ljava_lang_String_ == null)
				cb_setApplicationLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationLabel_Ljava_lang_String_);
			return cb_setApplicationLabel_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles the reverse path for setApplicationLabel. It turns the incoming Java string into
		/// a managed string and assigns it through the virtual property, so an overriding managed
		/// setter receives the call.
		/// </summary>
		static void n_SetApplicationLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationLabel)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string reference is borrowed from the caller, so it is read but not deleted
			// here.
			string value = JNIEnv.GetString (native_applicationLabel, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationLabel = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getApplicationLabel' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setApplicationLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe virtual string ApplicationLabel {
			// Ties this getter to the Java method name and its JNI signature. It also names the
			// factory that supplies the callback Java uses when a managed subclass overrides the
			// property.
			[global::Android.Runtime.Register ("getApplicationLabel", "()Ljava/lang/String;", "GetGetApplicationLabelHandler")]
			get {
				// Resolves the method ID against class_ref only on the first access. Later calls
				// reuse the static field and skip the lookup.
				if (id_getApplicationLabel == IntPtr.Zero)
					id_getApplicationLabel = JNIEnv.GetMethodID (class_ref, "getApplicationLabel", "()Ljava/lang/String;");

				// An exact match with ThresholdType takes the normal virtual JNI call. Any other
				// type, such as a managed subclass, is called non-virtually on ThresholdClass
				// instead. A virtual call would dispatch to the subclass's Java peer, come back
				// into the managed override, and recurse. Example: a subclass whose
				// ApplicationLabel override returns base.ApplicationLabel takes the else branch
				// and reaches the Java base implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplicationLabel), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationLabel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Registers the setter under its Java name and its void, one-String signature, with
			// the matching handler factory for reverse calls.
			[global::Android.Runtime.Register ("setApplicationLabel", "(Ljava/lang/String;)V", "GetSetApplicationLabel_Ljava_lang_String_Handler")]
			set {
				if (id_setApplicationLabel_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationLabel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApplicationLabel", "(Ljava/lang/String;)V");
				// NewString creates a Java local reference that this setter owns. The finally
				// block releases it whether or not the Java call throws, so repeated sets do not
				// fill the local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Reserves a single JNI argument slot on the stack to hold the string
					// reference. The slot is valid only for the duration of this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Uses the same dispatch rule as the getter. In the subclass branch the method
					// ID is looked up on ThresholdClass on every call, because it is not cached.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setApplicationLabel_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationLabel", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Builds and caches the getApprovalCode callback in the same way as the ApplicationLabel
		/// handlers. Each string property below repeats this pattern.
		/// </summary>
		static Delegate GetGetApprovalCodeHandler ()
		{
			if (cb_getApprovalCode == null)
				cb_getApprovalCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApprovalCode);
			return cb_getApprovalCode;
		}

		static IntPtr n_GetApprovalCode (IntPtr jnienv, IntPtr native__this)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new local reference becomes the Java method's return value and is handed over to
			// the caller.
			return JNIEnv.NewString (__this.ApprovalCode);
		}

		static Delegate GetSetApprovalCode_Ljava_lang_String_Handler ()
		{
			if (cb_setApprovalCode_Ljava_lang_String_ == null)
				cb_setApprovalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApprovalCode_Ljava_lang_String_);
			return cb_setApprovalCode_Ljava_lang_String_;
		}

		static void n_SetApprovalCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_approvalCode)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_approvalCode, JniHandleOwnership.DoNotTransfer);
			__this.ApprovalCode = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getApprovalCode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setApprovalCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe virtual string ApprovalCode {
			// Binds this getter to getApprovalCode, whose signature returns a java.lang.String.
			[global::Android.Runtime.Register ("getApprovalCode", "()Ljava/lang/String;", "GetGetApprovalCodeHandler")]
			get {
				// Caches the method ID in a static field, so the lookup happens once per process.
				if (id_getApprovalCode == IntPtr.Zero)
					id_getApprovalCode = JNIEnv.GetMethodID (class_ref, "getApprovalCode", "()Ljava/lang/String;");

				// TransferLocalRef lets GetString take ownership of the returned reference. It
				// reads the Java string and then deletes the reference, so the getter leaves no
				// local reference behind.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApprovalCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApprovalCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setApprovalCode", "(Ljava/lang/String;)V", "GetSetApprovalCode_Ljava_lang_String_Handler")]
			set {
				if (id_setApprovalCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setApprovalCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApprovalCode", "(Ljava/lang/String;)V");
				// Creates the temporary Java copy of the approval code that is passed as the
				// single argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setApprovalCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApprovalCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even if the Java setter throws, so the temporary string reference is
					// always freed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the getter callback for the approved currency code. Java reaches it only through
		/// the handler named in the Register attribute below.
		/// </summary>
		static Delegate GetGetApprovedCurrencyCodeHandler ()
		{
			if (cb_getApprovedCurrencyCode == null)
				cb_getApprovedCurrencyCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApprovedCurrencyCode);
			return cb_getApprovedCurrencyCode;
		}

		static IntPtr n_GetApprovedCurrencyCode (IntPtr jnienv, IntPtr native__this)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed value into a fresh Java string reference for the Java caller.
			return JNIEnv.NewString (__this.ApprovedCurrencyCode);
		}

		static Delegate GetSetApprovedCurrencyCode_Ljava_lang_String_Handler ()
		{
			if (cb_setApprovedCurrencyCode_Ljava_lang_String_ == null)
				cb_setApprovedCurrencyCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApprovedCurrencyCode_Ljava_lang_String_);
			return cb_setApprovedCurrencyCode_Ljava_lang_String_;
		}

		static void n_SetApprovedCurrencyCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_approvedCurrencyCode)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the borrowed Java string and assigns it through the property, which may be
			// overridden.
			string value = JNIEnv.GetString (native_approvedCurrencyCode, JniHandleOwnership.DoNotTransfer);
			__this.ApprovedCurrencyCode = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getApprovedCurrencyCode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setApprovedCurrencyCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe virtual string ApprovedCurrencyCode {
			[global::Android.Runtime.Register ("getApprovedCurrencyCode", "()Ljava/lang/String;", "GetGetApprovedCurrencyCodeHandler")]
			get {
				if (id_getApprovedCurrencyCode == IntPtr.Zero)
					id_getApprovedCurrencyCode = JNIEnv.GetMethodID (class_ref, "getApprovedCurrencyCode", "()Ljava/lang/String;");

				// Uses a virtual call for the exact bound type and a non-virtual call on
				// ThresholdClass otherwise. This keeps a managed override from looping back into
				// itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApprovedCurrencyCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApprovedCurrencyCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setApprovedCurrencyCode", "(Ljava/lang/String;)V", "GetSetApprovedCurrencyCode_Ljava_lang_String_Handler")]
			set {
				if (id_setApprovedCurrencyCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setApprovedCurrencyCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApprovedCurrencyCode", "(Ljava/lang/String;)V");
				// The string reference created here is owned by the setter until the finally block
				// deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setApprovedCurrencyCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApprovedCurrencyCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the getBankName callback once; later requests return the stored delegate.
		/// </summary>
		static Delegate GetGetBankNameHandler ()
		{
			if (cb_getBankName == null)
				cb_getBankName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBankName);
			return cb_getBankName;
		}

		static IntPtr n_GetBankName (IntPtr jnienv, IntPtr native__this)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string local reference built from the managed BankName.
			return JNIEnv.NewString (__this.BankName);
		}

		static Delegate GetSetBankName_Ljava_lang_String_Handler ()
		{
			if (cb_setBankName_Ljava_lang_String_ == null)
				cb_setBankName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBankName_Ljava_lang_String_);
			return cb_setBankName_Ljava_lang_String_;
		}

		static void n_SetBankName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankName)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_bankName, JniHandleOwnership.DoNotTransfer);
			// Assigns through the property rather than a field, so managed overrides of the setter
			// take effect.
			__this.BankName = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getBankName' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setBankName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe virtual string BankName {
			[global::Android.Runtime.Register ("getBankName", "()Ljava/lang/String;", "GetGetBankNameHandler")]
			get {
				if (id_getBankName == IntPtr.Zero)
					id_getBankName = JNIEnv.GetMethodID (class_ref, "getBankName", "()Ljava/lang/String;");

				// The method ID cached in id_getBankName is used only on the virtual branch. The
				// else branch resolves its own ID from ThresholdClass each time.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBankName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBankName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBankName", "(Ljava/lang/String;)V", "GetSetBankName_Ljava_lang_String_Handler")]
			set {
				if (id_setBankName_Ljava_lang_String_ == IntPtr.Zero)
					id_setBankName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBankName", "(Ljava/lang/String;)V");
				// Converts the managed name to a Java string for the call. The reference is
				// released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBankName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBankName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the bank setting getter callback. It returns an object rather than a string, so
		/// the n_ method below differs from the string ones.
		/// </summary>
		static Delegate GetGetBankSettingHandler ()
		{
			if (cb_getBankSetting == null)
				cb_getBankSetting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBankSetting);
			return cb_getBankSetting;
		}

		static IntPtr n_GetBankSetting (IntPtr jnienv, IntPtr native__this)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Java object behind the managed
			// CLBankSetting. No string conversion is involved.
			return JNIEnv.ToLocalJniHandle (__this.BankSetting);
		}

		static Delegate GetSetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_Handler ()
		{
			// The cache field and the delegate carry the model class in their names to match the
			// JNI signature of setBankSetting.
			if (cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ == null)
				cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_);
			return cb_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_;
		}

		static void n_SetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bankSetting)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java object as a managed CLBankSetting without taking ownership
			// of the borrowed reference.
			global::Com.Jalrania.Android.Sdk.Model.CLBankSetting value = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBankSetting> (native_bankSetting, JniHandleOwnership.DoNotTransfer);
			__this.BankSetting = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getBankSetting' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setBankSetting' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.model.CLBankSetting']]"
		public unsafe virtual global::Com.Jalrania.Android.Sdk.Model.CLBankSetting BankSetting {
			// Binds the getter to the Java method whose signature returns a CLBankSetting object.
			[global::Android.Runtime.Register ("getBankSetting", "()Lcom/jalrania/android/sdk/model/CLBankSetting;", "GetGetBankSettingHandler")]
			get {
				if (id_getBankSetting == IntPtr.Zero)
					id_getBankSetting = JNIEnv.GetMethodID (class_ref, "getBankSetting", "()Lcom/jalrania/android/sdk/model/CLBankSetting;");

				// GetObject with TransferLocalRef takes over the returned local reference and
				// gives back the managed wrapper for that Java object.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBankSetting> (JNIEnv.CallObjectMethod  (Handle, id_getBankSetting), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLBankSetting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBankSetting", "()Lcom/jalrania/android/sdk/model/CLBankSetting;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBankSetting", "(Lcom/jalrania/android/sdk/model/CLBankSetting;)V", "GetSetBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_Handler")]
			set {
				if (id_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ == IntPtr.Zero)
					id_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_ = JNIEnv.GetMethodID (class_ref, "setBankSetting", "(Lcom/jalrania/android/sdk/model/CLBankSetting;)V");
				// No temporary reference is created here, unlike in the string setters. The JValue
				// is built from the wrapper's existing Java handle, so there is nothing to release
				// and no try/finally.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same virtual or non-virtual choice as the other setters, keyed on
				// whether the type equals ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBankSetting_Lcom_jalrania_android_sdk_model_CLBankSetting_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBankSetting", "(Lcom/jalrania/android/sdk/model/CLBankSetting;)V"), __args);
			}
		}

		/// <summary>
		/// Caches the getBatchNo callback delegate on first request.
		/// </summary>
		static Delegate GetGetBatchNoHandler ()
		{
			if (cb_getBatchNo == null)
				cb_getBatchNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBatchNo);
			return cb_getBatchNo;
		}

		static IntPtr n_GetBatchNo (IntPtr jnienv, IntPtr native__this)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed batch number as a new Java string reference for the caller.
			return JNIEnv.NewString (__this.BatchNo);
		}

		static Delegate GetSetBatchNo_Ljava_lang_String_Handler ()
		{
			if (cb_setBatchNo_Ljava_lang_String_ == null)
				cb_setBatchNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBatchNo_Ljava_lang_String_);
			return cb_setBatchNo_Ljava_lang_String_;
		}

		static void n_SetBatchNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_batchNo)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The batch number reference is borrowed from Java, so it is converted without being
			// deleted.
			string value = JNIEnv.GetString (native_batchNo, JniHandleOwnership.DoNotTransfer);
			__this.BatchNo = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getBatchNo' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setBatchNo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe virtual string BatchNo {
			[global::Android.Runtime.Register ("getBatchNo", "()Ljava/lang/String;", "GetGetBatchNoHandler")]
			get {
				// Resolves the getBatchNo method ID only while the cached field is still zero.
				if (id_getBatchNo == IntPtr.Zero)
					id_getBatchNo = JNIEnv.GetMethodID (class_ref, "getBatchNo", "()Ljava/lang/String;");

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBatchNo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBatchNo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBatchNo", "(Ljava/lang/String;)V", "GetSetBatchNo_Ljava_lang_String_Handler")]
			set {
				if (id_setBatchNo_Ljava_lang_String_ == IntPtr.Zero)
					id_setBatchNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBatchNo", "(Ljava/lang/String;)V");
				// Creates a Java string that the setter owns. The finally block below deletes it
				// even when the Java call fails.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBatchNo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBatchNo", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static property with no instance: it calls the class's static getCREATOR on class_ref
		/// and skips the ThresholdType check.
		/// </summary>
		public static global::Android.OS.IParcelableCreator CREATOR {
			[global::Android.Runtime.Register ("getCREATOR", "()Landroid/os/Parcelable$Creator;", "GetGetCREATORHandler")]
			get {
				// The static method ID is cached the same way as the instance method IDs, but it
				// is resolved with GetStaticMethodID.
				if (id_getCREATOR == IntPtr.Zero)
					id_getCREATOR = JNIEnv.GetStaticMethodID (class_ref, "getCREATOR", "()Landroid/os/Parcelable$Creator;");
				// Wraps the returned Java Parcelable.Creator as IParcelableCreator and takes
				// ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCREATOR), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the getCardHolderName callback so Java can reach a managed override of
		/// CardHolderName.
		/// </summary>
		static Delegate GetGetCardHolderNameHandler ()
		{
			if (cb_getCardHolderName == null)
				cb_getCardHolderName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardHolderName);
			return cb_getCardHolderName;
		}

		static IntPtr n_GetCardHolderName (IntPtr jnienv, IntPtr native__this)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed card holder name to Java as a new string local reference.
			return JNIEnv.NewString (__this.CardHolderName);
		}

		static Delegate GetSetCardHolderName_Ljava_lang_String_Handler ()
		{
			if (cb_setCardHolderName_Ljava_lang_String_ == null)
				cb_setCardHolderName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardHolderName_Ljava_lang_String_);
			return cb_setCardHolderName_Ljava_lang_String_;
		}

		static void n_SetCardHolderName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardHolderName)
		{
			// Finds the managed instance for the Java this-reference, borrowing the handle rather
			// than owning it.
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_cardHolderName, JniHandleOwnership.DoNotTransfer);
			__this.CardHolderName = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='getCardHolderName' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment']/class[@name='CLPaymentResponse']/method[@name='setCardHolderName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe virtual string CardHolderName {
			[global::Android.Runtime.Register ("getCardHolderName", "()Ljava/lang/String;", "GetGetCardHolderNameHandler")]
			get {
				if (id_getCardHolderName == IntPtr.Zero)
					id_getCardHolderName = JNIEnv.GetMethodID (class_ref, "getCardHolderName", "()Ljava/lang/String;");

				// Uses a virtual call for an exact-type instance, or a non-virtual call on
				// ThresholdClass for a managed subclass to avoid recursion through its override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCardHolderName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCardHolderName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCardHolderName", "(Ljava/lang/String;)V", "GetSetCardHolderName_Ljava_lang_String_Handler")]
			set {
				if (id_setCardHolderName_Ljava_lang_String_ == IntPtr.Zero)
					id_setCardHolderName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCardHolderName", "(Ljava/lang/String;)V");
				// Creates the single string argument for setCardHolderName. The finally block
				// deletes it, so no local reference remains after the set.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCardHolderName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCardHolderName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the getCardNo callback delegate; it is created once and then reused.
		/// </summary>
		static Delegate GetGetCardNoHandler ()
		{
			if (cb_getCardNo == null)
				cb_getCardNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardNo);
			return cb_getCardNo;
		}

		static IntPtr n_GetCardNo (IntPtr jnienv, IntPtr native__this)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed CardNo into a new Java string local reference returned to the
			// Java caller.
			return JNIEnv.NewString (__this.CardNo);
		}

		static Delegate GetSetCardNo_Ljava_lang_String_Handler ()
		{
			if (cb_setCardNo_Ljava_lang_String_ == null)
				cb_setCardNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardNo_Ljava_lang_String_);
			return cb_setCardNo_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setCardNo on the peer of a managed object, and forwards the value
		/// to the managed property.
		/// </summary>
		static void n_SetCardNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardNo)
		{
			CLPaymentResponse __this = global::Java.Lang.Object.GetObject<CLPaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The card number reference belongs to the Java caller, so it is read with
			// DoNotTransfer and left for the caller to release.
			string value = JNIEnv.GetString (native_cardNo, JniHandleOwnership.DoNotTransfer);
			__this.CardNo = value;
		}
	}
}
