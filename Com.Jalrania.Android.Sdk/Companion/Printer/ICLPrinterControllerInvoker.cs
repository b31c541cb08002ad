/*
 * Lets managed code call a Java object that implements the printer controller interface, and lets
 * Java call back into managed implementations of that interface. The constructor checks that the
 * handle's object implements the interface, then keeps a global reference to the object's runtime
 * class in class_ref. Each public method looks up its Java method ID against class_ref on first
 * use, caches it in an instance field, packs any argument into a stack-allocated JValue array and
 * makes a void JNI call. For the reverse path, each static handler getter builds one delegate
 * around an n_ method, which turns raw JNI handles back into managed objects and forwards to the
 * interface. Dispose releases class_ref before the base class releases the object handle.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Jalrania.Android.Sdk.Model;
using Com.Jalrania.Android.Sdk.Payment;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.Jalrania.Android.Sdk.Companion.Printer {
	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw=true means no Android callable
	/// wrapper Java class is produced for it, since it only wraps objects that already exist in
	/// Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/companion/printer/ICLPrinterController", DoNotGenerateAcw=true)]
	internal class ICLPrinterControllerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController {
		/// <summary>
		/// Looked up once, when the type is initialised, and shared by all instances; Validate is
		/// its only user, for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/companion/printer/ICLPrinterController");

		/// <summary>
		/// Gives the base class the runtime class of this particular wrapped object rather than the
		/// interface class, so base-class lookups resolve against the concrete Java type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLPrinterControllerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every GetMethodID call below resolves against it, so lookups depend
		/// on it being non-zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base static GetObject so callers get the result typed as the interface. It
		/// reuses an existing managed peer for the handle or creates one, and transfer says whether
		/// ownership of the handle passes to the peer.
		/// </summary>
		public static new global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a wrong handle fails before any state is set
		/// up. For example, a handle to a java.lang.String fails the check and throws
		/// InvalidCastException, and the message names java.lang.String as the actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.companion.printer.ICLPrinterController"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once: zeroing the field means a second
		/// Dispose call skips the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Called last, so the object handle is still valid while the class reference is
			// released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) runs first as the base argument; only a handle that passes the check
		/// reaches the class lookup below.
		/// </summary>
		public ICLPrinterControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it can be stored in a field and used
			// later, and the local reference is then deleted so it does not fill the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate per method, shared by all instances. It is held in a static field so the
		/// delegate stays alive while native code holds a pointer to it.
		/// </summary>
		static Delegate cb_doClosePrinterConnection;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call and returns the cached one after that.
		/// JNINativeWrapper.CreateDelegate wraps n_DoClosePrinterConnection so that managed
		/// exceptions are handled at the native boundary.
		/// </summary>
		static Delegate GetDoClosePrinterConnectionHandler ()
		{
			if (cb_doClosePrinterConnection == null)
				cb_doClosePrinterConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoClosePrinterConnection);
			return cb_doClosePrinterConnection;
		}

		/// <summary>
		/// Entry point when Java calls the method. DoNotTransfer is used because the JNI frame, not
		/// the managed peer, owns native__this for the length of the call.
		/// </summary>
		static void n_DoClosePrinterConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoClosePrinterConnection ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. Zero means it has not been looked up yet;
		/// after the first lookup it stays fixed because class_ref does not change until Dispose.
		/// </summary>
		IntPtr id_doClosePrinterConnection;
		/// <summary>
		/// The "()V" signature means no parameters and a void return, so this overload of
		/// CallVoidMethod takes no argument array.
		/// </summary>
		public unsafe void DoClosePrinterConnection ()
		{
			if (id_doClosePrinterConnection == IntPtr.Zero)
				id_doClosePrinterConnection = JNIEnv.GetMethodID (class_ref, "doClosePrinterConnection", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doClosePrinterConnection);
		}

		static Delegate cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// The argument is also wrapped with DoNotTransfer because native_p0 is a local reference
		/// owned by the calling JNI frame.
		/// </summary>
		static void n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoInitPrinterConnection (p0);
		}
#pragma warning restore 0169

		IntPtr id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// Every one-argument method below follows the same three steps: cache the method ID, wrap
		/// the argument in a JValue, and call CallVoidMethod with the object handle and the
		/// argument array.
		/// </summary>
		public unsafe void DoInitPrinterConnection (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			if (id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			// A single stack slot is enough for the one parameter, and it is released when the
			// method returns without any heap allocation.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries p0's JNI handle, so Java receives the object that p0 wraps as the
			// argument.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		static Delegate cb_doPrintBarcode_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintBarcode_Landroid_graphics_Bitmap_ == null)
				cb_doPrintBarcode_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintBarcode_Landroid_graphics_Bitmap_);
			return cb_doPrintBarcode_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming Bitmap handle as an Android.Graphics.Bitmap peer before forwarding
		/// it, so the managed implementation receives a normal Bitmap object.
		/// </summary>
		static void n_DoPrintBarcode_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintBarcode (p0);
		}
#pragma warning restore 0169

		IntPtr id_doPrintBarcode_Landroid_graphics_Bitmap_;
		/// <summary>
		/// The descriptor names android.graphics.Bitmap, so the lookup only matches a Java method
		/// that takes exactly that type.
		/// </summary>
		public unsafe void DoPrintBarcode (global::Android.Graphics.Bitmap p0)
		{
			if (id_doPrintBarcode_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintBarcode_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintBarcode", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doPrintBarcode_Landroid_graphics_Bitmap_, __args);
		}

		static Delegate cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_DoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintCash (p0);
		}
#pragma warning restore 0169

		IntPtr id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// DoPrintCash, DoPrintDimo, DoPrintNonCash and DoPrintNonCashWithSign share the same
		/// descriptor shape, taking a CLPaymentResponse and returning void; they differ only in the
		/// Java method name they resolve.
		/// </summary>
		public unsafe void DoPrintCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			if (id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintDimo (p0);
		}
#pragma warning restore 0169

		IntPtr id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// The lookup uses the Java name "doPrintDimo" as it stands; if that name or the parameter
		/// type differs on the Java side, GetMethodID fails on the first call.
		/// </summary>
		public unsafe void DoPrintDimo (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			if (id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_doPrintFreeText_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetDoPrintFreeText_Ljava_util_ArrayList_Handler ()
		{
			if (cb_doPrintFreeText_Ljava_util_ArrayList_ == null)
				cb_doPrintFreeText_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintFreeText_Ljava_util_ArrayList_);
			return cb_doPrintFreeText_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java passes a java.util.ArrayList. JavaList.FromJniHandle presents it as an IList of
		/// CLPrintObject without taking ownership of native_p0.
		/// </summary>
		static void n_DoPrintFreeText_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> p0 = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintFreeText (p0);
		}
#pragma warning restore 0169

		IntPtr id_doPrintFreeText_Ljava_util_ArrayList_;
		/// <summary>
		/// The Java signature requires java.util.ArrayList rather than the List interface, so the
		/// managed IList has to be turned into a Java object handle before the call.
		/// </summary>
		public unsafe void DoPrintFreeText (global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> p0)
		{
			if (id_doPrintFreeText_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_doPrintFreeText_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "doPrintFreeText", "(Ljava/util/ArrayList;)V");
			// ToLocalJniHandle returns a local reference that this method owns, unlike the JValue
			// arguments in the other methods, which borrow handles from their managed peers.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doPrintFreeText_Ljava_util_ArrayList_, __args);
			// The reference is deleted only after the call returns, because Java uses the list
			// during the call. Skipping the delete would leave one local reference behind in the
			// current frame for every call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_DoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintNonCash (p0);
		}
#pragma warning restore 0169

		IntPtr id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Same shape as DoPrintCash; only the resolved Java method name differs.
		/// </summary>
		public unsafe void DoPrintNonCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			if (id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_DoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintNonCashWithSign (p0);
		}
#pragma warning restore 0169

		IntPtr id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Same shape as DoPrintCash, resolving "doPrintNonCashWithSign" instead.
		/// </summary>
		public unsafe void DoPrintNonCashWithSign (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			if (id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
#pragma warning disable 0169
		static Delegate GetDoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Handler ()
		{
			if (cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ == null)
				cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_);
			return cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
		}

		static void n_DoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The connection argument is wrapped as the managed interface type, so the managed
			// implementation gets an ICLPrinterConnection peer for the Java object.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoRegisterPrinterReceiver (p0);
		}
#pragma warning restore 0169

		IntPtr id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
		/// <summary>
		/// p0 is passed by its JNI handle, so the Java side receives the Java object behind the
		/// managed ICLPrinterConnection.
		/// </summary>
		public unsafe void DoRegisterPrinterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection p0)
		{
			if (id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ == IntPtr.Zero)
				id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ = JNIEnv.GetMethodID (class_ref, "doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_, __args);
		}

		static Delegate cb_doUnregisterPrinterReceiver;
#pragma warning disable 0169
		static Delegate GetDoUnregisterPrinterReceiverHandler ()
		{
			if (cb_doUnregisterPrinterReceiver == null)
				cb_doUnregisterPrinterReceiver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoUnregisterPrinterReceiver);
			return cb_doUnregisterPrinterReceiver;
		}

		/// <summary>
		/// No-argument callback; like n_DoClosePrinterConnection, it only resolves the managed peer
		/// and forwards the call.
		/// </summary>
		static void n_DoUnregisterPrinterReceiver (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoUnregisterPrinterReceiver ();
		}
#pragma warning restore 0169

		IntPtr id_doUnregisterPrinterReceiver;
		/// <summary>
		/// No-argument method like DoClosePrinterConnection, so it needs no JValue array and calls
		/// the two-argument CallVoidMethod overload.
		/// </summary>
		public unsafe void DoUnregisterPrinterReceiver ()
		{
			if (id_doUnregisterPrinterReceiver == IntPtr.Zero)
				id_doUnregisterPrinterReceiver = JNIEnv.GetMethodID (class_ref, "doUnregisterPrinterReceiver", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doUnregisterPrinterReceiver);
		}

	}
}
