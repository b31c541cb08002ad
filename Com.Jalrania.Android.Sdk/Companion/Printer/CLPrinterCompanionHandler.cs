/*
 * Exposes a Java printer handler class to C# as a peer object that works in both directions. Each
 * public virtual method forwards its arguments over JNI to the Java method of the same name. Each
 * static n_ method carries calls from Java back into the managed virtual method, so C# subclasses
 * can override printer behaviour. Every method follows one pattern: a cached delegate plus its
 * connector, used when the runtime registers overrides, and a method ID that is resolved on the
 * first managed call and then cached. A Java instance must be bound by a constructor first,
 * because every forwarding call goes through Handle.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Printer
{
	/// <summary>
	/// The attribute ties this type to the Java class path given. DoNotGenerateAcw=true means no
	/// Java callable wrapper is produced for this type itself; calls go to the existing Java class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/companion/printer/CLPrinterCompanionHandler", DoNotGenerateAcw=true)]
	public class CLPrinterCompanionHandler : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler
	{

		/// <summary>
		/// Holds the JNI class reference once it has been found. FindClass fills it through the ref
		/// argument, so later reads of class_ref reuse it instead of searching again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class used for the constructor and for every method ID lookup in this
		/// type. The new modifier hides the member of the same name in the base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/companion/printer/CLPrinterCompanionHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets each forwarding method tell whether the runtime
		/// object is exactly this class or a managed subclass. The nonvirtual branch uses it as the
		/// class whose implementation is called.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each forwarding method compares this against GetType(). For any subclass the two differ,
		/// and that difference switches the call to the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLPrinterCompanionHandler); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. The
		/// transfer argument says whether the new wrapper takes ownership of the reference it is
		/// given.
		/// </summary>
		protected CLPrinterCompanionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor method ID. It is filled the first time this exact class is
		/// constructed from C# and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_ICLApplicationState_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/ICLApplicationState;)V", "")]
		public unsafe CLPrinterCompanionHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already bound to this object, so the
			// constructor returns without creating another one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/ICLApplicationState;)V";
			try {
				// Both arguments are placed in a stack-allocated JValue array in the order of the
				// Java signature: context first, then the application state.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (applicationState);
				// When a managed subclass is being constructed, the Java object must come from the
				// subclass's own Java type. StartCreateInstance is therefore given GetType() and
				// the signature string rather than this class's cached method ID, and the early
				// return skips the base-class path below.
				if (GetType () != typeof (CLPrinterCompanionHandler)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance completes construction with the same signature and
					// arguments. It relies on SetHandle having run first, so that Handle already
					// refers to the new object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// On the exact-class path, the constructor ID is looked up once under the JNI name
				// <init> with the same signature string, then kept in the static field.
				if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_ICLApplicationState_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_ICLApplicationState_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/ICLApplicationState;)V");
				// TransferLocalRef passes the local reference returned by StartCreateInstance to
				// this object, which takes ownership of it. The caller does not need to delete it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_ICLApplicationState_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_ICLApplicationState_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for doCloseConnection. It is built on first request
		/// and reused after that.
		/// </summary>
		static Delegate cb_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the RegisterAttribute of DoCloseConnection. The runtime
		/// calls it while registering a managed override, so that Java's doCloseConnection reaches
		/// n_DoCloseConnection.
		/// </summary>
		static Delegate GetDoCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Entry point from Java. It recovers the managed wrapper for the Java this and for the
		/// companion argument, then calls the virtual method so that a C# override runs.
		/// </summary>
		static void n_DoCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			// DoNotTransfer is used because these references belong to the JNI call in progress.
			// The wrappers must neither take ownership of them nor free them.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.DoCloseConnection (printerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for doCloseConnection. It is looked up against class_ref on the first
		/// call from C#.
		/// </summary>
		static IntPtr id_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		[global::Android.Runtime.RegisterAttribute ("doCloseConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void DoCloseConnection (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			if (id_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "doCloseConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (printerCompanion);
				// For the exact class this is an ordinary virtual Java call. For a subclass it is
				// a nonvirtual call on ThresholdClass, so a C# override that calls base reaches
				// the Java implementation instead of dispatching back into the override and
				// recursing. The nonvirtual branch looks up its method ID again on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCloseConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for doInitPrinterConnection. It takes two object arguments, which gives
		/// the four-pointer Action shape: JNI environment, this, connection, companion.
		/// </summary>
		static Delegate cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for doInitPrinterConnection, named in the RegisterAttribute of
		/// DoInitPrinterConnection.
		/// </summary>
		static Delegate GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// The Java call supplies the connection before the companion. The wrappers are built in
		/// that order and passed on unchanged.
		/// </summary>
		static void n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerConnection, IntPtr native_printerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The connection is resolved through GetObject as the interface type
			// ICLPrinterConnection, not as a concrete class.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection printerConnection = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (native_printerConnection, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.DoInitPrinterConnection (printerConnection, printerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for doInitPrinterConnection, filled on the first call from C#.
		/// </summary>
		static IntPtr id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		[global::Android.Runtime.RegisterAttribute ("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void DoInitPrinterConnection (global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection printerConnection, global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			if (id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			try {
				// The argument order must follow the Java signature, connection first and then
				// companion. Swapping them would hand Java objects of the wrong declared types.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (printerConnection);
				__args [1] = new JValue (printerCompanion);
				// Uses the same exact-class versus subclass dispatch as DoCloseConnection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for doPrint. Its second argument is a CLPaymentResponse from the Payment
		/// namespace, not from the printer namespace.
		/// </summary>
		static Delegate cb_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for doPrint, named in the RegisterAttribute of DoPrint.
		/// </summary>
		static Delegate GetDoPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Converts the companion and the payment response from their JNI handles and passes them,
		/// in that order, to the virtual DoPrint.
		/// </summary>
		static void n_DoPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrint (printerCompanion, paymentResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for doPrint, filled on the first call from C#.
		/// </summary>
		static IntPtr id_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		[global::Android.Runtime.RegisterAttribute ("doPrint", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoPrint (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			if (id_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrint", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			try {
				// Companion first, payment response second, matching the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (printerCompanion);
				__args [1] = new JValue (paymentResponse);
				// Uses the same exact-class versus subclass dispatch as DoCloseConnection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrint", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for doPrintBarcode.
		/// </summary>
		static Delegate cb_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for doPrintBarcode, named in the RegisterAttribute of DoPrintBarcode.
		/// </summary>
		static Delegate GetDoPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ == null)
				cb_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_);
			return cb_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The barcodeValue parameter carries an Android Bitmap handle, not text or a number.
		/// </summary>
		static void n_DoPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion, IntPtr native_barcodeValue)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			// The image is wrapped as Android.Graphics.Bitmap with DoNotTransfer, like the other
			// arguments.
			global::Android.Graphics.Bitmap barcodeValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_barcodeValue, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintBarcode (printerCompanion, barcodeValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for doPrintBarcode, filled on the first call from C#.
		/// </summary>
		static IntPtr id_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_;
		[global::Android.Runtime.RegisterAttribute ("doPrintBarcode", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Landroid/graphics/Bitmap;)V", "GetDoPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintBarcode (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion, global::Android.Graphics.Bitmap barcodeValue)
		{
			if (id_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintBarcode", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Landroid/graphics/Bitmap;)V");
			try {
				// Companion first, then the bitmap, matching the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (printerCompanion);
				__args [1] = new JValue (barcodeValue);
				// Uses the same exact-class versus subclass dispatch as DoCloseConnection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintBarcode", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Landroid/graphics/Bitmap;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for doPrintFreeText, the only method here that takes a collection.
		/// </summary>
		static Delegate cb_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for doPrintFreeText, named in the RegisterAttribute of DoPrintFreeText.
		/// </summary>
		static Delegate GetDoPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_Handler ()
		{
			if (cb_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ == null)
				cb_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_);
			return cb_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_;
		}

		static void n_DoPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion, IntPtr native_freeText)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped by JavaList.FromJniHandle rather than GetObject. This gives
			// the override an IList of CLPrintObject over the Java list.
			global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_freeText, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintFreeText (printerCompanion, freeText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for doPrintFreeText. Its Java signature declares java.util.ArrayList,
		/// so the managed list must become a Java list before the call.
		/// </summary>
		static IntPtr id_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_;
		[global::Android.Runtime.RegisterAttribute ("doPrintFreeText", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void DoPrintFreeText (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion, global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText)
		{
			if (id_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "doPrintFreeText", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Ljava/util/ArrayList;)V");
			// The managed list is converted into a local JNI reference before the try block, so
			// the finally block always has a handle to release once the conversion has succeeded.
			IntPtr native_freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (freeText);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (printerCompanion);
				// The converted handle goes into the argument array, not the freeText object
				// itself.
				__args [1] = new JValue (native_freeText);
				// Uses the same exact-class versus subclass dispatch as DoCloseConnection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintFreeText", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Ljava/util/ArrayList;)V"), __args);
			} finally {
				// Releases the local reference created above, whether or not the Java call throws.
				// Without this, every call would leave a local reference held until the
				// surrounding native frame ends.
				JNIEnv.DeleteLocalRef (native_freeText);
			}
		}

		/// <summary>
		/// Cached delegate for doUnRegisterPrinterReceiver, built on first request.
		/// </summary>
		static Delegate cb_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for doUnRegisterPrinterReceiver, named in the RegisterAttribute of
		/// DoUnRegisterPrinterReceiver.
		/// </summary>
		static Delegate GetDoUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Recovers the handler and the companion from their JNI handles and calls the virtual
		/// DoUnRegisterPrinterReceiver.
		/// </summary>
		static void n_DoUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.DoUnRegisterPrinterReceiver (printerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for doUnRegisterPrinterReceiver, filled on the first call from C#.
		/// </summary>
		static IntPtr id_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		[global::Android.Runtime.RegisterAttribute ("doUnRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void DoUnRegisterPrinterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			if (id_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "doUnRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			try {
				// A single argument, the companion, as the Java signature requires.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (printerCompanion);
				// Uses the same exact-class versus subclass dispatch as DoCloseConnection.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doUnRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), __args);
			} finally {
			}
		}

	}
}

#pragma warning restore 1591
