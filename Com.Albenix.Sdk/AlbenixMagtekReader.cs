/*
 * Wraps a Java card-reader object so .NET code can call its methods through JNI, and lets Java
 * call back into managed subclasses that override them. Every member follows the same pattern. A
 * static method ID is looked up once and cached. The call goes through JNI either virtually or
 * non-virtually, depending on whether the instance is exactly this type. A cached delegate and an
 * n_ handler route calls from the Java side to the managed virtual member. The wrapper itself
 * imposes no order among these calls; each one simply forwards to the same-named Java method on
 * Handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Albenix.Sdk {
	// Metadata.xml XPath type reference: path="/api/package[@name='com.albenix.sdk']/class[@name='AlbenixMagtekReader']"
	[global::Android.Runtime.Register ("com/albenix/sdk/AlbenixMagtekReader", DoNotGenerateAcw=true)]
	public class AlbenixMagtekReader : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference once JNIEnv.FindClass has resolved it; it stays
		/// IntPtr.Zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing the field by ref lets FindClass fill it on the first read and return the cached
		/// handle after that, so the class lookup happens once per process.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/albenix/sdk/AlbenixMagtekReader", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base class and every method below compare against this class and ThresholdType to
		/// decide whether a subclass is involved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member: an exact match means no managed subclass, so a
		/// plain virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AlbenixMagtekReader); }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java object; transfer tells the base class
		/// whether to take over, copy or leave the incoming JNI reference.
		/// </summary>
		protected AlbenixMagtekReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each id_ field caches a JNI method ID and each cb_ field caches a delegate; both start
		/// empty and are filled on first use.
		/// </summary>
		static IntPtr id_isConnected;
		static Delegate cb_isConnected;
		/// <summary>
		/// Named in the Register attribute so the runtime can fetch the Java-to-managed callback;
		/// keeping it in a static field means it is built only once.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Entry point when Java calls isConnected on an instance whose managed type overrides
		/// IsConnected; it returns the managed property's value to Java.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is owned by the JNI caller, so the
			// wrapper must not free it.
			global::Com.Albenix.Sdk.AlbenixMagtekReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixMagtekReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}

		/// <summary>
		/// "()Z" is the JNI signature for a method with no parameters that returns a boolean.
		/// </summary>
		public unsafe virtual bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				// The method ID is valid for every instance of the class, so it is looked up only
				// on the first call.
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				// If a managed subclass overrides IsConnected and calls the base getter, a virtual
				// JNI call would dispatch back into the Java override, then into n_IsConnected and
				// the subclass again, looping forever. The non-virtual call runs the Java class's
				// own implementation instead; note that this branch looks up the method ID on
				// every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isConnected);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnected", "()Z"));
			}
		}

		/// <summary>
		/// openDevice uses the same caching and dispatch scheme as IsConnected, but takes no
		/// arguments and returns nothing.
		/// </summary>
		static IntPtr id_openDevice;
		static Delegate cb_openDevice;
		static Delegate GetOpenDeviceHandler ()
		{
			if (cb_openDevice == null)
				cb_openDevice = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenDevice);
			return cb_openDevice;
		}

		static void n_OpenDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixMagtekReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixMagtekReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenDevice ();
		}

		/// <summary>
		/// "()V" means no parameters and a void result; the third argument names the handler getter
		/// defined above.
		/// </summary>
		[Register ("openDevice", "()V", "GetOpenDeviceHandler")]
		public virtual unsafe void OpenDevice ()
		{
			if (id_openDevice == IntPtr.Zero)
				id_openDevice = JNIEnv.GetMethodID (class_ref, "openDevice", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_openDevice);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openDevice", "()V"));
		}

		/// <summary>
		/// The registerListen binding follows the same lazy-ID and delegate pattern as OpenDevice.
		/// </summary>
		static IntPtr id_registerListen;
		static Delegate cb_registerListen;
		static Delegate GetRegisterListenHandler ()
		{
			if (cb_registerListen == null)
				cb_registerListen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterListen);
			return cb_registerListen;
		}

		static void n_RegisterListen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixMagtekReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixMagtekReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterListen ();
		}

		[Register ("registerListen", "()V", "GetRegisterListenHandler")]
		public virtual unsafe void RegisterListen ()
		{
			if (id_registerListen == IntPtr.Zero)
				id_registerListen = JNIEnv.GetMethodID (class_ref, "registerListen", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerListen);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerListen", "()V"));
		}

		/// <summary>
		/// The release binding uses the same pattern. Releasing the Java-side resources does not
		/// dispose this wrapper or its Handle.
		/// </summary>
		static IntPtr id_release;
		static Delegate cb_release;
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixMagtekReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixMagtekReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		/// <summary>
		/// The field names carry the JNI parameter type, a java.lang.String, to keep them apart
		/// from other overloads.
		/// </summary>
		static IntPtr id_setDeviceID_Ljava_lang_String_;
		static Delegate cb_setDeviceID_Ljava_lang_String_;
		static Delegate GetSetDeviceID_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceID_Ljava_lang_String_ == null)
				cb_setDeviceID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceID_Ljava_lang_String_);
			return cb_setDeviceID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the string as a JNI reference, which is turned into a .NET string before the
		/// managed override sees it.
		/// </summary>
		static void n_SetDeviceID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Albenix.Sdk.AlbenixMagtekReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixMagtekReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceID (p0);
		}

		[Register ("setDeviceID", "(Ljava/lang/String;)V", "GetSetDeviceID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDeviceID (string p0)
		{
			if (id_setDeviceID_Ljava_lang_String_ == IntPtr.Zero)
				id_setDeviceID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceID", "(Ljava/lang/String;)V");
			// NewString creates a local JNI reference that this method owns and must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try block makes sure the local reference is deleted even if the Java call
			// throws.
			try {
				// A single JValue slot on the stack holds the one argument, so no heap allocation
				// is needed for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDeviceID_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceID", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Without this delete, repeated calls on the same thread could fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// setDeviceType takes a Java int ("(I)V"), which maps directly to a C# int.
		/// </summary>
		static IntPtr id_setDeviceType_I;
		static Delegate cb_setDeviceType_I;
		static Delegate GetSetDeviceType_IHandler ()
		{
			if (cb_setDeviceType_I == null)
				cb_setDeviceType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDeviceType_I);
			return cb_setDeviceType_I;
		}

		static void n_SetDeviceType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Albenix.Sdk.AlbenixMagtekReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixMagtekReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceType (p0);
		}

		[Register ("setDeviceType", "(I)V", "GetSetDeviceType_IHandler")]
		public virtual unsafe void SetDeviceType (int p0)
		{
			if (id_setDeviceType_I == IntPtr.Zero)
				id_setDeviceType_I = JNIEnv.GetMethodID (class_ref, "setDeviceType", "(I)V");
			// The int goes into the JValue by value, so unlike SetDeviceID there is no reference
			// to free afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDeviceType_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceType", "(I)V"), __args);
		}

		/// <summary>
		/// The startSwipeCard binding has no arguments and follows the same pattern as OpenDevice.
		/// </summary>
		static IntPtr id_startSwipeCard;
		static Delegate cb_startSwipeCard;
		static Delegate GetStartSwipeCardHandler ()
		{
			if (cb_startSwipeCard == null)
				cb_startSwipeCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartSwipeCard);
			return cb_startSwipeCard;
		}

		static void n_StartSwipeCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixMagtekReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixMagtekReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartSwipeCard ();
		}

		[Register ("startSwipeCard", "()V", "GetStartSwipeCardHandler")]
		public virtual unsafe void StartSwipeCard ()
		{
			if (id_startSwipeCard == IntPtr.Zero)
				id_startSwipeCard = JNIEnv.GetMethodID (class_ref, "startSwipeCard", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startSwipeCard);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSwipeCard", "()V"));
		}

		/// <summary>
		/// stopListen is bound in the same way as registerListen, with its own cached ID and
		/// delegate.
		/// </summary>
		static IntPtr id_stopListen;
		static Delegate cb_stopListen;
		static Delegate GetStopListenHandler ()
		{
			if (cb_stopListen == null)
				cb_stopListen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopListen);
			return cb_stopListen;
		}

		static void n_StopListen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixMagtekReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixMagtekReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopListen ();
		}

		[Register ("stopListen", "()V", "GetStopListenHandler")]
		public virtual unsafe void StopListen ()
		{
			if (id_stopListen == IntPtr.Zero)
				id_stopListen = JNIEnv.GetMethodID (class_ref, "stopListen", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopListen);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopListen", "()V"));
		}

		/// <summary>
		/// The stopSwipeCard binding mirrors StartSwipeCard.
		/// </summary>
		static IntPtr id_stopSwipeCard;
		static Delegate cb_stopSwipeCard;
		static Delegate GetStopSwipeCardHandler ()
		{
			if (cb_stopSwipeCard == null)
				cb_stopSwipeCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopSwipeCard);
			return cb_stopSwipeCard;
		}

		static void n_StopSwipeCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Albenix.Sdk.AlbenixMagtekReader __this = global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.AlbenixMagtekReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopSwipeCard ();
		}

		[Register ("stopSwipeCard", "()V", "GetStopSwipeCardHandler")]
		public virtual unsafe void StopSwipeCard ()
		{
			if (id_stopSwipeCard == IntPtr.Zero)
				id_stopSwipeCard = JNIEnv.GetMethodID (class_ref, "stopSwipeCard", "()V");
			// As in every member, the non-virtual branch makes a base call from a managed override
			// reach the Java implementation instead of recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopSwipeCard);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopSwipeCard", "()V"));
		}

	}
}
