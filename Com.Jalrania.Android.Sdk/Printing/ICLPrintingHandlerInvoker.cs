/*
 * Lets managed code call a Java printing-handler object, and lets Java call a managed
 * implementation of the same interface. The methods cover opening and closing a printer
 * connection, checking the companion, unregistering a receiver, and printing a payment response, a
 * QR bitmap or a list of free-text objects. The connection-init method takes a printer-service
 * callback, which ties this file to the service wrapper. Construction, validation, class-reference
 * handling and disposal follow the same pattern as that wrapper. Method IDs are cached per
 * instance after first lookup, and delegates are built once into static fields. The free-text
 * method is the only outgoing call that creates a JNI reference of its own. It converts the
 * managed list to a Java list handle and deletes it once the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Printing
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/interface[@name='ICLPrintingHandler']"
	[Register ("com/jalrania/android/sdk/printing/ICLPrintingHandler", DoNotGenerateAcw=true)]
	internal class ICLPrintingHandlerInvoker : Java.Lang.Object, ICLPrintingHandler {

		/// <summary>
		/// Looked up once for the whole process; used only by Validate to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/printing/ICLPrintingHandler");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped handler. Every lazy method-ID
		/// lookup below depends on it, so calls made after Dispose find it zeroed.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names this wrapper type, paired with the concrete class exposed above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLPrintingHandlerInvoker); }
		}

		/// <summary>
		/// Hides the base static GetObject so the result is typed as the handler interface.
		/// </summary>
		public static new ICLPrintingHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler> (handle, transfer);
		}

		/// <summary>
		/// Because this is evaluated as the base constructor argument, a handle that does not
		/// implement the handler interface throws before the base object takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.printing.ICLPrintingHandler"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference first and zeroes it so a repeated Dispose is harmless, then
		/// lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class is fetched as a local reference, copied to a global one that outlives this
		/// call, and the local copy is deleted at once.
		/// </summary>
		public ICLPrintingHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_doCheckPrinterCompanion;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that Java's doCheckPrinterCompanion is bound to; later
		/// requests reuse the cached instance.
		/// </summary>
		static Delegate GetDoCheckPrinterCompanionHandler ()
		{
			if (cb_doCheckPrinterCompanion == null)
				cb_doCheckPrinterCompanion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCheckPrinterCompanion);
			return cb_doCheckPrinterCompanion;
		}

		/// <summary>
		/// Wraps the Java receiver without taking ownership of its handle, then runs the managed
		/// implementation.
		/// </summary>
		static void n_DoCheckPrinterCompanion (IntPtr jnienv, IntPtr native__this)
		{
			Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoCheckPrinterCompanion ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; zero until the first DoCheckPrinterCompanion call.
		/// </summary>
		IntPtr id_doCheckPrinterCompanion;
		/// <summary>
		/// Takes no arguments, so it uses the void-call overload with no argument array.
		/// </summary>
		public void DoCheckPrinterCompanion ()
		{
			if (id_doCheckPrinterCompanion == IntPtr.Zero)
				id_doCheckPrinterCompanion = JNIEnv.GetMethodID (class_ref, "doCheckPrinterCompanion", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doCheckPrinterCompanion);
		}

		static Delegate cb_doClosePrinterConnection;
#pragma warning disable 0169
		static Delegate GetDoClosePrinterConnectionHandler ()
		{
			if (cb_doClosePrinterConnection == null)
				cb_doClosePrinterConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoClosePrinterConnection);
			return cb_doClosePrinterConnection;
		}

		/// <summary>
		/// Same forwarding pattern, for closing the connection.
		/// </summary>
		static void n_DoClosePrinterConnection (IntPtr jnienv, IntPtr native__this)
		{
			Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoClosePrinterConnection ();
		}
#pragma warning restore 0169

		IntPtr id_doClosePrinterConnection;
		public void DoClosePrinterConnection ()
		{
			if (id_doClosePrinterConnection == IntPtr.Zero)
				id_doClosePrinterConnection = JNIEnv.GetMethodID (class_ref, "doClosePrinterConnection", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doClosePrinterConnection);
		}

		static Delegate cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_;
#pragma warning disable 0169
		static Delegate GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_Handler ()
		{
			if (cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_ == null)
				cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_);
			return cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_;
		}

		/// <summary>
		/// The printer-service argument is wrapped as the service interface, so a Java-side
		/// callback object reaches managed code through the service wrapper.
		/// </summary>
		static void n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Jalrania.Android.Sdk.Printing.ICLPrinterService p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Printing.ICLPrinterService> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DoInitPrinterConnection (p0);
		}
#pragma warning restore 0169

		IntPtr id_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_;
		/// <summary>
		/// Resolves doInitPrinterConnection, whose single argument is the printer-service callback,
		/// and passes that object's handle in a one-slot stack array.
		/// </summary>
		public unsafe void DoInitPrinterConnection (Com.Jalrania.Android.Sdk.Printing.ICLPrinterService p0)
		{
			if (id_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_ == IntPtr.Zero)
				id_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_ = JNIEnv.GetMethodID (class_ref, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/printing/ICLPrinterService;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_, __args);
		}

		static Delegate cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Wraps the incoming payment response without taking ownership before forwarding it.
		/// </summary>
		static void n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DoPrint (p0);
		}
#pragma warning restore 0169

		IntPtr id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Same one-argument call pattern, with the signature taking a payment response.
		/// </summary>
		public unsafe void DoPrint (Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			if (id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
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
		/// Unlike the other entry points, the argument is a Java list, so it is wrapped as a
		/// managed IList of print objects rather than as a single object.
		/// </summary>
		static void n_DoPrintFreeText_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves ownership of the list handle with the caller.
			System.Collections.Generic.IList<Com.Jalrania.Android.Sdk.Model.CLPrintObject> p0 = global::Android.Runtime.JavaList<Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DoPrintFreeText (p0);
		}
#pragma warning restore 0169

		IntPtr id_doPrintFreeText_Ljava_util_ArrayList_;
		/// <summary>
		/// The Java signature names java.util.ArrayList as the parameter type, not a general List,
		/// so the argument must be passed as a Java list handle.
		/// </summary>
		public unsafe void DoPrintFreeText (System.Collections.Generic.IList<Com.Jalrania.Android.Sdk.Model.CLPrintObject> p0)
		{
			if (id_doPrintFreeText_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_doPrintFreeText_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "doPrintFreeText", "(Ljava/util/ArrayList;)V");
			// Produces a new local JNI reference for the managed list; this method owns that
			// reference.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintFreeText_Ljava_util_ArrayList_, __args);
			// Deletes the local reference created above once the call returns. The other methods
			// skip this step because they pass handles still owned by their managed objects.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_doPrintQR_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintQR_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintQR_Landroid_graphics_Bitmap_ == null)
				cb_doPrintQR_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintQR_Landroid_graphics_Bitmap_);
			return cb_doPrintQR_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming Java Bitmap as its managed peer, without taking ownership, before
		/// forwarding it.
		/// </summary>
		static void n_DoPrintQR_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DoPrintQR (p0);
		}
#pragma warning restore 0169

		IntPtr id_doPrintQR_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Passes the bitmap's existing handle directly; no extra reference is created, so there is
		/// nothing to release afterwards.
		/// </summary>
		public unsafe void DoPrintQR (global::Android.Graphics.Bitmap p0)
		{
			if (id_doPrintQR_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintQR_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintQR", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintQR_Landroid_graphics_Bitmap_, __args);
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
		/// Forwards Java's call to the managed DoUnregisterPrinterReceiver.
		/// </summary>
		static void n_DoUnregisterPrinterReceiver (IntPtr jnienv, IntPtr native__this)
		{
			Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoUnregisterPrinterReceiver ();
		}
#pragma warning restore 0169

		IntPtr id_doUnregisterPrinterReceiver;
		/// <summary>
		/// Last of the no-argument calls, cached and invoked like DoCheckPrinterCompanion.
		/// </summary>
		public void DoUnregisterPrinterReceiver ()
		{
			if (id_doUnregisterPrinterReceiver == IntPtr.Zero)
				id_doUnregisterPrinterReceiver = JNIEnv.GetMethodID (class_ref, "doUnregisterPrinterReceiver", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doUnregisterPrinterReceiver);
		}

	}
}
