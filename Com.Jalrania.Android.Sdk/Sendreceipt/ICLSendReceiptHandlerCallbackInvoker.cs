/*
 * Wraps Java objects that implement the receipt callback and service interfaces so that managed
 * code can call them through JNI, and passes calls from Java back into managed code. Both classes
 * follow the same pattern. The constructor checks the handle's Java type and keeps a global
 * reference to the object's runtime class. Managed calls look up a method ID on that class once
 * and invoke it. The static n_ methods go the other way: they wrap the raw JNI handles and forward
 * to the managed interface. Dispose releases the class reference before the base object handle.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Security;
using Java.Text;
using Java.Util;
using Java.Util.Concurrent;
using Org.Json;


namespace Com.Jalrania.Android.Sdk.Sendreceipt {

	/// <summary>
	/// DoNotGenerateAcw=true ties this type to the existing Java interface without producing a Java
	/// wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLSendReceiptHandlerCallbackInvoker : Java.Lang.Object, ICLSendReceiptHandlerCallback {

		/// <summary>
		/// Resolved once per type and used only by Validate for instance checks, not for method
		/// lookup.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptHandlerCallback");

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, owned by this instance
		/// and released in Dispose; method IDs are resolved against it so the implementing class's
		/// methods are found.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLSendReceiptHandlerCallbackInvoker); }
		}

		/// <summary>
		/// Hands off to the runtime's peer lookup; transfer states whether the caller's reference
		/// on handle is taken over or left with the caller.
		/// </summary>
		public static ICLSendReceiptHandlerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICLSendReceiptHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, so a handle of the wrong Java type throws
		/// InvalidCastException, naming the actual class, before the base constructor sees it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.sendreceipt.CLSendReceiptHandlerCallback"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a repeated Dispose from deleting the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference valid only in the current native frame; it is
		/// promoted to a global one so later calls can use it, then the local copy is deleted.
		/// </summary>
		public ICLSendReceiptHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached across all instances, so the native callback delegate is built at most once per
		/// type and stays reachable.
		/// </summary>
		static Delegate cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily from n_OnSendReceiptError through
		/// JNINativeWrapper.CreateDelegate and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry point when Java calls the method: the arguments are the JNI environment, the
		/// receiver and the single argument. DoNotTransfer is used because JNI still owns these
		/// references.
		/// </summary>
		static void n_OnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLSendReceiptHandlerCallback __this = global::Java.Lang.Object.GetObject<ICLSendReceiptHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLErrorResponse p0 = global::Java.Lang.Object.GetObject<CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSendReceiptError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; zero means the method ID has not been looked up yet, so each new
		/// invoker resolves it on its first call.
		/// </summary>
		IntPtr id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// The JNI signature "(L…CLErrorResponse;)V" names one object argument and a void return;
		/// it must match the Java declaration exactly or the lookup fails.
		/// </summary>
		public unsafe void OnSendReceiptError (CLErrorResponse p0)
		{
			if (id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onSendReceiptError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// One stack slot holds the single argument and lasts only for this call; JValue
			// carries p0's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallVoidMethod dispatches virtually on Handle, so the Java object's own
			// implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for the success callback, shared by all instances in the same way as the
		/// error one.
		/// </summary>
		static Delegate cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_Handler ()
		{
			if (cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ == null)
				cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_);
			return cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
		}

		/// <summary>
		/// Mirrors the error entry point, but wraps the argument as CLSendReceiptResponse before
		/// forwarding to OnSendReceiptSuccess.
		/// </summary>
		static void n_OnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLSendReceiptHandlerCallback __this = global::Java.Lang.Object.GetObject<ICLSendReceiptHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLSendReceiptResponse p0 = global::Java.Lang.Object.GetObject<CLSendReceiptResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSendReceiptSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method ID for onSendReceiptSuccess, kept separate from the error method's
		/// ID.
		/// </summary>
		IntPtr id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
		/// <summary>
		/// Same lookup and call sequence as OnSendReceiptError, with the signature naming
		/// CLSendReceiptResponse from the sendreceipt package.
		/// </summary>
		public unsafe void OnSendReceiptSuccess (CLSendReceiptResponse p0)
		{
			if (id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ == IntPtr.Zero)
				id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ = JNIEnv.GetMethodID (class_ref, "onSendReceiptSuccess", "(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_, __args);
		}

	}

	/// <summary>
	/// Same invoker pattern for the service interface, which has the same two callback methods and
	/// signatures as the handler callback.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/ICLSendReceiptService", DoNotGenerateAcw=true)]
	internal class ICLSendReceiptServiceInvoker : Java.Lang.Object, ICLSendReceiptService {

		/// <summary>
		/// Type-level class reference used only to validate handles as ICLSendReceiptService
		/// instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/sendreceipt/ICLSendReceiptService");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLSendReceiptServiceInvoker); }
		}

		public static ICLSendReceiptService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICLSendReceiptService> (handle, transfer);
		}

		/// <summary>
		/// A handle that is not an ICLSendReceiptService instance throws here, before the base
		/// constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.sendreceipt.ICLSendReceiptService"));
			return handle;
		}

		/// <summary>
		/// Releases this instance's class reference exactly once, then lets the base class release
		/// the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the wrapped object's runtime class, so later method-ID
		/// lookups resolve against the implementing class.
		/// </summary>
		public ICLSendReceiptServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the receiver as ICLSendReceiptService and the argument as CLErrorResponse without
		/// taking ownership, then forwards the error.
		/// </summary>
		static void n_OnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLSendReceiptService __this = global::Java.Lang.Object.GetObject<ICLSendReceiptService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLErrorResponse p0 = global::Java.Lang.Object.GetObject<CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSendReceiptError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Looks up the Java method on first use, then calls it with p0 as the only argument.
		/// </summary>
		public unsafe void OnSendReceiptError (CLErrorResponse p0)
		{
			if (id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onSendReceiptError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_Handler ()
		{
			if (cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ == null)
				cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_);
			return cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
		}

		/// <summary>
		/// Java-to-managed path for success, forwarding a wrapped CLSendReceiptResponse to the
		/// service peer.
		/// </summary>
		static void n_OnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLSendReceiptService __this = global::Java.Lang.Object.GetObject<ICLSendReceiptService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLSendReceiptResponse p0 = global::Java.Lang.Object.GetObject<CLSendReceiptResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSendReceiptSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
		/// <summary>
		/// Same lazy lookup and single-argument void call as the error method, aimed at
		/// onSendReceiptSuccess.
		/// </summary>
		public unsafe void OnSendReceiptSuccess (CLSendReceiptResponse p0)
		{
			if (id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ == IntPtr.Zero)
				id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ = JNIEnv.GetMethodID (class_ref, "onSendReceiptSuccess", "(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_, __args);
		}

	}
}
