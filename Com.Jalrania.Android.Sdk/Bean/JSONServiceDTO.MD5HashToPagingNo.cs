/*
 * Exposes a Java bean object's string, Integer and list properties to managed code through JNI, in
 * both directions. Each managed property getter or setter resolves its Java method ID once into a
 * static field and then calls that Java method on the object's Handle. It picks virtual or
 * nonvirtual dispatch by comparing the runtime type with ThresholdType. The static Get…Handler
 * methods build and cache delegates to the n_ callbacks, which Java invokes when a managed
 * subclass overrides a property. Those callbacks wrap Java's this reference, convert the argument
 * and call back into the managed property. Strings leave managed code as local references made by
 * NewString and freed in a finally block, while references returned from Java are handed to the
 * wrapper with TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {
	public partial class JSONServiceDTO : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='MD5Hash']"
		public virtual unsafe string MD5Hash {
			// The Register attribute ties this getter to the Java method getMD5Hash with JNI
			// signature ()Ljava/lang/String;, naming GetGetMD5HashHandler as its connector. The
			// name and signature strings must match the Java method exactly, since the same
			// strings are passed to GetMethodID below.
			[global::Android.Runtime.Register ("getMD5Hash", "()Ljava/lang/String;", "GetGetMD5HashHandler")]
			get {
				// IntPtr.Zero means the method ID has not been looked up yet. The first call
				// resolves it against class_ref and caches it in the static field, and every later
				// call on any instance reuses it, because JNI method IDs belong to the class, not
				// the object.
				if (id_getMD5Hash == IntPtr.Zero)
					id_getMD5Hash = JNIEnv.GetMethodID (class_ref, "getMD5Hash", "()Ljava/lang/String;");
				// If the object's runtime type is exactly the bound type, a normal virtual call is
				// enough. For a managed subclass, the call goes nonvirtually through
				// ThresholdClass, so Java's own getMD5Hash runs instead of dispatching back into a
				// managed override of this property, which would loop forever.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMD5Hash), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMD5Hash", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered separately with the void signature (Ljava/lang/String;)V,
			// so Java can call getter and setter overrides independently.
			[global::Android.Runtime.Register ("setMD5Hash", "(Ljava/lang/String;)V", "GetSetMD5Hash_Ljava_lang_String_Handler")]
			set {
				if (id_setMD5Hash_Ljava_lang_String_ == IntPtr.Zero)
					id_setMD5Hash_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMD5Hash", "(Ljava/lang/String;)V");

				// NewString makes a Java string and returns a local reference that this setter
				// owns, so the setter must free it itself.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try block guarantees the local reference is deleted even if the Java setter
				// throws and the exception surfaces here.
				try {
					// The argument array holds exactly one JValue and lives on the stack only for
					// this call, which is why the property is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMD5Hash_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMD5Hash", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Without this delete, repeated calls on one thread that never return to Java
					// would keep adding entries to the JNI local reference table until it
					// overflows.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='MerchantTransactionID']"
		static Delegate GetGetMerchantTransactionIDHandler ()
		{
			// The delegate is built on first request and kept in a static field. The runtime asks
			// for it when it registers native methods for a managed subclass that overrides
			// MerchantTransactionID, and caching it stops the delegate from being collected while
			// Java can still call it.
			if (cb_getMerchantTransactionID == null)
				cb_getMerchantTransactionID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantTransactionID);
			return cb_getMerchantTransactionID;
		}

		/// <summary>
		/// Java calls this when getMerchantTransactionID runs on an instance whose managed type
		/// overrides the property. jnienv is the calling thread's JNI environment and native__this
		/// is Java's this reference.
		/// </summary>
		static IntPtr n_GetMerchantTransactionID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller, so the
			// wrapper must not delete it.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs the managed override. NewString then hands the
			// result back as a fresh local reference, which becomes the Java method's return
			// value.
			return JNIEnv.NewString (__this.MerchantTransactionID);
		}

		static Delegate GetSetMerchantTransactionID_Ljava_lang_String_Handler ()
		{
			// Same caching as the getter handler, so one setter delegate instance serves every
			// call.
			if (cb_setMerchantTransactionID_Ljava_lang_String_ == null)
				cb_setMerchantTransactionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMerchantTransactionID_Ljava_lang_String_);
			return cb_setMerchantTransactionID_Ljava_lang_String_;
		}

		/// <summary>
		/// native_merchantTransactionID is the Java string argument, and like native__this it is
		/// only borrowed for the duration of the call.
		/// </summary>
		static void n_SetMerchantTransactionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantTransactionID)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into a managed string without taking over or freeing the
			// caller's reference.
			string merchantTransactionID = JNIEnv.GetString (native_merchantTransactionID, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs the managed override's setter,
			// completing the path Java setter, n_ callback, managed code.
			__this.MerchantTransactionID = merchantTransactionID;
		}

		public virtual unsafe string MerchantTransactionID {
			[global::Android.Runtime.Register ("getMerchantTransactionID", "()Ljava/lang/String;", "GetGetMerchantTransactionIDHandler")]
			get {
				if (id_getMerchantTransactionID == IntPtr.Zero)
					id_getMerchantTransactionID = JNIEnv.GetMethodID (class_ref, "getMerchantTransactionID", "()Ljava/lang/String;");
				// The same virtual/nonvirtual choice as in MD5Hash applies: only a subclass takes
				// the nonvirtual branch, and that branch looks up its method ID on every call
				// instead of caching it.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMerchantTransactionID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMerchantTransactionID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMerchantTransactionID", "(Ljava/lang/String;)V", "GetSetMerchantTransactionID_Ljava_lang_String_Handler")]
			set {
				if (id_setMerchantTransactionID_Ljava_lang_String_ == IntPtr.Zero)
					id_setMerchantTransactionID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMerchantTransactionID", "(Ljava/lang/String;)V");

				// The value string becomes a local reference here and is released in the finally
				// block below, so the reference count is unchanged after the setter returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMerchantTransactionID_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMerchantTransactionID", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='MobileNo']"
		static Delegate GetGetMobileNoHandler ()
		{
			// The MobileNo handlers and callbacks follow the same lazy-cache-then-return pattern
			// as MerchantTransactionID.
			if (cb_getMobileNo == null)
				cb_getMobileNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMobileNo);
			return cb_getMobileNo;
		}

		static IntPtr n_GetMobileNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value, possibly from an override, is converted to a new Java string
			// local reference for the Java caller.
			return JNIEnv.NewString (__this.MobileNo);
		}

		static Delegate GetSetMobileNo_Ljava_lang_String_Handler ()
		{
			if (cb_setMobileNo_Ljava_lang_String_ == null)
				cb_setMobileNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMobileNo_Ljava_lang_String_);
			return cb_setMobileNo_Ljava_lang_String_;
		}

		static void n_SetMobileNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileNo)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is converted into a managed string while ownership stays with the
			// Java caller.
			string mobileNo = JNIEnv.GetString (native_mobileNo, JniHandleOwnership.DoNotTransfer);
			__this.MobileNo = mobileNo;
		}

		public virtual unsafe string MobileNo {
			[global::Android.Runtime.Register ("getMobileNo", "()Ljava/lang/String;", "GetGetMobileNoHandler")]
			get {
				if (id_getMobileNo == IntPtr.Zero)
					id_getMobileNo = JNIEnv.GetMethodID (class_ref, "getMobileNo", "()Ljava/lang/String;");
				// A subclass instance takes the nonvirtual branch so that this getter never
				// re-enters its own override.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMobileNo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMobileNo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMobileNo", "(Ljava/lang/String;)V", "GetSetMobileNo_Ljava_lang_String_Handler")]
			set {
				if (id_setMobileNo_Ljava_lang_String_ == IntPtr.Zero)
					id_setMobileNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMobileNo", "(Ljava/lang/String;)V");

				// This setter owns the local reference created here, and the finally block below
				// releases it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMobileNo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMobileNo", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='MobileUpdateURL']"
		static Delegate GetGetMobileUpdateURLHandler ()
		{
			// The delegate cache for MobileUpdateURL is filled on first use and then only read.
			if (cb_getMobileUpdateURL == null)
				cb_getMobileUpdateURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMobileUpdateURL);
			return cb_getMobileUpdateURL;
		}

		static IntPtr n_GetMobileUpdateURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned local reference becomes the result of getMobileUpdateURL on the Java
			// side.
			return JNIEnv.NewString (__this.MobileUpdateURL);
		}

		static Delegate GetSetMobileUpdateURL_Ljava_lang_String_Handler ()
		{
			if (cb_setMobileUpdateURL_Ljava_lang_String_ == null)
				cb_setMobileUpdateURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMobileUpdateURL_Ljava_lang_String_);
			return cb_setMobileUpdateURL_Ljava_lang_String_;
		}

		static void n_SetMobileUpdateURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileUpdateURL)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mobileUpdateURL = JNIEnv.GetString (native_mobileUpdateURL, JniHandleOwnership.DoNotTransfer);
			// The property assignment dispatches to any managed override.
			__this.MobileUpdateURL = mobileUpdateURL;
		}

		public virtual unsafe string MobileUpdateURL {
			[global::Android.Runtime.Register ("getMobileUpdateURL", "()Ljava/lang/String;", "GetGetMobileUpdateURLHandler")]
			get {
				if (id_getMobileUpdateURL == IntPtr.Zero)
					id_getMobileUpdateURL = JNIEnv.GetMethodID (class_ref, "getMobileUpdateURL", "()Ljava/lang/String;");
				// The runtime type is compared exactly, not with is, so any derived managed type
				// uses the nonvirtual path.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMobileUpdateURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMobileUpdateURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMobileUpdateURL", "(Ljava/lang/String;)V", "GetSetMobileUpdateURL_Ljava_lang_String_Handler")]
			set {
				if (id_setMobileUpdateURL_Ljava_lang_String_ == IntPtr.Zero)
					id_setMobileUpdateURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMobileUpdateURL", "(Ljava/lang/String;)V");

				// The NewString result must be paired with the DeleteLocalRef in the finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMobileUpdateURL_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMobileUpdateURL", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='PAN']"
		static Delegate GetGetPANHandler ()
		{
			// The delegate for PAN is cached so the registered native method keeps a live target.
			if (cb_getPAN == null)
				cb_getPAN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPAN);
			return cb_getPAN;
		}

		static IntPtr n_GetPAN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// PAN is returned as a new local reference built from the managed property value.
			return JNIEnv.NewString (__this.PAN);
		}

		static Delegate GetSetPAN_Ljava_lang_String_Handler ()
		{
			if (cb_setPAN_Ljava_lang_String_ == null)
				cb_setPAN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPAN_Ljava_lang_String_);
			return cb_setPAN_Ljava_lang_String_;
		}

		static void n_SetPAN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pAN)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string pAN = JNIEnv.GetString (native_pAN, JniHandleOwnership.DoNotTransfer);
			// The converted string goes through the virtual PAN property.
			__this.PAN = pAN;
		}

		public virtual unsafe string PAN {
			[global::Android.Runtime.Register ("getPAN", "()Ljava/lang/String;", "GetGetPANHandler")]
			get {
				if (id_getPAN == IntPtr.Zero)
					id_getPAN = JNIEnv.GetMethodID (class_ref, "getPAN", "()Ljava/lang/String;");
				// TransferLocalRef on either branch lets GetString take over and release the local
				// reference returned by Java.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPAN), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPAN", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPAN", "(Ljava/lang/String;)V", "GetSetPAN_Ljava_lang_String_Handler")]
			set {
				if (id_setPAN_Ljava_lang_String_ == IntPtr.Zero)
					id_setPAN_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPAN", "(Ljava/lang/String;)V");

				// A local reference is created for the single string argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPAN_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPAN", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='PANSeqNo']"
		static Delegate GetGetPANSeqNoHandler ()
		{
			// The PANSeqNo handlers are built once and reused for every instance.
			if (cb_getPANSeqNo == null)
				cb_getPANSeqNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPANSeqNo);
			return cb_getPANSeqNo;
		}

		static IntPtr n_GetPANSeqNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PANSeqNo);
		}

		static Delegate GetSetPANSeqNo_Ljava_lang_String_Handler ()
		{
			if (cb_setPANSeqNo_Ljava_lang_String_ == null)
				cb_setPANSeqNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPANSeqNo_Ljava_lang_String_);
			return cb_setPANSeqNo_Ljava_lang_String_;
		}

		static void n_SetPANSeqNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pANSeqNo)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string pANSeqNo = JNIEnv.GetString (native_pANSeqNo, JniHandleOwnership.DoNotTransfer);
			// Writes through the PANSeqNo property so managed overrides see the value.
			__this.PANSeqNo = pANSeqNo;
		}

		public virtual unsafe string PANSeqNo {
			[global::Android.Runtime.Register ("getPANSeqNo", "()Ljava/lang/String;", "GetGetPANSeqNoHandler")]
			get {
				if (id_getPANSeqNo == IntPtr.Zero)
					id_getPANSeqNo = JNIEnv.GetMethodID (class_ref, "getPANSeqNo", "()Ljava/lang/String;");
				// Same dispatch rule: exact type uses the cached ID, a subclass uses
				// ThresholdClass.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPANSeqNo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPANSeqNo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPANSeqNo", "(Ljava/lang/String;)V", "GetSetPANSeqNo_Ljava_lang_String_Handler")]
			set {
				if (id_setPANSeqNo_Ljava_lang_String_ == IntPtr.Zero)
					id_setPANSeqNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPANSeqNo", "(Ljava/lang/String;)V");

				// The local reference is released in the finally block even if the call fails.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPANSeqNo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPANSeqNo", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='PIN']"
		static Delegate GetGetPINHandler ()
		{
			// Lazy creation of the PIN getter delegate, stored in a static field for the process
			// lifetime.
			if (cb_getPIN == null)
				cb_getPIN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPIN);
			return cb_getPIN;
		}

		static IntPtr n_GetPIN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed PIN value is handed to Java as a new local reference.
			return JNIEnv.NewString (__this.PIN);
		}

		static Delegate GetSetPIN_Ljava_lang_String_Handler ()
		{
			if (cb_setPIN_Ljava_lang_String_ == null)
				cb_setPIN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPIN_Ljava_lang_String_);
			return cb_setPIN_Ljava_lang_String_;
		}

		static void n_SetPIN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pIN)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference, converted without freeing.
			string pIN = JNIEnv.GetString (native_pIN, JniHandleOwnership.DoNotTransfer);
			__this.PIN = pIN;
		}

		public virtual unsafe string PIN {
			[global::Android.Runtime.Register ("getPIN", "()Ljava/lang/String;", "GetGetPINHandler")]
			get {
				if (id_getPIN == IntPtr.Zero)
					id_getPIN = JNIEnv.GetMethodID (class_ref, "getPIN", "()Ljava/lang/String;");
				// The nonvirtual branch prevents a managed override of PIN from calling itself
				// through Java.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPIN), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPIN", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPIN", "(Ljava/lang/String;)V", "GetSetPIN_Ljava_lang_String_Handler")]
			set {
				if (id_setPIN_Ljava_lang_String_ == IntPtr.Zero)
					id_setPIN_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPIN", "(Ljava/lang/String;)V");

				// This local reference is owned here and freed in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPIN_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPIN", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='PagingNo']"
		static Delegate GetGetPagingNoHandler ()
		{
			if (cb_getPagingNo == null)
				cb_getPagingNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPagingNo);
			return cb_getPagingNo;
		}

		static IntPtr n_GetPagingNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property is a Java.Lang.Integer wrapper, so ToLocalJniHandle returns a new local
			// reference to the Java object it wraps, rather than converting a number.
			return JNIEnv.ToLocalJniHandle (__this.PagingNo);
		}

		static Delegate GetSetPagingNo_Ljava_lang_Integer_Handler ()
		{
			if (cb_setPagingNo_Ljava_lang_Integer_ == null)
				cb_setPagingNo_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPagingNo_Ljava_lang_Integer_);
			return cb_setPagingNo_Ljava_lang_Integer_;
		}

		static void n_SetPagingNo_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pagingNo)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming handle is wrapped as a Java.Lang.Integer peer with DoNotTransfer,
			// leaving the caller's reference untouched.
			global::Java.Lang.Integer pagingNo = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_pagingNo, JniHandleOwnership.DoNotTransfer);
			__this.PagingNo = pagingNo;
		}

		/// <summary>
		/// The type is Java.Lang.Integer rather than int, a reference type, so the value can be
		/// null and keeps the Ljava/lang/Integer; signature used in the JNI calls.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer PagingNo {
			[global::Android.Runtime.Register ("getPagingNo", "()Ljava/lang/Integer;", "GetGetPagingNoHandler")]
			get {
				if (id_getPagingNo == IntPtr.Zero)
					id_getPagingNo = JNIEnv.GetMethodID (class_ref, "getPagingNo", "()Ljava/lang/Integer;");
				// GetObject with TransferLocalRef takes ownership of the returned local reference
				// and yields a managed Integer wrapper.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getPagingNo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPagingNo", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPagingNo", "(Ljava/lang/Integer;)V", "GetSetPagingNo_Ljava_lang_Integer_Handler")]
			set {
				if (id_setPagingNo_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setPagingNo_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setPagingNo", "(Ljava/lang/Integer;)V");

				// Unlike the string setters, no new JNI reference is created here, because the
				// JValue reuses the handle value already holds. That is why this setter has no
				// try/finally cleanup, and ownership stays with value.
				JValue* __args = stackalloc JValue [1];
				// The cast to Java.Lang.Object selects the JValue constructor that takes a Java
				// object and stores its handle.
				__args [0] = new JValue ((global::Java.Lang.Object) value);
				// The same exact-type check decides between the cached virtual call and the
				// uncached nonvirtual call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPagingNo_Ljava_lang_Integer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPagingNo", "(Ljava/lang/Integer;)V"), __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/field[@name='ParameterList']"
		static Delegate GetGetParameterListHandler ()
		{
			if (cb_getParameterList == null)
				cb_getParameterList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParameterList);
			// The ParameterList delegates follow the same caching, and their callbacks bridge a
			// Java list to IList<JSONParameter>.
			return cb_getParameterList;
		}

		static IntPtr n_GetParameterList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed IList of JSONParameter into a Java list
			// and returns a local reference to it for the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter>.ToLocalJniHandle (__this.ParameterList);
		}

		static Delegate GetSetParameterList_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setParameterList_Ljava_util_ArrayList_ == null)
				cb_setParameterList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParameterList_Ljava_util_ArrayList_);
			return cb_setParameterList_Ljava_util_ArrayList_;
		}

		static void n_SetParameterList_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameterList)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the incoming Java ArrayList as an IList<JSONParameter> with
			// DoNotTransfer, so the caller keeps its reference.
			global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter> parameterList = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONParameter>.FromJniHandle (native_parameterList, JniHandleOwnership.DoNotTransfer);
			// The wrapped list goes through the virtual ParameterList property, so a managed
			// override receives it.
			__this.ParameterList = parameterList;
		}
	}
}
