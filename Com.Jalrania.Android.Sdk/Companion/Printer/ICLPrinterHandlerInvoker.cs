/*
 * Lets managed code use a Java object that implements the Java interface ICLPrinterHandler, and
 * lets Java call back into a managed implementation of that interface. Calls out to Java look up a
 * JNI method ID on the object's concrete class, pack the arguments into a stack-allocated JValue
 * array, and call JNIEnv.CallVoidMethod. Calls coming in from Java enter through static n_
 * methods, which turn raw handles into managed objects and call the matching ICLPrinterHandler
 * member. The constructor must run first, because every method-ID lookup uses the class reference
 * it stores. Dispose releases that reference.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Printer
{
	/// <summary>
	/// Ties this class to the Java interface name. DoNotGenerateAcw=true means no Java callable
	/// wrapper is produced for this class, since it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/companion/printer/ICLPrinterHandler", DoNotGenerateAcw=true)]
	internal class ICLPrinterHandlerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler {

		/// <summary>
		/// Global reference to the interface class, resolved once when the type is initialised.
		/// Validate uses it to check every incoming handle; it is never released.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/companion/printer/ICLPrinterHandler");

		/// <summary>
		/// Returns the per-instance concrete class rather than the interface class, so the
		/// Java.Lang.Object base works with the real runtime class of the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass so the base class can tell when the runtime type is exactly
		/// this invoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLPrinterHandlerInvoker); }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance. It is set in the
		/// constructor and is IntPtr.Zero after Dispose. Every id_ lookup below resolves against
		/// it, so method IDs come from the implementing class and not the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get the result typed as ICLPrinterHandler. The
		/// transfer argument decides whether the caller's reference is adopted or left with the
		/// caller.
		/// </summary>
		public static new global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong type is rejected
		/// before the base class takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the object's actual Java class, taken from the handle, next
			// to the interface it failed to match.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.companion.printer.ICLPrinterHandler"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal releases the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows make a second Dispose skip
			// DeleteGlobalRef, so the same global reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) runs before the base constructor stores the handle, so Handle used in
		/// the body is already known to implement the interface.
		/// </summary>
		public ICLPrinterHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the concrete runtime class, for example an implementing
			// class, rather than the interface class held in java_class_ref.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference stops being valid once the current JNI frame returns, so it is
			// promoted to a global one that can be kept for the life of this object.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Frees the local reference now that the global copy exists, so local references do
			// not pile up when many invokers are built in one native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and filled on first request. It holds the delegate Java will
		/// call for doCloseConnection.
		/// </summary>
		static Delegate cb_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// Builds the delegate once and returns the cached one afterwards. The Action has three
		/// IntPtr parameters: the JNIEnv pointer, the Java this, and the single object argument.
		/// </summary>
		static Delegate GetDoCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Entry point from Java. The JNI references it receives belong to the caller, so each is
		/// wrapped with DoNotTransfer and none is deleted here.
		/// </summary>
		static void n_DoCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed object tied to the Java receiver; that object is then sent the
			// call.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoCloseConnection (p0);
		}

		/// <summary>
		/// Method ID cache for this instance. IntPtr.Zero means not yet looked up, so the first
		/// call pays for GetMethodID and later calls reuse the result.
		/// </summary>
		IntPtr id_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// Calls the Java doCloseConnection on the wrapped object, passing the companion's Java
		/// handle.
		/// </summary>
		public unsafe void DoCloseConnection (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			// The signature "(Lcom/.../CLPrinterCompanion;)V" describes one object parameter and a
			// void return; it must match the Java declaration exactly or the lookup fails.
			if (id_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "doCloseConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			// The argument array lives on the stack, so nothing needs freeing after the call; its
			// length must equal the parameter count in the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		/// <summary>
		/// Cached delegate for doInitPrinterConnection, shared by all instances and created on
		/// first request.
		/// </summary>
		static Delegate cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// The Action takes four IntPtr values, the env pointer and the receiver plus two object
		/// arguments, matching n_DoInitPrinterConnection.
		/// </summary>
		static Delegate GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Wraps both incoming handles as borrowed references and passes them, in the same order,
		/// to the managed implementation.
		/// </summary>
		static void n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The connection argument is wrapped by its interface type, ICLPrinterConnection, so
			// any Java object that implements it can come through.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoInitPrinterConnection (p0, p1);
		}

		IntPtr id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// Calls the Java doInitPrinterConnection on the wrapped object. The argument order,
		/// connection then companion, must match the signature string below.
		/// </summary>
		public unsafe void DoInitPrinterConnection (global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection p0, global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p1)
		{
			// The signature lists the connection interface before the companion class and returns
			// void.
			if (id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			// Two slots, one per parameter in the signature; the index sets the position Java
			// sees.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		/// <summary>
		/// Cached delegate for doPrint, built from n_DoPrint on first request and reused by every
		/// instance.
		/// </summary>
		static Delegate cb_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		static Delegate GetDoPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry point for doPrint. Turns the companion and the CLPaymentResponse handles into
		/// managed objects without taking ownership of them.
		/// </summary>
		static void n_DoPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument comes from the payment namespace, not the printer namespace, as
			// the signature string in DoPrint also shows.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoPrint (p0, p1);
		}

		IntPtr id_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Calls the Java doPrint with the companion and the CLPaymentResponse, in that order.
		/// </summary>
		public unsafe void DoPrint (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p1)
		{
			// Worked case: "(Lcom/.../CLPrinterCompanion;Lcom/.../CLPaymentResponse;)V" names two
			// object parameters and a void return, which matches the two-slot array and
			// CallVoidMethod below.
			if (id_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrint", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for doPrintBarcode, created on first request.
		/// </summary>
		static Delegate cb_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_;
		static Delegate GetDoPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ == null)
				cb_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_);
			return cb_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Entry point for doPrintBarcode. The second handle is wrapped as an Android Bitmap,
		/// borrowed from the caller.
		/// </summary>
		static void n_DoPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintBarcode (p0, p1);
		}

		IntPtr id_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Calls the Java doPrintBarcode with the companion and a Bitmap. The Bitmap is passed by
		/// its Java handle, so no pixel data is marshalled.
		/// </summary>
		public unsafe void DoPrintBarcode (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0, global::Android.Graphics.Bitmap p1)
		{
			// The signature pairs the companion class with android/graphics/Bitmap and a void
			// return.
			if (id_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintBarcode", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_, __args);
		}

		/// <summary>
		/// Cached delegate for doPrintFreeText, created on first request.
		/// </summary>
		static Delegate cb_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_;
		static Delegate GetDoPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_Handler ()
		{
			if (cb_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ == null)
				cb_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_);
			return cb_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Entry point for doPrintFreeText. Unlike the other callbacks, the list argument is not
		/// wrapped by GetObject but by JavaList.
		/// </summary>
		static void n_DoPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the borrowed Java list as IList<CLPrintObject>, so the
			// managed implementation sees a list of print objects instead of a raw handle.
			global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> p1 = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintFreeText (p0, p1);
		}

		IntPtr id_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_;
		/// <summary>
		/// Calls the Java doPrintFreeText with the companion and a managed list, which must first
		/// be turned into a Java list handle.
		/// </summary>
		public unsafe void DoPrintFreeText (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0, global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> p1)
		{
			// The Java parameter is declared as java/util/ArrayList, not a list interface, so the
			// handle passed for p1 must be usable where an ArrayList is expected.
			if (id_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "doPrintFreeText", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Ljava/util/ArrayList;)V");
			// Produces a local JNI reference for the list. This method owns that reference and
			// must free it after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// Passes the converted native handle, not p1 itself, because the managed IList is not
			// a Java object handle.
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_, __args);
			// Frees the local reference after the Java call has returned; freeing it before the
			// call would hand Java an invalid reference.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for doUnRegisterPrinterReceiver, created on first request and shared by
		/// all instances.
		/// </summary>
		static Delegate cb_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		static Delegate GetDoUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Entry point for doUnRegisterPrinterReceiver. Wraps the companion handle as a borrowed
		/// reference and passes it to the managed implementation.
		/// </summary>
		static void n_DoUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoUnRegisterPrinterReceiver (p0);
		}

		IntPtr id_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// Calls the Java doUnRegisterPrinterReceiver on the wrapped object, looking up its method
		/// ID against class_ref on the first call.
		/// </summary>
		public unsafe void DoUnRegisterPrinterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			if (id_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "doUnRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

	}
}
