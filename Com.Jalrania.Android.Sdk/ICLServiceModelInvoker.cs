/*
 * Wraps a Java object implementing the ICLServiceModel interface so managed code can call its
 * doProceedRequest method through JNI, and lets Java call a managed implementation of that method
 * through a native callback. The constructor checks the handle's class and keeps a global
 * reference to the object's runtime class. DoProceedRequest looks its method ID up in that class
 * once and caches it, and Dispose releases the class reference. Each outbound call turns the two
 * strings into Java local references, packs all five arguments into a JValue array, invokes the
 * void method, then frees the strings.
 */
using System;
using Android.Runtime;

using Com.Jalrania.Android.Sdk.Service;
using Com.Jalrania.Android.Sdk.Model;
using Com.Jalrania.Android.Sdk.Bean;

namespace Com.Jalrania.Android.Sdk {
	
	[Register ("com/jalrania/android/sdk/ICLServiceModel", DoNotGenerateAcw = true)]
	internal		
	class ICLServiceModelInvoker : global::Java.Lang.Object, ICLServiceModel
		
	{
		/// <summary>
		/// Resolved once when the type initializes; Validate uses it only to test interface
		/// membership, while calls go through the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/ICLServiceModel");

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface; set in the
		/// constructor and zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLServiceModelInvoker); }
		}

		/// <summary>
		/// Resolves a JNI handle to its managed ICLServiceModel peer, with transfer deciding who
		/// frees the incoming reference.
		/// </summary>
		public static ICLServiceModel GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLServiceModel> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object of the wrong Java type
		/// raises InvalidCastException naming both class names instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.ICLServiceModel"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted before the base disposes the handle; zeroing it
		/// keeps a second Dispose from deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLServiceModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference for class_ref and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate that Java invokes for doProceedRequest; built on the first handler request and
		/// reused for every later call.
		/// </summary>
		private static Delegate cb_doProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_;
        /// <summary>
        /// The Action takes seven IntPtrs: the JNI environment, the receiver and the five
        /// arguments.
        /// </summary>
        private static Delegate GetDoProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Handler ()
        {
            if (cb_doProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_ == null)
                cb_doProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_);
            return cb_doProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_;
        }
        /// <summary>
        /// Entry from Java: each raw handle becomes its managed form with DoNotTransfer, because
        /// the Java caller still owns those references, then the call is forwarded to the managed
        /// DoProceedRequest.
        /// </summary>
        private static void n_DoProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
        {
            Com.Jalrania.Android.Sdk.ICLServiceModel __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.ICLServiceModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil> (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p3 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_p3, JniHandleOwnership.DoNotTransfer);
            Com.Jalrania.Android.Sdk.Model.CLKeyJCE p4 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (native_p4, JniHandleOwnership.DoNotTransfer);
            __this.DoProceedRequest (p0, p1, p2, p3, p4);
        }

		/// <summary>
		/// Per-instance method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_doProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_;
		public
		unsafe void DoProceedRequest (Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil p0, string p1, string p2, Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p3, Com.Jalrania.Android.Sdk.Model.CLKeyJCE p4)
		{
			// The signature lists five parameters and a void return, and must match the Java
			// method exactly or the lookup fails.
			if (id_doProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_ == IntPtr.Zero)
				id_doProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_ = JNIEnv.GetMethodID (class_ref, "doProceedRequest", "(Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/model/CLKeyJCE;)V");
			// Only the strings need new Java objects; the three object arguments go into JValue
			// through their existing handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_doProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_, __args);
			// The two string local references made for this call are released once the Java method
			// returns.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}
}
