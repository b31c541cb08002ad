/*
 * Wraps a Java handler object so that C# code can call its QR payment, printing, location and
 * lifecycle methods through JNI, and so that Java can call back into C# overrides of the same
 * methods. Each registered method comes with a matching set of members: a static field caching its
 * JNI method ID, and a virtual C# method that packs the arguments into a stack-allocated JValue
 * array and calls Java. There is also a static n_ callback that Java invokes, and a Get...Handler
 * method that builds and caches the delegate for that callback. A constructor must run first to
 * create the Java object and bind its handle, and every virtual method then calls through that
 * handle. The only shared state is static class, method ID and delegate caches, each filled lazily
 * on first use.
 */
using System;
using Android.Graphics;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Tcashqr {
    /// <summary>
    /// Maps this type to the Java class at the given path. DoNotGenerateAcw tells the Android build
    /// not to emit a separate Java wrapper class for it, so the named Java class is used directly.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/payment/tcashqr/CLTCashQRHandler", DoNotGenerateAcw=true)]
	public class CLTCashQRHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdater, ICLTCashQRCallback, ICLTCashQRHandler, global::Com.Jalrania.Android.Sdk.Printing.ICLPrinterService {

		/// <summary>
		/// Holds the Java class reference and stays zero until class_ref is first read. The new
		/// modifier hides the base class's field of the same name, so this type keeps its own class
		/// reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on the first call and
				// returns the cached value afterwards, so all method ID lookups below share one
				// class lookup.
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/tcashqr/CLTCashQRHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary that each method uses to choose
		/// between a virtual and a non-virtual JNI call; DoCheckTCashQRStatus traces both cases.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLTCashQRHandler); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object instead of creating a new one. The
		/// transfer value states whether this wrapper takes over the given JNI reference or leaves
		/// it with the caller.
		/// </summary>
		protected CLTCashQRHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance from an activity, a bundle and a service object. The JNI
		/// signature string must match the Java constructor exactly, or the method ID lookup fails.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService;)V", "")]
		public unsafe CLTCashQRHandler (global::Android.App.Activity context, global::Android.OS.Bundle bundle, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService tCashQRService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object is already bound to a Java instance, for example
			// when Java created it and the runtime built this wrapper, so a second Java object
			// must not be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService;)V";
			try {
				// The arguments live on the stack only for the duration of the JNI calls below,
				// and they are placed in the order that the signature lists them.
				JValue* __args = stackalloc JValue [3];
				// Each JValue holds only the JNI reference of its wrapper, so the Java constructor
				// receives the same Java objects that back the managed arguments.
				__args [0] = new JValue (context);
				__args [1] = new JValue (bundle);
				__args [2] = new JValue (tCashQRService);
				// A managed subclass needs its own Java peer class so that Java calls reach its
				// overrides. StartCreateInstance with GetType() allocates an instance of that peer
				// class rather than of this one, using the same constructor signature.
				if (GetType () != typeof (CLTCashQRHandler)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
					// Construction is split into two steps. The handle is bound first, so the Java
					// constructor, which FinishCreateInstance runs, can already call back into
					// this managed object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

								// On the exact-type path, the constructor method ID is looked up
								// once and kept in a static field, so later instances skip the
								// lookup.
								if (id_ctor_Landroid_app_Activity_Landroid_os_Bundle_Lcom_jalrania_android_sdk_payment_tcashqr_ICLTCashQRService_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_Landroid_os_Bundle_Lcom_jalrania_android_sdk_payment_tcashqr_ICLTCashQRService_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Landroid_os_Bundle_Lcom_jalrania_android_sdk_payment_tcashqr_ICLTCashQRService_, __args),
				    JniHandleOwnership.TransferLocalRef);
				// This is the same two-step creation as the subclass branch, but it targets
				// class_ref with the cached constructor ID.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Landroid_os_Bundle_Lcom_jalrania_android_sdk_payment_tcashqr_ICLTCashQRService_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the three-argument Java constructor, which stays zero until the first
		/// exact-type construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Landroid_os_Bundle_Lcom_jalrania_android_sdk_payment_tcashqr_ICLTCashQRService_;

		/// <summary>
		/// Follows the same creation steps as the three-argument constructor, without the bundle,
		/// and has its own signature string and cached method ID.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/app/Activity;Lcom/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService;)V", "")]
		public unsafe CLTCashQRHandler (global::Android.App.Activity context, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService tCashQRService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructor, a handle that is already bound means a Java object
			// exists and no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/app/Activity;Lcom/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService;)V";
			try {
				// Two slots, holding the activity and the service in signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (tCashQRService);
				// A subclass again gets an instance of its own peer class, so that Java-side calls
				// made during and after construction reach its overrides.
				if (GetType () != typeof (CLTCashQRHandler)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

								// This ID is separate from the three-argument constructor's ID
								// because the signatures differ.
								if (id_ctor_Landroid_app_Activity_Lcom_jalrania_android_sdk_payment_tcashqr_ICLTCashQRService_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_Lcom_jalrania_android_sdk_payment_tcashqr_ICLTCashQRService_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Lcom_jalrania_android_sdk_payment_tcashqr_ICLTCashQRService_, __args),
				    JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Lcom_jalrania_android_sdk_payment_tcashqr_ICLTCashQRService_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the two-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Lcom_jalrania_android_sdk_payment_tcashqr_ICLTCashQRService_;

		/// <summary>
		/// Delegate for the Java-to-managed callback, kept in a static field so it stays referenced
		/// for as long as Java may call the native method that it backs.
		/// </summary>
		static Delegate cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		/// <summary>
		/// This getter is named by the third argument of the RegisterAttribute on
		/// DoCheckTCashQRStatus. The runtime calls it when registering the native method, and the
		/// delegate is built on the first request and reused afterwards.
		/// </summary>
		static Delegate GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		/// <summary>
		/// Runs when Java calls doCheckTCashQRStatus on an object whose managed type overrides it.
		/// It looks up the managed wrappers for the object and the argument, then dispatches
		/// virtually so that the override runs.
		/// </summary>
		static void n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrResponse)
		{
			// Uses DoNotTransfer because the references belong to the calling JNI frame, so the
			// wrappers must not release them.
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLTCashQRResponse qrResponse = global::Java.Lang.Object.GetObject<CLTCashQRResponse> (native_qrResponse, JniHandleOwnership.DoNotTransfer);
			// This call is virtual, so a subclass override runs here; only the base implementation
			// goes back out to Java.
			__this.DoCheckTCashQRStatus (qrResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for doCheckTCashQRStatus, resolved on class_ref and zero until the first
		/// call.
		/// </summary>
		static IntPtr id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		/// <summary>
		/// Sends a QR response object to the Java method. Every virtual method below repeats the
		/// same lookup, packing and dispatch steps.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler")]
		public virtual unsafe void DoCheckTCashQRStatus (CLTCashQRResponse qrResponse)
		{
			if (id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			// A single slot, because the Java signature takes one object argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (qrResponse);
			// For a plain instance, GetType() equals ThresholdType and the call goes to Java
			// virtually. For a subclass that overrides this method and calls base, a virtual call
			// would reach the Java peer's override, come back through n_DoCheckTCashQRStatus and
			// loop into the subclass again. The non-virtual call on ThresholdClass instead runs
			// this Java class's own implementation, and its ID is looked up on every call rather
			// than cached.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V"), __args);
		}

		/// <summary>
		/// Caches the callback delegate for doPrintQR, which
		/// GetDoPrintQR_Landroid_graphics_Bitmap_Handler creates.
		/// </summary>
		static Delegate cb_doPrintQR_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the RegisterAttribute on DoPrintQR, and builds the delegate once with a
		/// signature of environment, object and one reference.
		/// </summary>
		static Delegate GetDoPrintQR_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintQR_Landroid_graphics_Bitmap_ == null)
				cb_doPrintQR_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintQR_Landroid_graphics_Bitmap_);
			return cb_doPrintQR_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java passes the bitmap as a reference, and GetObject finds or creates a managed Bitmap
		/// wrapper for it without taking ownership.
		/// </summary>
		static void n_DoPrintQR_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrCode)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap qrCode = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_qrCode, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintQR (qrCode);
		}
#pragma warning restore 0169

		static IntPtr id_doPrintQR_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Passes the bitmap's JNI handle, taken from its wrapper, to Java doPrintQR.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintQR (global::Android.Graphics.Bitmap qrCode)
		{
			// The method ID is cached after the first lookup, so later calls go straight to
			// packing the argument.
			if (id_doPrintQR_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintQR_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintQR", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (qrCode);
			// Makes the same virtual or non-virtual choice as DoCheckTCashQRStatus, for the same
			// reason.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintQR_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintQR", "(Landroid/graphics/Bitmap;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the doProceedTCashQRPayment callback.
		/// </summary>
		static Delegate cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Converts the payment reference into its managed wrapper before calling the virtual
		/// method, so an override receives a CLPayment object rather than a raw pointer.
		/// </summary>
		static void n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedTCashQRPayment (payment);
		}
#pragma warning restore 0169

		static IntPtr id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
		/// <summary>
		/// Hands a payment object to Java doProceedTCashQRPayment through the handle obtained at
		/// construction.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void DoProceedTCashQRPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
		{
			// A signature string that does not match the Java method would make GetMethodID fail
			// here on first use.
			if (id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payment);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the argument-less doResumeTCashHandler callback; its delegate type
		/// takes only the environment and the object.
		/// </summary>
		static Delegate cb_doResumeTCashHandler;
#pragma warning disable 0169
		static Delegate GetDoResumeTCashHandlerHandler ()
		{
			if (cb_doResumeTCashHandler == null)
				cb_doResumeTCashHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoResumeTCashHandler);
			return cb_doResumeTCashHandler;
		}

		/// <summary>
		/// There are no arguments to convert, so only the managed wrapper for the Java object is
		/// resolved before dispatch.
		/// </summary>
		static void n_DoResumeTCashHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoResumeTCashHandler ();
		}
#pragma warning restore 0169

		static IntPtr id_doResumeTCashHandler;
		/// <summary>
		/// Calls Java doResumeTCashHandler with no arguments, so no JValue array is allocated.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doResumeTCashHandler", "()V", "GetDoResumeTCashHandlerHandler")]
		public virtual unsafe void DoResumeTCashHandler ()
		{
			if (id_doResumeTCashHandler == IntPtr.Zero)
				id_doResumeTCashHandler = JNIEnv.GetMethodID (class_ref, "doResumeTCashHandler", "()V");
			// Both branches use the argument-less overloads of CallVoidMethod and
			// CallNonvirtualVoidMethod.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doResumeTCashHandler);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doResumeTCashHandler", "()V"));
		}

		/// <summary>
		/// Delegate cache for the doStartTCashHandler callback.
		/// </summary>
		static Delegate cb_doStartTCashHandler;
#pragma warning disable 0169
		static Delegate GetDoStartTCashHandlerHandler ()
		{
			if (cb_doStartTCashHandler == null)
				cb_doStartTCashHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStartTCashHandler);
			return cb_doStartTCashHandler;
		}

		/// <summary>
		/// Java enters here only for objects whose Java peer forwards this method to managed code;
		/// the virtual call then picks the override.
		/// </summary>
		static void n_DoStartTCashHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStartTCashHandler ();
		}
#pragma warning restore 0169

		static IntPtr id_doStartTCashHandler;
		/// <summary>
		/// Calls Java doStartTCashHandler through the cached ID id_doStartTCashHandler.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doStartTCashHandler", "()V", "GetDoStartTCashHandlerHandler")]
		public virtual unsafe void DoStartTCashHandler ()
		{
			if (id_doStartTCashHandler == IntPtr.Zero)
				id_doStartTCashHandler = JNIEnv.GetMethodID (class_ref, "doStartTCashHandler", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doStartTCashHandler);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doStartTCashHandler", "()V"));
		}

		/// <summary>
		/// Delegate cache for the doStopTCashHandler callback.
		/// </summary>
		static Delegate cb_doStopTCashHandler;
#pragma warning disable 0169
		static Delegate GetDoStopTCashHandlerHandler ()
		{
			if (cb_doStopTCashHandler == null)
				cb_doStopTCashHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopTCashHandler);
			return cb_doStopTCashHandler;
		}

		static void n_DoStopTCashHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStopTCashHandler ();
		}
#pragma warning restore 0169

		static IntPtr id_doStopTCashHandler;
		/// <summary>
		/// Calls Java doStopTCashHandler with no arguments, following the same pattern as the start
		/// and resume methods.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doStopTCashHandler", "()V", "GetDoStopTCashHandlerHandler")]
		public virtual unsafe void DoStopTCashHandler ()
		{
			if (id_doStopTCashHandler == IntPtr.Zero)
				id_doStopTCashHandler = JNIEnv.GetMethodID (class_ref, "doStopTCashHandler", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doStopTCashHandler);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doStopTCashHandler", "()V"));
		}

		/// <summary>
		/// Delegate cache for the onCheckTCashQRStatusError callback.
		/// </summary>
		static Delegate cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the error response reference before dispatching to the managed
		/// OnCheckTCashQRStatusError.
		/// </summary>
		static void n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTCashQRStatusError (errorResponse);
		}
#pragma warning restore 0169

		static IntPtr id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Forwards an error response object to Java onCheckTCashQRStatusError.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCheckTCashQRStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onCheckTCashQRStatusSuccess callback.
		/// </summary>
		static Delegate cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		static Delegate GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		/// <summary>
		/// The response reference is wrapped as a CLTCashQRResponse, the same type that
		/// DoCheckTCashQRStatus sends to Java.
		/// </summary>
		static void n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLTCashQRResponse qrResponse = global::Java.Lang.Object.GetObject<CLTCashQRResponse> (native_qrResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTCashQRStatusSuccess (qrResponse);
		}
#pragma warning restore 0169

		static IntPtr id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		/// <summary>
		/// Forwards a QR response object to Java onCheckTCashQRStatusSuccess.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler")]
		public virtual unsafe void OnCheckTCashQRStatusSuccess (CLTCashQRResponse qrResponse)
		{
			if (id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (qrResponse);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onGooglePlayServiceNotAvailable callback.
		/// </summary>
		static Delegate cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ == null)
				cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_);
			return cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
		}

		/// <summary>
		/// A Java string is not wrapped as an object; JNIEnv.GetString converts the reference into
		/// a managed string instead.
		/// </summary>
		static void n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnGooglePlayServiceNotAvailable (message);
		}
#pragma warning restore 0169

		static IntPtr id_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
		/// <summary>
		/// The only method here that takes a managed string, so it must build a Java string before
		/// calling.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V", "GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler")]
		public virtual unsafe void OnGooglePlayServiceNotAvailable (string message)
		{
			if (id_onGooglePlayServiceNotAvailable_Ljava_lang_String_ == IntPtr.Zero)
				id_onGooglePlayServiceNotAvailable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V");
			// NewString creates a Java string and returns a local JNI reference to it, which this
			// method owns.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGooglePlayServiceNotAvailable_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Released in finally so the local reference is freed even when the Java call
				// throws; without this, repeated calls would pile up entries in the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate cache for the onHandleNoNetwork callback.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		static IntPtr id_onHandleNoNetwork;
		[global::Android.Runtime.RegisterAttribute ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID (class_ref, "onHandleNoNetwork", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onHandleNoNetwork);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleNoNetwork", "()V"));
		}

		/// <summary>
		/// Delegate cache for the onHandleSessionNotValid callback.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		static IntPtr id_onHandleSessionNotValid;
		[global::Android.Runtime.RegisterAttribute ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID (class_ref, "onHandleSessionNotValid", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onHandleSessionNotValid);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleSessionNotValid", "()V"));
		}

		/// <summary>
		/// Delegate cache for the onLocationUpdate callback.
		/// </summary>
		static Delegate cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
#pragma warning disable 0169
		static Delegate GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler ()
		{
			if (cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == null)
				cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_);
			return cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
		}

		/// <summary>
		/// Wraps the location model reference as a LocationModel before dispatching to the managed
		/// method.
		/// </summary>
		static void n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationModel)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel locationModel = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel> (native_locationModel, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationUpdate (locationModel);
		}
#pragma warning restore 0169

		static IntPtr id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
		/// <summary>
		/// Forwards a location model object to Java onLocationUpdate.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", "GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler")]
		public virtual unsafe void OnLocationUpdate (global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel locationModel)
		{
			if (id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == IntPtr.Zero)
				id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNIEnv.GetMethodID (class_ref, "onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (locationModel);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onPrintingError callback.
		/// </summary>
		static Delegate cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingError (errorResponse);
		}
#pragma warning restore 0169

		static IntPtr id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Forwards an error response object to Java onPrintingError.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onPrintingSuccess callback.
		/// </summary>
		static Delegate cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Wraps the printer companion reference as a CLPrinterCompanion before dispatching to the
		/// managed method.
		/// </summary>
		static void n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingSuccess (printerCompanion);
		}
#pragma warning restore 0169

		static IntPtr id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// Forwards a printer companion object to Java onPrintingSuccess.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			if (id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (printerCompanion);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onTCashQRError callback.
		/// </summary>
		static Delegate cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnTCashQRError (errorResponse);
		}
#pragma warning restore 0169

		static IntPtr id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Forwards an error response object to Java onTCashQRError.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnTCashQRError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			if (id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorResponse);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onTCashQRSuccess callback.
		/// </summary>
		static Delegate cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		static Delegate GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		/// <summary>
		/// Wraps the response reference as a CLTCashQRResponse before dispatching to the managed
		/// OnTCashQRSuccess.
		/// </summary>
		static void n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLTCashQRResponse response = global::Java.Lang.Object.GetObject<CLTCashQRResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnTCashQRSuccess (response);
		}
#pragma warning restore 0169

		static IntPtr id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		/// <summary>
		/// The last registered method; it repeats the lazy lookup, packing and dispatch steps of
		/// DoCheckTCashQRStatus for onTCashQRSuccess.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler")]
		public virtual unsafe void OnTCashQRSuccess (CLTCashQRResponse response)
		{
			if (id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V"), __args);
		}


	}
}
