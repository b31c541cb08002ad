/*
 * Wraps any Java object that implements the settlement callback interface, so .NET code can call
 * onGetSettlementResponse on it. Construction first checks that the handle is an instance of that
 * interface. It then keeps a global reference to the object's actual class, from which the method
 * ID is looked up. Dispose releases that global reference before the base releases the object. The
 * static n_ method and its delegate route Java calls on managed implementers back into .NET.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Settlement;

namespace Com.Jalrania.Android.Sdk.Settlement
{
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/settlement/CLSettlementHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLSettlementHandlerCallbackInvoker : global::Java.Lang.Object, ICLSettlementHandlerCallback {

		/// <summary>
		/// The interface class is resolved once when the type initializes and is used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/settlement/CLSettlementHandlerCallback");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLSettlementHandlerCallbackInvoker); }
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped object. It is kept per instance,
		/// because different wrapped objects can have different classes.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed wrapper for the handle, or a new one.
		/// </summary>
		public static ICLSettlementHandlerCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLSettlementHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// This runs as the base constructor's argument, so a handle of the wrong Java type throws
		/// InvalidCastException, naming its real class, before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.settlement.CLSettlementHandlerCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a second Dispose skips the delete instead
			// of releasing the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLSettlementHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference and the local one is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		static Delegate? cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning restore 0169
		static Delegate GetOnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Called from Java on a managed implementer; it resolves the wrapper and the response
		/// without taking ownership, then calls the interface method.
		/// </summary>
		static void n_OnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalrania.Android.Sdk.CLResponse? p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSettlementResponse (p0);
		}

		/// <summary>
		/// This ID is cached per instance because it is taken from this object's own class.
		/// </summary>
		IntPtr id_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_;
		public unsafe void OnGetSettlementResponse (global::Com.Jalrania.Android.Sdk.CLResponse? p0)
		{
			if (id_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onGetSettlementResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A plain virtual call runs the wrapped Java object's implementation; p0's handle is
			// passed directly without a new local reference.
			JNIEnv.CallVoidMethod (Handle, id_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_, __args);
		}
	}

}
