/*
 * Exposes a Java object's string, list and object fields to managed code through JNI, and lets
 * Java call back into managed overrides of them. Each property getter or setter looks up its Java
 * method ID once, caches it in a static field, and calls the Java getter or setter on the wrapped
 * handle, converting between Java strings, lists or objects and their .NET forms. When the runtime
 * type is a managed subclass, the virtual properties call the Java class non-virtually so Java
 * code runs instead of dispatching back into managed code. The static Get…Handler and n_… pairs
 * form the reverse path: Java invokes an n_ method, which finds the managed instance and forwards
 * to the same property, so a subclass override is what Java sees.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

using System.Collections;


namespace Com.Jalrania.Android.Sdk.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']"
	public partial class JSONServiceDTO : Java.Lang.Object
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationCryptogram' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setApplicationCryptogram' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string ApplicationCryptogram {
			// The Register attribute binds this getter to the Java method name and JNI signature;
			// its third argument is a handler method name looked up by string, so it must exactly
			// match a static method on this class or the Java-to-managed callback can't be
			// registered.
			[Register ("getApplicationCryptogram", "()Ljava/lang/String;", "GetGetApplicationCryptogramHandler")]
			get {
				// A method ID stays valid while the class is loaded, so the lookup against
				// class_ref runs only on the first call and the static field serves every later
				// one; two threads racing here only repeat the lookup.
				if (id_getApplicationCryptogram == IntPtr.Zero)
					id_getApplicationCryptogram = JNIEnv.GetMethodID (class_ref, "getApplicationCryptogram", "()Ljava/lang/String;");
				// An exact type match means no managed subclass is involved, so a normal virtual
				// call reaches the Java getter. For a subclass, a virtual call could land in Java
				// code that calls back into the managed override, which may call base and loop
				// forever; the non-virtual call on ThresholdClass runs the Java implementation
				// directly. That branch looks up its method ID on every call rather than caching
				// it. TransferLocalRef hands the returned local reference to GetString, which
				// converts the string and releases the reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplicationCryptogram), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationCryptogram", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Same binding as the getter, for the one-argument Java setter taking a string and
			// returning void.
			[Register ("setApplicationCryptogram", "(Ljava/lang/String;)V", "GetSetApplicationCryptogram_Ljava_lang_String_Handler")]
			set {
				// Cached separately from the getter ID because it names a different Java method
				// and signature.
				if (id_setApplicationCryptogram_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationCryptogram_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApplicationCryptogram", "(Ljava/lang/String;)V");
				// NewString creates a new Java string local reference from value; this setter owns
				// it and must release it, which the finally block below does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JValue slot holds the single argument; stackalloc memory ends with the
					// method, so nothing there needs freeing.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The same subclass test as in the getter, so a managed override that calls
					// base sets the Java field instead of re-entering the managed setter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApplicationCryptogram_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationCryptogram", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even when the Java setter throws, so repeated calls within one native
					// frame don't pile up local references and overflow the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Builds, on first request, the delegate the runtime registers as the native
		/// implementation of getApplicationInterchangeProfile for Java peers of managed subclasses,
		/// and caches it in cb_getApplicationInterchangeProfile so later registrations reuse the
		/// same delegate. Only the name string in the Register attribute refers to this method.
		/// </summary>
		static Delegate GetGetApplicationInterchangeProfileHandler ()
		{
			// CreateDelegate wraps n_GetApplicationInterchangeProfile with the runtime's handling
			// for calls arriving from Java, so the raw static method isn't handed to JNI directly.
			if (cb_getApplicationInterchangeProfile == null)
				cb_getApplicationInterchangeProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationInterchangeProfile);
			return cb_getApplicationInterchangeProfile;
		}

		/// <summary>
		/// Entry point Java calls when getApplicationInterchangeProfile runs on the peer of a
		/// managed subclass; jnienv and native__this are the raw JNI environment and object
		/// reference.
		/// </summary>
		static IntPtr n_GetApplicationInterchangeProfile (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller owns native__this; the lookup returns the
			// managed instance tied to that handle without taking over the reference.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property goes through virtual dispatch, so a subclass override supplies
			// the value; if that override calls base, the base getter takes its non-virtual branch
			// and control does not come back here. NewString returns a fresh local reference that
			// becomes Java's return value.
			return JNIEnv.NewString (__this.ApplicationInterchangeProfile);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Caches the wrapped delegate for the setter callback the same way as the getter handler
		/// above, in its own static field.
		/// </summary>
		static Delegate GetSetApplicationInterchangeProfile_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationInterchangeProfile_Ljava_lang_String_ == null)
				cb_setApplicationInterchangeProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationInterchangeProfile_Ljava_lang_String_);
			return cb_setApplicationInterchangeProfile_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path of the setter: Java passes its string argument as
		/// native_applicationInterchangeProfile, and the value is forwarded to the managed
		/// property.
		/// </summary>
		static void n_SetApplicationInterchangeProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationInterchangeProfile)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString only reads the Java string here; with DoNotTransfer the argument reference
			// stays with the Java caller, which frees it.
			string applicationInterchangeProfile = JNIEnv.GetString (native_applicationInterchangeProfile, JniHandleOwnership.DoNotTransfer);
			// The assignment dispatches virtually, so a subclass setter override receives the
			// value Java passed.
			__this.ApplicationInterchangeProfile = applicationInterchangeProfile;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationInterchangeProfile' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setApplicationInterchangeProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string ApplicationInterchangeProfile {
			// Getter for the same Java field the callback pair above serves when a managed
			// subclass overrides this property.
			[Register ("getApplicationInterchangeProfile", "()Ljava/lang/String;", "GetGetApplicationInterchangeProfileHandler")]
			get {
				if (id_getApplicationInterchangeProfile == IntPtr.Zero)
					id_getApplicationInterchangeProfile = JNIEnv.GetMethodID (class_ref, "getApplicationInterchangeProfile", "()Ljava/lang/String;");
				// For a plain JSONServiceDTO instance GetType() equals ThresholdType and the
				// cached ID is used; for a managed subclass the else branch runs and the Java
				// method is called non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplicationInterchangeProfile), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationInterchangeProfile", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationInterchangeProfile", "(Ljava/lang/String;)V", "GetSetApplicationInterchangeProfile_Ljava_lang_String_Handler")]
			set {
				if (id_setApplicationInterchangeProfile_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationInterchangeProfile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApplicationInterchangeProfile", "(Ljava/lang/String;)V");
				// The Java string built here lives only for this call and is released in the
				// finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Subclass instances take the non-virtual branch so the Java setter body runs
					// instead of the subclass's override being re-entered.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApplicationInterchangeProfile_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationInterchangeProfile", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate caching as the other handlers, here for getApplicationLabel.
		/// </summary>
		static Delegate GetGetApplicationLabelHandler ()
		{
			if (cb_getApplicationLabel == null)
				cb_getApplicationLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationLabel);
			return cb_getApplicationLabel;
		}

		/// <summary>
		/// Called from Java; finds the managed object for native__this and returns its
		/// ApplicationLabel as a new Java string.
		/// </summary>
		static IntPtr n_GetApplicationLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed property read may run a subclass override; the new local reference is
			// returned to Java as the result.
			return JNIEnv.NewString (__this.ApplicationLabel);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for setApplicationLabel in its own static field.
		/// </summary>
		static Delegate GetSetApplicationLabel_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationLabel_Ljava_lang_String_ == null)
				cb_setApplicationLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationLabel_Ljava_lang_String_);
			return cb_setApplicationLabel_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and assigns it through the managed property, so a
		/// subclass override sees Java's value.
		/// </summary>
		static void n_SetApplicationLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationLabel)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer keeps ownership of native_applicationLabel with the Java caller.
			string applicationLabel = JNIEnv.GetString (native_applicationLabel, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationLabel = applicationLabel;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationLabel' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setApplicationLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string ApplicationLabel {
			[Register ("getApplicationLabel", "()Ljava/lang/String;", "GetGetApplicationLabelHandler")]
			get {
				if (id_getApplicationLabel == IntPtr.Zero)
					id_getApplicationLabel = JNIEnv.GetMethodID (class_ref, "getApplicationLabel", "()Ljava/lang/String;");
				// Chooses a virtual or non-virtual Java call by comparing the exact runtime type
				// with ThresholdType, as the other virtual properties do.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplicationLabel), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationLabel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationLabel", "(Ljava/lang/String;)V", "GetSetApplicationLabel_Ljava_lang_String_Handler")]
			set {
				if (id_setApplicationLabel_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationLabel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApplicationLabel", "(Ljava/lang/String;)V");
				// Local string reference owned by this setter until the finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApplicationLabel_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationLabel", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for the list getter.
		/// </summary>
		static Delegate GetGetApplicationListHandler ()
		{
			if (cb_getApplicationList == null)
				cb_getApplicationList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationList);
			return cb_getApplicationList;
		}

		/// <summary>
		/// Java calls this for getApplicationList on the peer of a managed subclass.
		/// </summary>
		static IntPtr n_GetApplicationList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle converts the list returned by the managed property into a Java list
			// local reference handed back to Java as the result.
			return JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication>.ToLocalJniHandle (__this.ApplicationList);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate for setApplicationList, whose Java parameter is an
		/// ArrayList.
		/// </summary>
		static Delegate GetSetApplicationList_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setApplicationList_Ljava_util_ArrayList_ == null)
				cb_setApplicationList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationList_Ljava_util_ArrayList_);
			return cb_setApplicationList_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Reverse path of the list setter: the Java list argument arrives as
		/// native_applicationList.
		/// </summary>
		static void n_SetApplicationList_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationList)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle gives managed code an IList view of the incoming Java list;
			// DoNotTransfer leaves ownership of the argument with the Java caller.
			IList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication> applicationList = JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication>.FromJniHandle (native_applicationList, JniHandleOwnership.DoNotTransfer);
			// Assigned through the virtual property, so a subclass override receives the wrapped
			// list.
			__this.ApplicationList = applicationList;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationList' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setApplicationList' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		public virtual unsafe IList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication> ApplicationList {
			// The JNI signature names java.util.ArrayList as the return type, while managed code
			// sees it as an IList of JSONApplication.
			[Register ("getApplicationList", "()Ljava/util/ArrayList;", "GetGetApplicationListHandler")]
			get {
				if (id_getApplicationList == IntPtr.Zero)
					id_getApplicationList = JNIEnv.GetMethodID (class_ref, "getApplicationList", "()Ljava/util/ArrayList;");
				// FromJniHandle with TransferLocalRef takes over the returned local reference and
				// wraps it, so the caller receives a managed list backed by the Java object.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getApplicationList), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationList", "(Ljava/util/ArrayList;)V", "GetSetApplicationList_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setApplicationList_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setApplicationList_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setApplicationList", "(Ljava/util/ArrayList;)V");
				// ToLocalJniHandle builds a Java list local reference for value; the finally block
				// frees it once the Java setter returns.
				IntPtr native_value = JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONApplication>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Subclass instances call the Java setter non-virtually, matching the string
					// properties, so an override calling base does not loop.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApplicationList_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationList", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the getApplicationTransactionCounter callback.
		/// </summary>
		static Delegate GetGetApplicationTransactionCounterHandler ()
		{
			if (cb_getApplicationTransactionCounter == null)
				cb_getApplicationTransactionCounter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationTransactionCounter);
			return cb_getApplicationTransactionCounter;
		}

		/// <summary>
		/// Java reaches this only for peers of managed subclasses; it returns the managed property
		/// value as a new Java string.
		/// </summary>
		static IntPtr n_GetApplicationTransactionCounter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property read is virtual, so a subclass override decides what Java receives.
			return JNIEnv.NewString (__this.ApplicationTransactionCounter);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the setApplicationTransactionCounter callback.
		/// </summary>
		static Delegate GetSetApplicationTransactionCounter_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationTransactionCounter_Ljava_lang_String_ == null)
				cb_setApplicationTransactionCounter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationTransactionCounter_Ljava_lang_String_);
			return cb_setApplicationTransactionCounter_Ljava_lang_String_;
		}

		static void n_SetApplicationTransactionCounter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationTransactionCounter)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is only read; its reference stays owned by the caller.
			string applicationTransactionCounter = JNIEnv.GetString (native_applicationTransactionCounter, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationTransactionCounter = applicationTransactionCounter;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationTransactionCounter' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setApplicationTransactionCounter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string ApplicationTransactionCounter {
			[Register ("getApplicationTransactionCounter", "()Ljava/lang/String;", "GetGetApplicationTransactionCounterHandler")]
			get {
				if (id_getApplicationTransactionCounter == IntPtr.Zero)
					id_getApplicationTransactionCounter = JNIEnv.GetMethodID (class_ref, "getApplicationTransactionCounter", "()Ljava/lang/String;");
				// Exact type match uses the cached method ID; otherwise a fresh non-virtual lookup
				// against ThresholdClass runs on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplicationTransactionCounter), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationTransactionCounter", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationTransactionCounter", "(Ljava/lang/String;)V", "GetSetApplicationTransactionCounter_Ljava_lang_String_Handler")]
			set {
				if (id_setApplicationTransactionCounter_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationTransactionCounter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApplicationTransactionCounter", "(Ljava/lang/String;)V");
				// The converted string is a local reference that must be deleted after the call,
				// which the finally block guarantees.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same virtual versus non-virtual choice as the getter, keyed on the exact
					// runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApplicationTransactionCounter_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationTransactionCounter", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the getApplicationUsageControl callback.
		/// </summary>
		static Delegate GetGetApplicationUsageControlHandler ()
		{
			if (cb_getApplicationUsageControl == null)
				cb_getApplicationUsageControl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationUsageControl);
			return cb_getApplicationUsageControl;
		}

		/// <summary>
		/// Returns the managed ApplicationUsageControl value to Java as a new local string
		/// reference.
		/// </summary>
		static IntPtr n_GetApplicationUsageControl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApplicationUsageControl);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the setApplicationUsageControl callback.
		/// </summary>
		static Delegate GetSetApplicationUsageControl_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationUsageControl_Ljava_lang_String_ == null)
				cb_setApplicationUsageControl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationUsageControl_Ljava_lang_String_);
			return cb_setApplicationUsageControl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string argument and forwards it to the managed property, where a
		/// subclass override can intercept it.
		/// </summary>
		static void n_SetApplicationUsageControl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationUsageControl)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string applicationUsageControl = JNIEnv.GetString (native_applicationUsageControl, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationUsageControl = applicationUsageControl;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationUsageControl' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setApplicationUsageControl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string ApplicationUsageControl {
			[Register ("getApplicationUsageControl", "()Ljava/lang/String;", "GetGetApplicationUsageControlHandler")]
			get {
				if (id_getApplicationUsageControl == IntPtr.Zero)
					id_getApplicationUsageControl = JNIEnv.GetMethodID (class_ref, "getApplicationUsageControl", "()Ljava/lang/String;");
				// The comparison is on the exact runtime type, so any subclass, however deep,
				// takes the non-virtual branch.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplicationUsageControl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationUsageControl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationUsageControl", "(Ljava/lang/String;)V", "GetSetApplicationUsageControl_Ljava_lang_String_Handler")]
			set {
				if (id_setApplicationUsageControl_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationUsageControl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApplicationUsageControl", "(Ljava/lang/String;)V");
				// The local reference created here is released in finally whether or not the Java
				// call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApplicationUsageControl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationUsageControl", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the getApplicationVersionTerminal callback.
		/// </summary>
		static Delegate GetGetApplicationVersionTerminalHandler ()
		{
			if (cb_getApplicationVersionTerminal == null)
				cb_getApplicationVersionTerminal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationVersionTerminal);
			return cb_getApplicationVersionTerminal;
		}

		/// <summary>
		/// Java entry point for the getter on a managed subclass peer; returns the managed value as
		/// a Java string.
		/// </summary>
		static IntPtr n_GetApplicationVersionTerminal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApplicationVersionTerminal);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the setApplicationVersionTerminal callback.
		/// </summary>
		static Delegate GetSetApplicationVersionTerminal_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationVersionTerminal_Ljava_lang_String_ == null)
				cb_setApplicationVersionTerminal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationVersionTerminal_Ljava_lang_String_);
			return cb_setApplicationVersionTerminal_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's string argument to the managed ApplicationVersionTerminal property.
		/// </summary>
		static void n_SetApplicationVersionTerminal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationVersionTerminal)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string applicationVersionTerminal = JNIEnv.GetString (native_applicationVersionTerminal, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationVersionTerminal = applicationVersionTerminal;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApplicationVersionTerminal' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setApplicationVersionTerminal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string ApplicationVersionTerminal {
			[Register ("getApplicationVersionTerminal", "()Ljava/lang/String;", "GetGetApplicationVersionTerminalHandler")]
			get {
				if (id_getApplicationVersionTerminal == IntPtr.Zero)
					id_getApplicationVersionTerminal = JNIEnv.GetMethodID (class_ref, "getApplicationVersionTerminal", "()Ljava/lang/String;");
				// For a subclass the non-virtual branch also keeps the call from reaching a Java
				// override of this getter.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplicationVersionTerminal), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationVersionTerminal", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationVersionTerminal", "(Ljava/lang/String;)V", "GetSetApplicationVersionTerminal_Ljava_lang_String_Handler")]
			set {
				if (id_setApplicationVersionTerminal_Ljava_lang_String_ == IntPtr.Zero)
					id_setApplicationVersionTerminal_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setApplicationVersionTerminal", "(Ljava/lang/String;)V");
				// The converted Java string is freed in finally after the setter call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setApplicationVersionTerminal_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationVersionTerminal", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getApproval' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setApproval' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.ApplicationApproval']]"
		public unsafe global::Com.Jalrania.Android.Sdk.Bean.ApplicationApproval Approval {
			// Unlike the other properties, this one is not virtual and has no subclass branch, so
			// the getter calls the Java method virtually through the cached ID.
			[Register ("getApproval", "()Lcom/jalrania/android/sdk/bean/ApplicationApproval;", "GetGetApprovalHandler")]
			get {
				if (id_getApproval == IntPtr.Zero)
					id_getApproval = JNIEnv.GetMethodID (class_ref, "getApproval", "()Lcom/jalrania/android/sdk/bean/ApplicationApproval;");
				// GetObject with TransferLocalRef returns the managed wrapper for the returned
				// Java object and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.ApplicationApproval> (JNIEnv.CallObjectMethod (Handle, id_getApproval), JniHandleOwnership.TransferLocalRef);
			}
			// The setter's Register attribute also names a handler, yet the setter code below
			// calls Java virtually with no subclass check.
			[Register ("setApproval", "(Lcom/jalrania/android/sdk/bean/ApplicationApproval;)V", "GetSetApproval_Lcom_jalrania_android_sdk_bean_ApplicationApproval_Handler")]
			set {
				if (id_setApproval_Lcom_jalrania_android_sdk_bean_ApplicationApproval_ == IntPtr.Zero)
					id_setApproval_Lcom_jalrania_android_sdk_bean_ApplicationApproval_ = JNIEnv.GetMethodID (class_ref, "setApproval", "(Lcom/jalrania/android/sdk/bean/ApplicationApproval;)V");
				// value goes into the JValue as its existing Java handle, so no new local
				// reference is created and nothing has to be freed, unlike the string and list
				// setters.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A plain virtual call; since the property is not virtual, no managed override can
				// be reached through it.
				JNIEnv.CallVoidMethod (Handle, id_setApproval_Lcom_jalrania_android_sdk_bean_ApplicationApproval_, __args);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the getAuthCode callback.
		/// </summary>
		static Delegate GetGetAuthCodeHandler ()
		{
			if (cb_getAuthCode == null)
				cb_getAuthCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthCode);
			return cb_getAuthCode;
		}

		/// <summary>
		/// Java entry point for getAuthCode on a managed subclass peer; finds the managed instance
		/// for native__this.
		/// </summary>
		static IntPtr n_GetAuthCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads AuthCode through the managed property and returns it to Java as a fresh local
			// string reference.
			return JNIEnv.NewString (__this.AuthCode);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for the setAuthCode callback.
		/// </summary>
		static Delegate GetSetAuthCode_Ljava_lang_String_Handler ()
		{
			if (cb_setAuthCode_Ljava_lang_String_ == null)
				cb_setAuthCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAuthCode_Ljava_lang_String_);
			return cb_setAuthCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path of the AuthCode setter: converts Java's string argument and assigns it
		/// through the managed property.
		/// </summary>
		static void n_SetAuthCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authCode)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_authCode owned by the Java caller; only its contents are
			// copied into the managed string.
			string authCode = JNIEnv.GetString (native_authCode, JniHandleOwnership.DoNotTransfer);
			__this.AuthCode = authCode;
		}
		#pragma warning restore 0169
	}
}
