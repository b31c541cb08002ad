/*
 * Lets managed code call three Java interfaces through JNI once a Java object implementing one of
 * them is handed over. The handler interface exposes doCheckCompanion, while the callback and
 * service interfaces each expose onCompanionSuccess, taking a CLCompanionResponse, and
 * onCompanionError, taking a CLErrorResponse. Each invoker checks the handle against its Java
 * interface before wrapping it, keeps a global reference to the object's runtime class for method
 * lookup, and frees that reference on Dispose. Outgoing calls use method IDs cached per instance,
 * and the static n_ methods carry calls from Java into managed implementations. The three classes
 * follow the same pattern but share no state.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Companion.Reader;
using Java.Interop;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Checkcompanion {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/checkcompanion/ICLCheckCompanionHandler", DoNotGenerateAcw=true)]
	internal class ICLCheckCompanionHandlerInvoker : global::Java.Lang.Object, Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandler {

		/// <summary>
		/// Resolved once, when the type is first used. It serves only the instanceof check in
		/// Validate; method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/checkcompanion/ICLCheckCompanionHandler");

		/// <summary>
		/// Returns the wrapped object's own runtime class, so the value is zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLCheckCompanionHandlerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, created in the constructor
		/// and released in Dispose. A local reference would not outlive the JNI frame of the
		/// constructor, so a global one is needed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so that a raw handle comes back typed as the interface.
		/// The transfer argument decides who releases the handle.
		/// </summary>
		public static new Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is taken. A Java object that
		/// does not implement the interface therefore raises InvalidCastException naming its actual
		/// class instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.checkcompanion.ICLCheckCompanionHandler"));
			return handle;
		}

		/// <summary>
		/// The class global reference is deleted before the base dispose and then zeroed. Because
		/// of this, a repeated Dispose skips DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference. The constructor promotes it to a global
		/// reference and deletes the local one at once, so the local reference table does not grow.
		/// </summary>
		public ICLCheckCompanionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate that Java uses to reach a managed implementation of doCheckCompanion. It is
		/// built on the first request and reused after that.
		/// </summary>
		static Delegate cb_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		static Delegate GetDoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Entered from Java. Both handles are borrowed from the caller, so DoNotTransfer leaves
		/// their release to Java while the call is forwarded to the managed implementation.
		/// </summary>
		static void n_DoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckCompanion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is an instance field, not a static one, because the ID is looked up on this
		/// object's runtime class, and that class can differ between implementations.
		/// </summary>
		IntPtr id_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/interface[@name='ICLCheckCompanionHandler']/method[@name='doCheckCompanion' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion']]"
		[Register ("doCheckCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetDoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public unsafe void DoCheckCompanion (Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0)
		{
			// Resolved on the first call made through this instance.
			if (id_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "doCheckCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			// Single-slot JNI argument array on the stack that carries the companion reader to
			// Java.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// A plain virtual call, so the wrapped Java object's own doCheckCompanion
				// implementation runs.
				JNIEnv.CallVoidMethod  (Handle, id_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/jalrania/android/sdk/checkcompanion/CLCheckCompanionHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLCheckCompanionHandlerCallbackInvoker : global::Java.Lang.Object, Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback {

		/// <summary>
		/// Used only by Validate, to confirm that the object implements the Java callback
		/// interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/checkcompanion/CLCheckCompanionHandlerCallback");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLCheckCompanionHandlerCallbackInvoker); }
		}

		/// <summary>
		/// Per-instance global class reference that the cached method IDs below are resolved
		/// against. It is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// Rejects, before wrapping, any handle whose object is not an instance of the callback
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.checkcompanion.CLCheckCompanionHandlerCallback"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it before disposing the base, the same as the
		/// handler invoker.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and drops the temporary local
		/// reference immediately.
		/// </summary>
		public ICLCheckCompanionHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate through which Java calls onCompanionError on a managed implementation. It is
		/// created on first use.
		/// </summary>
		static Delegate cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Unwraps the borrowed receiver and error response without owning their references, then
		/// forwards the error to the managed callback.
		/// </summary>
		static void n_OnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCompanionError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance and zero until the first OnCompanionError call through this wrapper.
		/// </summary>
		IntPtr id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/interface[@name='CLCheckCompanionHandlerCallback']/method[@name='onCompanionError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCompanionError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public unsafe void OnCompanionError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCompanionError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// The error response is passed as the only JNI argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the success path, built once in the same way as the error delegate.
		/// </summary>
		static Delegate cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
#pragma warning disable 0169
		static Delegate GetOnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_Handler ()
		{
			if (cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ == null)
				cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_);
			return cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
		}

		/// <summary>
		/// Same forwarding as the error path, except the argument is wrapped as a
		/// CLCompanionResponse before OnCompanionSuccess runs.
		/// </summary>
		static void n_OnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCompanionSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved against this instance's class on the first OnCompanionSuccess call.
		/// </summary>
		IntPtr id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/interface[@name='CLCheckCompanionHandlerCallback']/method[@name='onCompanionSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.checkcompanion.CLCompanionResponse']]"
		[Register ("onCompanionSuccess", "(Lcom/jalrania/android/sdk/checkcompanion/CLCompanionResponse;)V", "GetOnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_Handler")]
		public unsafe void OnCompanionSuccess (Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse p0)
		{
			if (id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ == IntPtr.Zero)
				id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ = JNIEnv.GetMethodID (class_ref, "onCompanionSuccess", "(Lcom/jalrania/android/sdk/checkcompanion/CLCompanionResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// Invokes onCompanionSuccess virtually on the wrapped Java object, passing the
				// response.
				JNIEnv.CallVoidMethod  (Handle, id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_, __args);
			} finally {
			}
		}

	}

	/// <summary>
	/// Wraps and dispatches the same way as the callback invoker, but checks handles against the
	/// ICLCheckCompanionService Java interface. It has its own delegates and method IDs.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/checkcompanion/ICLCheckCompanionService", DoNotGenerateAcw=true)]
	internal class ICLCheckCompanionServiceInvoker : global::Java.Lang.Object, Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionService {

		/// <summary>
		/// Looked up once for the type, and used only to test handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/checkcompanion/ICLCheckCompanionService");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLCheckCompanionServiceInvoker); }
		}

		/// <summary>
		/// Global reference to this object's Java class. It exists from the constructor until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionService> (handle, transfer);
		}

		/// <summary>
		/// Fails with InvalidCastException, naming the object's actual class, when the object is
		/// not a service implementation.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.checkcompanion.ICLCheckCompanionService"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference first and then zeroes it, so the base dispose and any repeated
		/// call see no reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is kept only long enough to create the
		/// global one.
		/// </summary>
		public ICLCheckCompanionServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on the first request and used by Java to forward onCompanionError to a managed
		/// service.
		/// </summary>
		static Delegate cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Handles are borrowed from Java, so DoNotTransfer keeps the wrappers from releasing them
		/// while the error is forwarded.
		/// </summary>
		static void n_OnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCompanionError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, left at zero until the first OnCompanionError call.
		/// </summary>
		IntPtr id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/interface[@name='ICLCheckCompanionService']/method[@name='onCompanionError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCompanionError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public unsafe void OnCompanionError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCompanionError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// Stack array holding the single error argument for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Created on the first request and used by Java to forward onCompanionSuccess to a managed
		/// service.
		/// </summary>
		static Delegate cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
#pragma warning disable 0169
		static Delegate GetOnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_Handler ()
		{
			if (cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ == null)
				cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_);
			return cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
		}

		/// <summary>
		/// Wraps the borrowed response as a CLCompanionResponse and passes it to the managed
		/// service.
		/// </summary>
		static void n_OnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCompanionSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for onCompanionSuccess, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/interface[@name='ICLCheckCompanionService']/method[@name='onCompanionSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.checkcompanion.CLCompanionResponse']]"
		[Register ("onCompanionSuccess", "(Lcom/jalrania/android/sdk/checkcompanion/CLCompanionResponse;)V", "GetOnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_Handler")]
		public unsafe void OnCompanionSuccess (Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse p0)
		{
			if (id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ == IntPtr.Zero)
				id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ = JNIEnv.GetMethodID (class_ref, "onCompanionSuccess", "(Lcom/jalrania/android/sdk/checkcompanion/CLCompanionResponse;)V");
			// Stack array holding the single response argument for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// Invoked virtually, so the wrapped object's own onCompanionSuccess implementation
				// handles the response.
				JNIEnv.CallVoidMethod  (Handle, id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_, __args);
			} finally {
			}
		}

	}

}
