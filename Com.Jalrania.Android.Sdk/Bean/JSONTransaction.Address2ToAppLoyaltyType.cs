/*
 * Binds a set of string-valued Java getter/setter pairs to managed properties of this partial
 * class and carries calls across JNI in both directions. Managed callers use a property accessor,
 * which looks up a Java method ID once, keeps it in a static field, and calls the Java method on
 * the object's Handle. Java callers arrive through the n_ static methods. The runtime reaches
 * those through delegates that the Get...Handler method named in each Register attribute builds
 * and caches. Each n_ method wraps the incoming Java reference as a JSONTransaction and forwards
 * to the same virtual property. The static method-ID and delegate fields are filled on first use
 * and reused afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Util;
using Android.Graphics;
using Java.Interop;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Bean {
	public partial class JSONTransaction : global::Java.Lang.Object {

		/// <summary>
		/// Every property here has the same shape: a virtual string property whose accessors carry
		/// Register attributes tying them to a Java method name and JNI signature, so an override
		/// in a managed subclass can also answer calls made from Java.
		/// </summary>
		public virtual unsafe string Address2 {
			// The signature "()Ljava/lang/String;" means no parameters and a java.lang.String
			// return. The third argument names the static method that supplies the delegate for
			// Java-to-managed calls.
			[Register ("getAddress2", "()Ljava/lang/String;", "GetGetAddress2Handler")]
			get {
				const string __id = "getAddress2.()Ljava/lang/String;";

				// The method ID is looked up once against class_ref and stored in a static field,
				// with IntPtr.Zero meaning not yet resolved. Only the first call pays for the
				// lookup.
				if (id_getAddress2 == IntPtr.Zero)
					id_getAddress2 = JNIEnv.GetMethodID (class_ref, "getAddress2", "()Ljava/lang/String;");

				// If the runtime type is exactly the bound type, a plain virtual JNI call is used.
				// For a managed subclass the call is non-virtual against ThresholdClass, so the
				// Java implementation runs directly instead of dispatching back into the managed
				// override. The ID in that branch is looked up on every call. TransferLocalRef
				// lets GetString free the returned local reference after copying it into a managed
				// string.
				if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_getAddress2), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAddress2", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// "(Ljava/lang/String;)V" means one java.lang.String parameter and a void return.
			[Register ("setAddress2", "(Ljava/lang/String;)V", "GetSetAddress2_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAddress2.(Ljava/lang/String;)V";

				// Uses the same lazy lookup as the getter, but with its own static field, because
				// the getter and setter are separate Java methods with separate IDs.
				if (id_setAddress2_Ljava_lang_String_ == IntPtr.Zero)
					id_setAddress2_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAddress2", "(Ljava/lang/String;)V");
				// Creates a Java string local reference from the managed value. It has to be
				// released in the finally block below, because local references pile up until the
				// native frame returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single stack-allocated JValue carries the one argument. The memory goes
					// away when the accessor returns, which is why the property is declared
					// unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Makes the same dispatch choice as the getter: a virtual call for the exact
					// bound type, and a non-virtual call on ThresholdClass for subclasses.
					if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (this.Handle, id_setAddress2_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAddress2", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even if the Java call throws, so the string reference made above never
					// outlives this accessor.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this when it registers the Java native method named in the getter's
		/// Register attribute. The delegate is built once and kept in a static field, so the same
		/// instance is returned each time and stays reachable while native code holds it.
		/// </summary>
		static Delegate GetGetAmountAuthorizedHandler ()
		{
			// CreateDelegate wraps n_GetAmountAuthorized for calls coming from Java. The Func
			// shape is (JNIEnv pointer, object reference) returning a string reference.
			if (cb_getAmountAuthorized == null)
				cb_getAmountAuthorized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAmountAuthorized);
			return cb_getAmountAuthorized;
		}

		/// <summary>
		/// Entry point when Java code calls getAmountAuthorized on an object whose implementation
		/// lives in managed code.
		/// </summary>
		static IntPtr n_GetAmountAuthorized (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the JNI caller, so the managed
			// wrapper found or created here must not release that reference.
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed override supplies the value. The
			// result becomes a new Java local reference that is handed back to the caller.
			return JNIEnv.NewString (__this.AmountAuthorized);
		}

		/// <summary>
		/// Setter counterpart of the handler above. The Action shape is (JNIEnv pointer, object
		/// reference, string argument) with no result.
		/// </summary>
		static Delegate GetSetAmountAuthorized_Ljava_lang_String_Handler ()
		{
			if (cb_setAmountAuthorized_Ljava_lang_String_ == null)
				cb_setAmountAuthorized_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAmountAuthorized_Ljava_lang_String_);
			return cb_setAmountAuthorized_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java code calls setAmountAuthorized on a managed-implemented object.
		/// </summary>
		static void n_SetAmountAuthorized_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amountAuthorized)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the argument reference still belongs to the Java caller; only
			// its characters are copied into a managed string.
			string amountAuthorized = JNIEnv.GetString (native_amountAuthorized, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override observe or replace
			// what the Java setter would otherwise do.
			__this.AmountAuthorized = amountAuthorized;
		}
#pragma warning restore 0169

		public virtual unsafe string AmountAuthorized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='getAmountAuthorized' and count(parameter)=0]"
			[Register ("getAmountAuthorized", "()Ljava/lang/String;", "GetGetAmountAuthorizedHandler")]
			get {
				const string __id = "getAmountAuthorized.()Ljava/lang/String;";

				// Caches the getter ID on first use, as Address2 does; each property owns its own
				// static ID fields.
				if (id_getAmountAuthorized == IntPtr.Zero)
					id_getAmountAuthorized = JNIEnv.GetMethodID (class_ref, "getAmountAuthorized", "()Ljava/lang/String;");

				// A non-virtual call on ThresholdClass keeps a subclass's base call from looping
				// back into its own override through Java.
				if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_getAmountAuthorized), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAmountAuthorized", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='setAmountAuthorized' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAmountAuthorized", "(Ljava/lang/String;)V", "GetSetAmountAuthorized_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAmountAuthorized.(Ljava/lang/String;)V";

				if (id_setAmountAuthorized_Ljava_lang_String_ == IntPtr.Zero)
					id_setAmountAuthorized_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAmountAuthorized", "(Ljava/lang/String;)V");
				// The local reference made here is paired with DeleteLocalRef in the finally
				// block; the two must stay together if this code changes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The argument array must be filled before either call branch, because both
					// branches read the same pointer.
					if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (this.Handle, id_setAmountAuthorized_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAmountAuthorized", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the string reference even when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the AppBankCode getter delegate on first request, following the same pattern as
		/// the AmountAuthorized handler.
		/// </summary>
		static Delegate GetGetAppBankCodeHandler ()
		{
			if (cb_getAppBankCode == null)
				cb_getAppBankCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppBankCode);
			return cb_getAppBankCode;
		}

		/// <summary>
		/// Called from Java for getAppBankCode; it forwards to the virtual managed property.
		/// </summary>
		static IntPtr n_GetAppBankCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null property value turns into a null Java string reference instead of an
			// exception, because NewString accepts null.
			return JNIEnv.NewString (__this.AppBankCode);
		}

		/// <summary>
		/// Builds and caches the delegate for Java calls to setAppBankCode.
		/// </summary>
		static Delegate GetSetAppBankCode_Ljava_lang_String_Handler ()
		{
			if (cb_setAppBankCode_Ljava_lang_String_ == null)
				cb_setAppBankCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppBankCode_Ljava_lang_String_);
			return cb_setAppBankCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument and assigns it through AppBankCode, so subclass
		/// overrides run.
		/// </summary>
		static void n_SetAppBankCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appBankCode)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appBankCode = JNIEnv.GetString (native_appBankCode, JniHandleOwnership.DoNotTransfer);
			__this.AppBankCode = appBankCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Accessors bridge to Java getAppBankCode and setAppBankCode with the same caching and
		/// dispatch rules as Address2.
		/// </summary>
		public virtual unsafe string AppBankCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='getAppBankCode' and count(parameter)=0]"
			[Register ("getAppBankCode", "()Ljava/lang/String;", "GetGetAppBankCodeHandler")]
			get {
				const string __id = "getAppBankCode.()Ljava/lang/String;";

				// Resolved once against class_ref; a wrong name or signature would make
				// GetMethodID fail at this point, the first time the property is read.
				if (id_getAppBankCode == IntPtr.Zero)
					id_getAppBankCode = JNIEnv.GetMethodID (class_ref, "getAppBankCode", "()Ljava/lang/String;");

				// Virtual call for the bound type itself, non-virtual call via ThresholdClass for
				// subclasses.
				if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_getAppBankCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppBankCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='setAppBankCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAppBankCode", "(Ljava/lang/String;)V", "GetSetAppBankCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppBankCode.(Ljava/lang/String;)V";

				if (id_setAppBankCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppBankCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppBankCode", "(Ljava/lang/String;)V");
				// The setter creates a local Java string reference that the finally block below
				// releases.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Picks the call form based on whether this instance's runtime type is a
					// managed subclass.
					if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (this.Handle, id_setAppBankCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppBankCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs on every path out of the try block, so the reference is never leaked.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for Java-initiated getAppBankName calls, created once and reused.
		/// </summary>
		static Delegate GetGetAppBankNameHandler ()
		{
			if (cb_getAppBankName == null)
				cb_getAppBankName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppBankName);
			return cb_getAppBankName;
		}

		/// <summary>
		/// Wraps the Java reference without taking ownership, then returns the property value as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetAppBankName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppBankName);
		}

		/// <summary>
		/// Delegate source for Java-initiated setAppBankName calls.
		/// </summary>
		static Delegate GetSetAppBankName_Ljava_lang_String_Handler ()
		{
			if (cb_setAppBankName_Ljava_lang_String_ == null)
				cb_setAppBankName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppBankName_Ljava_lang_String_);
			return cb_setAppBankName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string and stores it through the virtual AppBankName setter.
		/// </summary>
		static void n_SetAppBankName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appBankName)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appBankName = JNIEnv.GetString (native_appBankName, JniHandleOwnership.DoNotTransfer);
			__this.AppBankName = appBankName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridges to Java getAppBankName and setAppBankName.
		/// </summary>
		public virtual unsafe string AppBankName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='getAppBankName' and count(parameter)=0]"
			[Register ("getAppBankName", "()Ljava/lang/String;", "GetGetAppBankNameHandler")]
			get {
				const string __id = "getAppBankName.()Ljava/lang/String;";

				// The lookup result stays valid for the class's lifetime, which is why a single
				// static field can hold it for all instances.
				if (id_getAppBankName == IntPtr.Zero)
					id_getAppBankName = JNIEnv.GetMethodID (class_ref, "getAppBankName", "()Ljava/lang/String;");

				// The returned local reference is freed by GetString because of TransferLocalRef.
				if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_getAppBankName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppBankName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='setAppBankName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAppBankName", "(Ljava/lang/String;)V", "GetSetAppBankName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppBankName.(Ljava/lang/String;)V";

				if (id_setAppBankName_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppBankName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppBankName", "(Ljava/lang/String;)V");
				// Each set call allocates a fresh Java string from value, so later changes on the
				// Java side do not affect the managed string that was passed in.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (this.Handle, id_setAppBankName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppBankName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Must stay in the finally block; moving it before the call would free the
					// argument while Java still needs it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for Java calls to getAppBankRefId.
		/// </summary>
		static Delegate GetGetAppBankRefIdHandler ()
		{
			if (cb_getAppBankRefId == null)
				cb_getAppBankRefId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppBankRefId);
			return cb_getAppBankRefId;
		}

		/// <summary>
		/// The wrapper is looked up with DoNotTransfer because the JNI frame still owns
		/// native__this.
		/// </summary>
		static IntPtr n_GetAppBankRefId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppBankRefId);
		}

		/// <summary>
		/// Delegate source for Java calls to setAppBankRefId.
		/// </summary>
		static Delegate GetSetAppBankRefId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppBankRefId_Ljava_lang_String_ == null)
				cb_setAppBankRefId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppBankRefId_Ljava_lang_String_);
			return cb_setAppBankRefId_Ljava_lang_String_;
		}

		/// <summary>
		/// The parameter is named native_appBankRefID, but the value is assigned through the
		/// AppBankRefId property.
		/// </summary>
		static void n_SetAppBankRefId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appBankRefID)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appBankRefID = JNIEnv.GetString (native_appBankRefID, JniHandleOwnership.DoNotTransfer);
			__this.AppBankRefId = appBankRefID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridges to Java getAppBankRefId and setAppBankRefId.
		/// </summary>
		public virtual unsafe string AppBankRefId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='getAppBankRefId' and count(parameter)=0]"
			[Register ("getAppBankRefId", "()Ljava/lang/String;", "GetGetAppBankRefIdHandler")]
			get {
				const string __id = "getAppBankRefId.()Ljava/lang/String;";

				if (id_getAppBankRefId == IntPtr.Zero)
					id_getAppBankRefId = JNIEnv.GetMethodID (class_ref, "getAppBankRefId", "()Ljava/lang/String;");

				// Same split as the other getters: the virtual form only when the runtime type
				// equals ThresholdType.
				if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_getAppBankRefId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppBankRefId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='setAppBankRefId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAppBankRefId", "(Ljava/lang/String;)V", "GetSetAppBankRefId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppBankRefId.(Ljava/lang/String;)V";

				if (id_setAppBankRefId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppBankRefId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppBankRefId", "(Ljava/lang/String;)V");
				// The setter's native string is released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (this.Handle, id_setAppBankRefId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppBankRefId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for Java calls to getAppDiscountAmount. The value crosses JNI as a
		/// string, not as a number.
		/// </summary>
		static Delegate GetGetAppDiscountAmountHandler ()
		{
			if (cb_getAppDiscountAmount == null)
				cb_getAppDiscountAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppDiscountAmount);
			return cb_getAppDiscountAmount;
		}

		/// <summary>
		/// Returns the managed AppDiscountAmount text as a new Java string reference.
		/// </summary>
		static IntPtr n_GetAppDiscountAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppDiscountAmount);
		}

		/// <summary>
		/// Delegate source for Java calls to setAppDiscountAmount.
		/// </summary>
		static Delegate GetSetAppDiscountAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setAppDiscountAmount_Ljava_lang_String_ == null)
				cb_setAppDiscountAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppDiscountAmount_Ljava_lang_String_);
			return cb_setAppDiscountAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Any text from Java is accepted and stored unchanged; there is no numeric parsing or
		/// range check at this layer.
		/// </summary>
		static void n_SetAppDiscountAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appDiscountAmount)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appDiscountAmount = JNIEnv.GetString (native_appDiscountAmount, JniHandleOwnership.DoNotTransfer);
			__this.AppDiscountAmount = appDiscountAmount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridges to Java getAppDiscountAmount and setAppDiscountAmount, using string signatures
		/// in both directions.
		/// </summary>
		public virtual unsafe string AppDiscountAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='getAppDiscountAmount' and count(parameter)=0]"
			[Register ("getAppDiscountAmount", "()Ljava/lang/String;", "GetGetAppDiscountAmountHandler")]
			get {
				const string __id = "getAppDiscountAmount.()Ljava/lang/String;";

				if (id_getAppDiscountAmount == IntPtr.Zero)
					id_getAppDiscountAmount = JNIEnv.GetMethodID (class_ref, "getAppDiscountAmount", "()Ljava/lang/String;");

				if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_getAppDiscountAmount), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppDiscountAmount", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='setAppDiscountAmount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAppDiscountAmount", "(Ljava/lang/String;)V", "GetSetAppDiscountAmount_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppDiscountAmount.(Ljava/lang/String;)V";

				if (id_setAppDiscountAmount_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppDiscountAmount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppDiscountAmount", "(Ljava/lang/String;)V");
				// As in the other setters, a null value is passed through to JNI without being
				// checked first.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (this.Handle, id_setAppDiscountAmount_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppDiscountAmount", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for Java calls to getAppLoyaltyName.
		/// </summary>
		static Delegate GetGetAppLoyaltyNameHandler ()
		{
			if (cb_getAppLoyaltyName == null)
				cb_getAppLoyaltyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppLoyaltyName);
			return cb_getAppLoyaltyName;
		}

		/// <summary>
		/// Forwards a Java getAppLoyaltyName call to the virtual managed property.
		/// </summary>
		static IntPtr n_GetAppLoyaltyName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppLoyaltyName);
		}

		/// <summary>
		/// Delegate source for Java calls to setAppLoyaltyName.
		/// </summary>
		static Delegate GetSetAppLoyaltyName_Ljava_lang_String_Handler ()
		{
			if (cb_setAppLoyaltyName_Ljava_lang_String_ == null)
				cb_setAppLoyaltyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppLoyaltyName_Ljava_lang_String_);
			return cb_setAppLoyaltyName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument and assigns it through AppLoyaltyName.
		/// </summary>
		static void n_SetAppLoyaltyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appLoyaltyName)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appLoyaltyName = JNIEnv.GetString (native_appLoyaltyName, JniHandleOwnership.DoNotTransfer);
			__this.AppLoyaltyName = appLoyaltyName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridges to Java getAppLoyaltyName and setAppLoyaltyName.
		/// </summary>
		public virtual unsafe string AppLoyaltyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='getAppLoyaltyName' and count(parameter)=0]"
			[Register ("getAppLoyaltyName", "()Ljava/lang/String;", "GetGetAppLoyaltyNameHandler")]
			get {
				const string __id = "getAppLoyaltyName.()Ljava/lang/String;";

				if (id_getAppLoyaltyName == IntPtr.Zero)
					id_getAppLoyaltyName = JNIEnv.GetMethodID (class_ref, "getAppLoyaltyName", "()Ljava/lang/String;");

				if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_getAppLoyaltyName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppLoyaltyName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='setAppLoyaltyName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAppLoyaltyName", "(Ljava/lang/String;)V", "GetSetAppLoyaltyName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppLoyaltyName.(Ljava/lang/String;)V";

				// Setter ID cached separately from the getter's, in
				// id_setAppLoyaltyName_Ljava_lang_String_.
				if (id_setAppLoyaltyName_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppLoyaltyName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppLoyaltyName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (this.Handle, id_setAppLoyaltyName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppLoyaltyName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for Java calls to getAppLoyaltyType.
		/// </summary>
		static Delegate GetGetAppLoyaltyTypeHandler ()
		{
			if (cb_getAppLoyaltyType == null)
				cb_getAppLoyaltyType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppLoyaltyType);
			return cb_getAppLoyaltyType;
		}

		/// <summary>
		/// Forwards a Java getAppLoyaltyType call to the managed property and returns the result as
		/// a Java string.
		/// </summary>
		static IntPtr n_GetAppLoyaltyType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppLoyaltyType);
		}

		/// <summary>
		/// Delegate source for Java calls to setAppLoyaltyType.
		/// </summary>
		static Delegate GetSetAppLoyaltyType_Ljava_lang_String_Handler ()
		{
			if (cb_setAppLoyaltyType_Ljava_lang_String_ == null)
				cb_setAppLoyaltyType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppLoyaltyType_Ljava_lang_String_);
			return cb_setAppLoyaltyType_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument and stores it through AppLoyaltyType, so overrides run.
		/// </summary>
		static void n_SetAppLoyaltyType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appLoyaltyType)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appLoyaltyType = JNIEnv.GetString (native_appLoyaltyType, JniHandleOwnership.DoNotTransfer);
			__this.AppLoyaltyType = appLoyaltyType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridges to Java getAppLoyaltyType and setAppLoyaltyType.
		/// </summary>
		public virtual unsafe string AppLoyaltyType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='getAppLoyaltyType' and count(parameter)=0]"
			[Register ("getAppLoyaltyType", "()Ljava/lang/String;", "GetGetAppLoyaltyTypeHandler")]
			get {
				const string __id = "getAppLoyaltyType.()Ljava/lang/String;";

				if (id_getAppLoyaltyType == IntPtr.Zero)
					id_getAppLoyaltyType = JNIEnv.GetMethodID (class_ref, "getAppLoyaltyType", "()Ljava/lang/String;");

				// Virtual call for the exact bound type, non-virtual call through ThresholdClass
				// for subclasses.
				if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_getAppLoyaltyType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppLoyaltyType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONTransaction']/method[@name='setAppLoyaltyType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAppLoyaltyType", "(Ljava/lang/String;)V", "GetSetAppLoyaltyType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppLoyaltyType.(Ljava/lang/String;)V";

				if (id_setAppLoyaltyType_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppLoyaltyType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppLoyaltyType", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this as Java.Lang.Object).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (this.Handle, id_setAppLoyaltyType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppLoyaltyType", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument's local reference whether or not setAppLoyaltyType
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the getAppPointRedeemed callback delegate; it stays null until the handler below
		/// first runs.
		/// </summary>
		static Delegate cb_getAppPointRedeemed;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for Java calls to getAppPointRedeemed on first request, then returns
		/// the cached instance.
		/// </summary>
		static Delegate GetGetAppPointRedeemedHandler ()
		{
			if (cb_getAppPointRedeemed == null)
				cb_getAppPointRedeemed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppPointRedeemed);
			return cb_getAppPointRedeemed;
		}

		/// <summary>
		/// Entry point for Java calls to getAppPointRedeemed; the JNI caller keeps ownership of
		/// native__this.
		/// </summary>
		static IntPtr n_GetAppPointRedeemed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads AppPointRedeemed through the managed property and returns it as a new Java
			// string local reference.
			return JNIEnv.NewString (__this.AppPointRedeemed);
		}
#pragma warning restore 0169
	}
}
