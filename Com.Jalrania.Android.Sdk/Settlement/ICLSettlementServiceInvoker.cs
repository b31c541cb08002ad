/*
 * Wraps a Java object that implements the settlement callback interface so managed code can call
 * it, and lets Java code call into a managed implementation. The constructor checks the handle's
 * class and keeps a global reference to the object's runtime class; each outgoing call looks up
 * its method ID on that class, caches it, and invokes it through JNI. The static n_ methods handle
 * the reverse path: a delegate, built on first request and cached, turns the Java receiver and
 * argument into managed objects and forwards the call to the interface method. Dispose releases
 * the class reference before the base cleanup runs.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Settlement
{
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/settlement/ICLSettlementService", DoNotGenerateAcw=true)]
	internal class ICLSettlementServiceInvoker : Java.Lang.Object, ICLSettlementService {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not to the interface class;
		/// every method ID is resolved against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class is looked up once for the whole type and is used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/settlement/ICLSettlementService");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLSettlementServiceInvoker); }
		}

		public static ICLSettlementService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICLSettlementService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface is rejected here, before the
			// base constructor takes it over.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.settlement.ICLSettlementService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed even when it was already zero, so a second Dispose call cannot delete the
			// same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLSettlementServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			try {
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame, so it is promoted to a global reference and the local one is freed at
				// once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			} finally {
			}
		}

		static Delegate cb_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			// Created on first request and stored in a static field, so every later request
			// returns the same delegate.
			if (cb_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: Java keeps ownership of both handles, and the managed wrappers only
			// borrow them.
			ICLSettlementService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Settlement.ICLSettlementService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSettlementError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnGetSettlementError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Looked up on the first call and cached on this instance; the lookup uses this
			// instance's class_ref.
			if (id_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onGetSettlementError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// One JValue slot, matching the single object parameter in the signature "(L...;)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		static Delegate GetOnGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_;
		}

		static void n_OnGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLSettlementService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Settlement.ICLSettlementService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSettlementSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_;
		public unsafe void OnGetSettlementSuccess (Com.Jalrania.Android.Sdk.CLResponse p0)
		{
			// Same lazy lookup as for the error callback, but with the CLResponse signature.
			if (id_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onGetSettlementSuccess", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_, __args);
		}

	}
}
