/*
 * Wraps a Java object implementing GetUserSettingListener so managed code can call its two
 * methods, and supplies the static entry points Java uses to call managed implementations of them.
 * Outgoing calls turn arguments into Java local references, a HashMap for the settings and a
 * java.lang.String for the error text. They invoke the method through an id cached on the object's
 * class and then delete those references. Incoming calls do the reverse conversions without taking
 * ownership of the Java arguments.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime;
using System.Collections;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='GetUserSettingListener']"
	[global::Android.Runtime.Register ("com/albenix/sdk/GetUserSettingListener", DoNotGenerateAcw=true)]
	internal class IGetUserSettingListenerInvoker : Java.Lang.Object, Com.Albenix.Sdk.IGetUserSettingListener
	{		
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/GetUserSettingListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGetUserSettingListenerInvoker); }
		}

		public static Com.Albenix.Sdk.IGetUserSettingListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Albenix.Sdk.IGetUserSettingListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class, so any Java class implementing
			// GetUserSettingListener passes, and other objects raise InvalidCastException before
			// the base constructor stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.GetUserSettingListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGetUserSettingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onReceiveUserSettings_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetOnReceiveUserSettings_Ljava_util_HashMap_Handler ()
		{
			if (cb_onReceiveUserSettings_Ljava_util_HashMap_ == null)
				cb_onReceiveUserSettings_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveUserSettings_Ljava_util_HashMap_);
			return cb_onReceiveUserSettings_Ljava_util_HashMap_;
		}

		static void n_OnReceiveUserSettings_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Albenix.Sdk.IGetUserSettingListener __this = global::Java.Lang.Object.GetObject<Com.Albenix.Sdk.IGetUserSettingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java map arrives as a raw handle and is exposed as IDictionary<string, string>
			// through JavaDictionary, while DoNotTransfer keeps ownership of native_p0 with the
			// Java caller.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveUserSettings (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveUserSettings_Ljava_util_HashMap_;
		public unsafe void OnReceiveUserSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// The Java method takes a HashMap parameter, so the signature names java/util/HashMap
			// rather than the Map interface, and GetMethodID must see that exact signature to find
			// it.
			if (id_onReceiveUserSettings_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveUserSettings_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveUserSettings", "(Ljava/util/HashMap;)V");
			// ToLocalJniHandle yields a local reference owned by this method, which is why it is
			// deleted right after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveUserSettings_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		static Delegate cb_onReceiveUserSettingsError_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceiveUserSettingsError_ILjava_lang_String_Handler ()
		{
			if (cb_onReceiveUserSettingsError_ILjava_lang_String_ == null)
				cb_onReceiveUserSettingsError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnReceiveUserSettingsError_ILjava_lang_String_);
			return cb_onReceiveUserSettingsError_ILjava_lang_String_;
		}

		static void n_OnReceiveUserSettingsError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Com.Albenix.Sdk.IGetUserSettingListener __this = global::Java.Lang.Object.GetObject<Com.Albenix.Sdk.IGetUserSettingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveUserSettingsError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onReceiveUserSettingsError_ILjava_lang_String_;
		public unsafe void OnReceiveUserSettingsError (int p0, string p1)
		{
			if (id_onReceiveUserSettingsError_ILjava_lang_String_ == IntPtr.Zero)
				id_onReceiveUserSettingsError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveUserSettingsError", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveUserSettingsError_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
