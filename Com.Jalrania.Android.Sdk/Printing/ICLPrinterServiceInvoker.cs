/*
 * Lets managed code call a Java object that implements the printer-service callback interface, and
 * lets Java call a managed implementation of the same two methods. The constructor first checks
 * that the handle really implements the interface. It then keeps a global reference to the
 * object's concrete Java class. Each outgoing call looks up its JNI method ID from that class on
 * first use and caches it on the instance. The incoming direction uses static delegates, each
 * built once, that wrap the raw handles and forward to the managed interface. Dispose releases the
 * class reference before the base object lets go of its handle.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Printing
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='ICLPrinterService']"
	[Register ("com/jalrania/android/sdk/printing/ICLPrinterService", DoNotGenerateAcw=true)]
	internal class ICLPrinterServiceInvoker : Java.Lang.Object, ICLPrinterService {

		/// <summary>
		/// Resolved once for the whole process, on first use of this type; Validate checks incoming
		/// handles against this interface class, not against the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/printing/ICLPrinterService");

		/// <summary>
		/// Global reference to the wrapped object's concrete class; all method IDs are resolved
		/// against it, so it must stay valid from the constructor until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the concrete class held by this instance rather than the static interface
		/// reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLPrinterServiceInvoker); }
		}

		/// <summary>
		/// The new modifier hides the base static method, so callers get back the interface type
		/// rather than a plain Java object.
		/// </summary>
		public static new ICLPrinterService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Printing.ICLPrinterService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle to an object that does not implement
		/// the interface is rejected with an InvalidCastException naming its real class before
		/// anything wraps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.printing.ICLPrinterService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero afterwards means a second Dispose skips the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters: Validate, then the base takes the handle as transfer says, and only then
		/// can Handle be used to fetch the class. The local reference is deleted once it has been
		/// promoted to a global one.
		/// </summary>
		public ICLPrinterServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and cached in the static field, so every later request
		/// returns the same delegate instance.
		/// </summary>
		static Delegate GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-managed entry point: wraps the receiver and the error argument without taking
		/// ownership of either handle, then forwards to the managed OnPrintingError.
		/// </summary>
		static void n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Jalrania.Android.Sdk.Printing.ICLPrinterService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Printing.ICLPrinterService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPrintingError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method has not been looked up yet.
		/// </summary>
		IntPtr id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Resolves onPrintingError taking an error response and returning void, passes the
		/// argument's handle in a one-slot stack array, and calls it on the wrapped object.
		/// </summary>
		public unsafe void OnPrintingError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Same unwrapping as the error path, but the argument is wrapped as a printer companion.
		/// </summary>
		static void n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Jalrania.Android.Sdk.Printing.ICLPrinterService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Printing.ICLPrinterService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPrintingSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// Same call pattern as OnPrintingError, with the signature that takes a printer companion.
		/// </summary>
		public unsafe void OnPrintingSuccess (Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			if (id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

	}
}
