/*
 * Exposes a Java printing handler class to managed code and lets managed subclasses override its
 * Java methods. Calls go both ways. Each managed method sends its call to the Java object behind
 * Handle. Each static n_ method receives calls from Java, finds the managed peer and calls the
 * matching virtual method, so a subclass override runs. Method IDs and callback delegates are
 * looked up on first use and kept in static fields for all instances. The class handle they rely
 * on is resolved once through class_ref. Every wrapper chooses between a virtual and a nonvirtual
 * Java call by comparing GetType() with ThresholdType, so managed subclasses reach the Java base
 * code without looping.
 */
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Companion;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Payment;
using Com.Jalrania.Android.Sdk.Printing;
using System;
using Java.Lang;
using Android.Content;
using Android.Graphics;
using Com.Jalrania.Android.Sdk.Model;
using System.Collections.Generic;

namespace Com.Jalrania.Android.Sdk.Printing
{
	/// <summary>
	/// Ties this managed type to the named Java class. DoNotGenerateAcw marks the Java class as
	/// already existing, so no Java wrapper class is emitted for this type itself; managed
	/// subclasses still get their own.
	/// </summary>
	[Register("com/jalrania/android/sdk/printing/CLPrinterHandler", DoNotGenerateAcw = true)]
	public class CLPrinterHandler : CLBaseRequestHandler, ICLPrinterConnection, ICLBluetoothSupportHandler, global::Java.IO.ISerializable, ICLPrintingHandler
	{
		/// <summary>
		/// Cached reference to the Java class object. It stays zero until the first read of
		/// class_ref fills it, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// FindClass with a ref field looks the class up only while java_class_handle is still
		/// zero. Every method-ID lookup in this type goes through here, so the class is resolved at
		/// most once per process in the normal case.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/jalrania/android/sdk/printing/CLPrinterHandler", ref java_class_handle); }
		}

		/// <summary>
		/// The base object uses this class as the dividing line between Java code owned by this
		/// binding and code that a managed subclass may override. The nonvirtual calls below target
		/// it.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper method. An exact match means no managed
		/// subclass is involved, so a plain virtual Java call is enough.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return typeof(CLPrinterHandler); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example one handed
		/// back from Java. The transfer flag decides whether the wrapper takes over the incoming
		/// JNI reference or only borrows it.
		/// </summary>
		protected CLPrinterHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Java constructor ID for the (Context) overload. It is filled only on the path that
		/// creates an exact CLPrinterHandler, and then reused.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// The base constructor runs with a zero handle, so no Java object exists yet. The body
		/// below creates exactly one, either of this Java class or of the subclass's Java type.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CLPrinterHandler(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this object. Creating
			// another here would leave two Java objects behind one wrapper, so the constructor
			// stops.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue for the single Context argument, matching the
			// "(Landroid/content/Context;)V" signature used on both paths. It lives on the stack
			// only for this call.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			// For a managed subclass the Java object has to be an instance of the subclass's own
			// Java type. Only then does Java dispatch reach the overrides through the n_
			// callbacks.
			if (GetType() != typeof(CLPrinterHandler))
			{
				// Creation is split into two steps. The start step allocates the object and
				// SetHandle takes ownership of the local reference. The finish step runs the Java
				// constructor. Handle is therefore set before any Java code calls back into
				// managed code.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
				return;
			}

			// The constructor ID is looked up once and reused for every later exact-type
			// construction.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
			// Same two-step creation as the subclass branch, but through the cached constructor ID
			// on this Java class.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of doCheckPrinterCompanion. A field keeps one
		/// instance alive so the garbage collector does not reclaim it while Java may still call
		/// it.
		/// </summary>
		static Delegate cb_doCheckPrinterCompanion;

		/// <summary>
		/// Named as the third argument of the Register attribute on DoCheckPrinterCompanion. The
		/// runtime calls it when it binds a subclass's Java method to managed code, and every
		/// caller gets the same delegate.
		/// </summary>
		static Delegate GetDoCheckPrinterCompanionHandler()
		{
			if (cb_doCheckPrinterCompanion == null)
				cb_doCheckPrinterCompanion = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DoCheckPrinterCompanion);
			return cb_doCheckPrinterCompanion;
		}

		/// <summary>
		/// Entry point from Java. It maps the raw this-handle back to its managed peer and then
		/// calls the virtual method, so a managed override runs instead of the wrapper body.
		/// </summary>
		static void n_DoCheckPrinterCompanion(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because JNI owns the incoming reference for the duration of the call.
			// The lookup returns the existing peer for that Java object or wraps it.
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			handler.DoCheckPrinterCompanion();
		}

		/// <summary>
		/// Method ID for the virtual call path. It is zero until the first call and shared by all
		/// instances afterwards.
		/// </summary>
		static IntPtr id_doCheckPrinterCompanion;

		/// <summary>
		/// Runs the Java doCheckPrinterCompanion on the bound object. It takes no arguments and
		/// returns nothing, so any outcome has to come back through the callback methods further
		/// down.
		/// </summary>
		[Register("doCheckPrinterCompanion", "()V", "GetDoCheckPrinterCompanionHandler")]
		public virtual void DoCheckPrinterCompanion()
		{
			// Resolved against class_ref, not the runtime class, so the ID names the method
			// declared on CLPrinterHandler.
			if (id_doCheckPrinterCompanion == IntPtr.Zero)
				id_doCheckPrinterCompanion = JNIEnv.GetMethodID(class_ref, "doCheckPrinterCompanion", "()V");

			// For an exact CLPrinterHandler, a virtual call reaches the Java code directly. For a
			// subclass, a virtual call would land in the subclass's Java override. That override
			// calls the managed override, and a base call from there would come back here in an
			// endless loop.
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_doCheckPrinterCompanion);
				return;
			}
			// A nonvirtual call on ThresholdClass runs the Java CLPrinterHandler body even when
			// the object is a subclass. This branch looks the method ID up on every call instead
			// of caching it.
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doCheckPrinterCompanion", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls into doClosePrinterConnection. It is created once by the handler
		/// getter below and shared by every instance.
		/// </summary>
		static Delegate cb_doClosePrinterConnection;

		static Delegate GetDoClosePrinterConnectionHandler()
		{
			if (cb_doClosePrinterConnection == null)
				cb_doClosePrinterConnection = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DoClosePrinterConnection);
			return cb_doClosePrinterConnection;
		}

		/// <summary>
		/// Resolves the managed peer and runs the virtual DoClosePrinterConnection, so an override
		/// receives the Java call.
		/// </summary>
		static void n_DoClosePrinterConnection(IntPtr jnienv, IntPtr native__this)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			handler.DoClosePrinterConnection();
		}

		static IntPtr id_doClosePrinterConnection;

		/// <summary>
		/// Sends a no-argument, void call to the Java doClosePrinterConnection. It uses the same
		/// cached-ID and virtual-or-nonvirtual dispatch as DoCheckPrinterCompanion.
		/// </summary>
		[Register("doClosePrinterConnection", "()V", "GetDoClosePrinterConnectionHandler")]
		public virtual void DoClosePrinterConnection()
		{
			if (id_doClosePrinterConnection == IntPtr.Zero)
				id_doClosePrinterConnection = JNIEnv.GetMethodID(class_ref, "doClosePrinterConnection", "()V");

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_doClosePrinterConnection);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doClosePrinterConnection", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls into doInitPrinterConnection. It takes one object argument, so
		/// the Action has three IntPtr parameters: environment, this and the service.
		/// </summary>
		static Delegate cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_;

		static Delegate GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_Handler()
		{
			if (cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_ == null)
				cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_);
			return cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_;
		}

		/// <summary>
		/// Java hands over the service as a raw reference. It is turned into a managed interface
		/// wrapper before the virtual method sees it.
		/// </summary>
		static void n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_(IntPtr jnienv, IntPtr native__this, IntPtr native_printingService)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The interface wrapper borrows the reference (DoNotTransfer), so the reference stays
			// owned by the JNI call frame.
			ICLPrinterService printingService = Java.Lang.Object.GetObject<ICLPrinterService>(native_printingService, JniHandleOwnership.DoNotTransfer);
			handler.DoInitPrinterConnection(printingService);
		}

		static IntPtr id_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_;

		/// <summary>
		/// Passes the service object to the Java doInitPrinterConnection on the bound instance. The
		/// parameter type is the ICLPrinterService interface, so any Java object implementing it
		/// can be passed.
		/// </summary>
		[Register("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/printing/ICLPrinterService;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_Handler")]
		public virtual unsafe void DoInitPrinterConnection(ICLPrinterService printingService)
		{
			if (id_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_ == IntPtr.Zero)
				id_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_ = JNIEnv.GetMethodID(class_ref, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/printing/ICLPrinterService;)V");

			// One JValue per Java parameter, in the order of the JNI signature
			// "(Lcom/jalrania/android/sdk/printing/ICLPrinterService;)V". Adding a parameter
			// requires changing both the signature and this array.
			JValue* args = stackalloc JValue[1];
			// JValue stores the JNI handle of the wrapped service. The managed wrapper has to stay
			// alive until the call below returns.
			args[0] = new JValue(printingService);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/printing/ICLPrinterService;)V"), args);
		}

		/// <summary>
		/// Delegate for Java calls into doPrint with a single payment response argument.
		/// </summary>
		static Delegate cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;

		static Delegate GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler()
		{
			if (cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Wraps both the receiver and the CLPaymentResponse before calling the virtual DoPrint.
		/// </summary>
		static void n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPaymentResponse paymentResponse = Java.Lang.Object.GetObject<CLPaymentResponse>(native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			handler.DoPrint(paymentResponse);
		}

		static IntPtr id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;

		/// <summary>
		/// Forwards a payment response to the Java doPrint. The single-argument layout and the
		/// dispatch rule follow DoInitPrinterConnection.
		/// </summary>
		[Register("doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoPrint(CLPaymentResponse paymentResponse)
		{
			if (id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID(class_ref, "doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");

			JValue* args = stackalloc JValue[1];
			// The response's JNI handle is passed as the only argument, matching the one-parameter
			// signature.
			args[0] = new JValue(paymentResponse);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), args);
		}

		/// <summary>
		/// Delegate for Java calls into doPrintFreeText, whose parameter is a java.util.ArrayList.
		/// </summary>
		static Delegate cb_doPrintFreeText_Ljava_util_ArrayList_;

		static Delegate GetDoPrintFreeText_Ljava_util_ArrayList_Handler()
		{
			if (cb_doPrintFreeText_Ljava_util_ArrayList_ == null)
				cb_doPrintFreeText_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DoPrintFreeText_Ljava_util_ArrayList_);
			return cb_doPrintFreeText_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java passes a raw ArrayList reference, which is exposed to managed code as a list of
		/// print objects.
		/// </summary>
		static void n_DoPrintFreeText_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_freeText)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list rather than copying it item by item, and borrows
			// the reference.
			IList<CLPrintObject> freeText = JavaList<CLPrintObject>.FromJniHandle(native_freeText, JniHandleOwnership.DoNotTransfer);
			handler.DoPrintFreeText(freeText);
		}

		static IntPtr id_doPrintFreeText_Ljava_util_ArrayList_;

		/// <summary>
		/// Sends a managed list of print objects to the Java doPrintFreeText. Unlike the other
		/// wrappers, it first has to build a Java list from the managed one.
		/// </summary>
		[Register("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void DoPrintFreeText(IList<CLPrintObject> freeText)
		{
			if (id_doPrintFreeText_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_doPrintFreeText_Ljava_util_ArrayList_ = JNIEnv.GetMethodID(class_ref, "doPrintFreeText", "(Ljava/util/ArrayList;)V");

			// Converts the managed list into a Java list and returns a local reference. That
			// reference belongs to this method and must be released here.
			IntPtr listHandle = JavaList<CLPrintObject>.ToLocalJniHandle(freeText);
			// The try block makes the finally below release the local reference on every way out:
			// the early return after the virtual call, the nonvirtual call, or an exception from
			// Java.
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(listHandle);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_doPrintFreeText_Ljava_util_ArrayList_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doPrintFreeText", "(Ljava/util/ArrayList;)V"), args);
			}
			finally
			{
				// Deleting the local reference keeps repeated calls from filling the JNI local
				// reference table. The Java side keeps the list alive only if it holds its own
				// reference.
				JNIEnv.DeleteLocalRef(listHandle);
			}
		}

		/// <summary>
		/// Delegate for Java calls into doPrintQR, whose single argument is an
		/// android.graphics.Bitmap.
		/// </summary>
		static Delegate cb_doPrintQR_Landroid_graphics_Bitmap_;

		static Delegate GetDoPrintQR_Landroid_graphics_Bitmap_Handler()
		{
			if (cb_doPrintQR_Landroid_graphics_Bitmap_ == null)
				cb_doPrintQR_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DoPrintQR_Landroid_graphics_Bitmap_);
			return cb_doPrintQR_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming Bitmap reference as a managed Bitmap before calling the virtual
		/// DoPrintQR.
		/// </summary>
		static void n_DoPrintQR_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeValue)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bitmap barcodeValue = Java.Lang.Object.GetObject<Bitmap>(native_barcodeValue, JniHandleOwnership.DoNotTransfer);
			handler.DoPrintQR(barcodeValue);
		}

		static IntPtr id_doPrintQR_Landroid_graphics_Bitmap_;

		/// <summary>
		/// Passes a Bitmap to the Java doPrintQR. The image is handed over as a Java object handle,
		/// and none of its pixels are copied in this method.
		/// </summary>
		[Register("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintQR(Bitmap barcodeValue)
		{
			if (id_doPrintQR_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintQR_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID(class_ref, "doPrintQR", "(Landroid/graphics/Bitmap;)V");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(barcodeValue);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_doPrintQR_Landroid_graphics_Bitmap_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doPrintQR", "(Landroid/graphics/Bitmap;)V"), args);
		}

		/// <summary>
		/// Delegate for Java calls into doUnregisterPrinterReceiver, which takes no arguments.
		/// </summary>
		static Delegate cb_doUnregisterPrinterReceiver;

		static Delegate GetDoUnregisterPrinterReceiverHandler()
		{
			if (cb_doUnregisterPrinterReceiver == null)
				cb_doUnregisterPrinterReceiver = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DoUnregisterPrinterReceiver);
			return cb_doUnregisterPrinterReceiver;
		}

		static void n_DoUnregisterPrinterReceiver(IntPtr jnienv, IntPtr native__this)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			handler.DoUnregisterPrinterReceiver();
		}

		static IntPtr id_doUnregisterPrinterReceiver;

		[Register("doUnregisterPrinterReceiver", "()V", "GetDoUnregisterPrinterReceiverHandler")]
		public virtual void DoUnregisterPrinterReceiver()
		{
			if (id_doUnregisterPrinterReceiver == IntPtr.Zero)
				id_doUnregisterPrinterReceiver = JNIEnv.GetMethodID(class_ref, "doUnregisterPrinterReceiver", "()V");

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_doUnregisterPrinterReceiver);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doUnregisterPrinterReceiver", "()V"));
		}

		/// <summary>
		/// Delegate for the Java onBatteryLow callback.
		/// </summary>
		static Delegate cb_onBatteryLow;

		static Delegate GetOnBatteryLowHandler()
		{
			if (cb_onBatteryLow == null)
				cb_onBatteryLow = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnBatteryLow);
			return cb_onBatteryLow;
		}

		/// <summary>
		/// When Java reports a low battery, the managed peer's OnBatteryLow runs. A subclass that
		/// overrides it receives the event.
		/// </summary>
		static void n_OnBatteryLow(IntPtr jnienv, IntPtr native__this)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			handler.OnBatteryLow();
		}

		static IntPtr id_onBatteryLow;

		[Register("onBatteryLow", "()V", "GetOnBatteryLowHandler")]
		public virtual void OnBatteryLow()
		{
			if (id_onBatteryLow == IntPtr.Zero)
				id_onBatteryLow = JNIEnv.GetMethodID(class_ref, "onBatteryLow", "()V");

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onBatteryLow);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBatteryLow", "()V"));
		}

		/// <summary>
		/// Delegate for onConnectionError, which carries one java.lang.String.
		/// </summary>
		static Delegate cb_onConnectionError_Ljava_lang_String_;

		static Delegate GetOnConnectionError_Ljava_lang_String_Handler()
		{
			if (cb_onConnectionError_Ljava_lang_String_ == null)
				cb_onConnectionError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnConnectionError_Ljava_lang_String_);
			return cb_onConnectionError_Ljava_lang_String_;
		}

		/// <summary>
		/// The message arrives as a Java string reference and is copied into a managed string
		/// before the virtual call.
		/// </summary>
		static void n_OnConnectionError_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString borrows the reference (DoNotTransfer), so JNI still owns the Java string.
			string message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
			handler.OnConnectionError(message);
		}

		static IntPtr id_onConnectionError_Ljava_lang_String_;

		[Register("onConnectionError", "(Ljava/lang/String;)V", "GetOnConnectionError_Ljava_lang_String_Handler")]
		public virtual unsafe void OnConnectionError(string message)
		{
			if (id_onConnectionError_Ljava_lang_String_ == IntPtr.Zero)
				id_onConnectionError_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onConnectionError", "(Ljava/lang/String;)V");

			// NewString creates a Java string and returns a local reference owned by this method.
			IntPtr messageHandle = JNIEnv.NewString(message);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(messageHandle);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_onConnectionError_Ljava_lang_String_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onConnectionError", "(Ljava/lang/String;)V"), args);
			}
			finally
			{
				// Releases the Java string on every way out of the try, including the early return
				// after the virtual call.
				JNIEnv.DeleteLocalRef(messageHandle);
			}
		}

		/// <summary>
		/// Delegate for onFinishTransaction, which carries one java.lang.String.
		/// </summary>
		static Delegate cb_onFinishTransaction_Ljava_lang_String_;

		static Delegate GetOnFinishTransaction_Ljava_lang_String_Handler()
		{
			if (cb_onFinishTransaction_Ljava_lang_String_ == null)
				cb_onFinishTransaction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnFinishTransaction_Ljava_lang_String_);
			return cb_onFinishTransaction_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java message into a managed string and passes it to the virtual
		/// OnFinishTransaction.
		/// </summary>
		static void n_OnFinishTransaction_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
			handler.OnFinishTransaction(msg);
		}

		static IntPtr id_onFinishTransaction_Ljava_lang_String_;

		[Register("onFinishTransaction", "(Ljava/lang/String;)V", "GetOnFinishTransaction_Ljava_lang_String_Handler")]
		public virtual unsafe void OnFinishTransaction(string msg)
		{
			if (id_onFinishTransaction_Ljava_lang_String_ == IntPtr.Zero)
				id_onFinishTransaction_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onFinishTransaction", "(Ljava/lang/String;)V");

			IntPtr msgHandle = JNIEnv.NewString(msg);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(msgHandle);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_onFinishTransaction_Ljava_lang_String_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onFinishTransaction", "(Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(msgHandle);
			}
		}

		/// <summary>
		/// Delegate for the Java onHandleNoNetwork callback.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;

		static Delegate GetOnHandleNoNetworkHandler()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Lets Java reach the managed OnHandleNoNetwork, including any further override in a
		/// subclass.
		/// </summary>
		static void n_OnHandleNoNetwork(IntPtr jnienv, IntPtr native__this)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			handler.OnHandleNoNetwork();
		}

		static IntPtr id_onHandleNoNetwork;

		[Register("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override void OnHandleNoNetwork()
		{
			if (id_onHandleNoNetwork == IntPtr.Zero)
				id_onHandleNoNetwork = JNIEnv.GetMethodID(class_ref, "onHandleNoNetwork", "()V");

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onHandleNoNetwork);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onHandleNoNetwork", "()V"));
		}

		/// <summary>
		/// Delegate for the Java onHandleSessionNotValid callback.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;

		static Delegate GetOnHandleSessionNotValidHandler()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		static void n_OnHandleSessionNotValid(IntPtr jnienv, IntPtr native__this)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			handler.OnHandleSessionNotValid();
		}

		static IntPtr id_onHandleSessionNotValid;

		[Register("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override void OnHandleSessionNotValid()
		{
			if (id_onHandleSessionNotValid == IntPtr.Zero)
				id_onHandleSessionNotValid = JNIEnv.GetMethodID(class_ref, "onHandleSessionNotValid", "()V");

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onHandleSessionNotValid);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onHandleSessionNotValid", "()V"));
		}

		/// <summary>
		/// Delegate for onNoPrinterConnected, which receives the printer companion object.
		/// </summary>
		static Delegate cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;

		static Delegate GetOnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler()
		{
			if (cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Wraps the CLPrinterCompanion reference before calling the virtual OnNoPrinterConnected.
		/// </summary>
		static void n_OnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_(IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPrinterCompanion printerCompanion = Java.Lang.Object.GetObject<CLPrinterCompanion>(native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			handler.OnNoPrinterConnected(printerCompanion);
		}

		static IntPtr id_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;

		[Register("onNoPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnNoPrinterConnected(CLPrinterCompanion printerCompanion)
		{
			if (id_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID(class_ref, "onNoPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(printerCompanion);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onNoPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), args);
		}

		/// <summary>
		/// Delegate for the Java onOverHeat callback.
		/// </summary>
		static Delegate cb_onOverHeat;

		static Delegate GetOnOverHeatHandler()
		{
			if (cb_onOverHeat == null)
				cb_onOverHeat = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnOverHeat);
			return cb_onOverHeat;
		}

		static void n_OnOverHeat(IntPtr jnienv, IntPtr native__this)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			handler.OnOverHeat();
		}

		static IntPtr id_onOverHeat;

		[Register("onOverHeat", "()V", "GetOnOverHeatHandler")]
		public virtual void OnOverHeat()
		{
			if (id_onOverHeat == IntPtr.Zero)
				id_onOverHeat = JNIEnv.GetMethodID(class_ref, "onOverHeat", "()V");

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onOverHeat);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onOverHeat", "()V"));
		}

		/// <summary>
		/// Delegate for the Java onPaperEmpty callback.
		/// </summary>
		static Delegate cb_onPaperEmpty;

		static Delegate GetOnPaperEmptyHandler()
		{
			if (cb_onPaperEmpty == null)
				cb_onPaperEmpty = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPaperEmpty);
			return cb_onPaperEmpty;
		}

		static void n_OnPaperEmpty(IntPtr jnienv, IntPtr native__this)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			handler.OnPaperEmpty();
		}

		static IntPtr id_onPaperEmpty;

		[Register("onPaperEmpty", "()V", "GetOnPaperEmptyHandler")]
		public virtual void OnPaperEmpty()
		{
			if (id_onPaperEmpty == IntPtr.Zero)
				id_onPaperEmpty = JNIEnv.GetMethodID(class_ref, "onPaperEmpty", "()V");

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onPaperEmpty);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPaperEmpty", "()V"));
		}

		/// <summary>
		/// Delegate for onPrinterConnected, which receives the printer companion object.
		/// </summary>
		static Delegate cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;

		static Delegate GetOnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler()
		{
			if (cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Wraps the companion reference and calls the virtual OnPrinterConnected.
		/// </summary>
		static void n_OnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_(IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPrinterCompanion printerCompanion = Java.Lang.Object.GetObject<CLPrinterCompanion>(native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			handler.OnPrinterConnected(printerCompanion);
		}

		static IntPtr id_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;

		[Register("onPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnPrinterConnected(CLPrinterCompanion printerCompanion)
		{
			if (id_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID(class_ref, "onPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(printerCompanion);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), args);
		}

		/// <summary>
		/// Delegate for onPrinterConnecting, which receives the printer companion object.
		/// </summary>
		static Delegate cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;

		static Delegate GetOnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler()
		{
			if (cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		static void n_OnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_(IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPrinterCompanion printerCompanion = Java.Lang.Object.GetObject<CLPrinterCompanion>(native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			handler.OnPrinterConnecting(printerCompanion);
		}

		static IntPtr id_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;

		[Register("onPrinterConnecting", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnPrinterConnecting(CLPrinterCompanion printerCompanion)
		{
			if (id_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID(class_ref, "onPrinterConnecting", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(printerCompanion);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPrinterConnecting", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), args);
		}

		/// <summary>
		/// Delegate for onPrinterDisconnected. The trailing Z in the name is the JNI code for a
		/// boolean parameter.
		/// </summary>
		static Delegate cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z;

		static Delegate GetOnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ZHandler()
		{
			if (cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z == null)
				cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>)n_OnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z);
			return cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z;
		}

		/// <summary>
		/// Only the companion reference needs wrapping. isManualClose goes straight through to the
		/// virtual method.
		/// </summary>
		static void n_OnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion, bool isManualClose)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPrinterCompanion printerCompanion = Java.Lang.Object.GetObject<CLPrinterCompanion>(native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			handler.OnPrinterDisconnected(printerCompanion, isManualClose);
		}

		static IntPtr id_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z;

		[Register("onPrinterDisconnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Z)V", "GetOnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ZHandler")]
		public virtual unsafe void OnPrinterDisconnected(CLPrinterCompanion printerCompanion, bool isManualClose)
		{
			if (id_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z == IntPtr.Zero)
				id_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z = JNIEnv.GetMethodID(class_ref, "onPrinterDisconnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Z)V");

			// Two JValues are needed, in signature order: the object first, then the boolean.
			// Swapping them would break the match with
			// "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Z)V".
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(printerCompanion);
			args[1] = new JValue(isManualClose);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPrinterDisconnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Z)V"), args);
		}

		/// <summary>
		/// Delegate for the Java onPrintingFailed callback.
		/// </summary>
		static Delegate cb_onPrintingFailed;

		static Delegate GetOnPrintingFailedHandler()
		{
			if (cb_onPrintingFailed == null)
				cb_onPrintingFailed = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPrintingFailed);
			return cb_onPrintingFailed;
		}

		static void n_OnPrintingFailed(IntPtr jnienv, IntPtr native__this)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			handler.OnPrintingFailed();
		}

		static IntPtr id_onPrintingFailed;

		[Register("onPrintingFailed", "()V", "GetOnPrintingFailedHandler")]
		public virtual void OnPrintingFailed()
		{
			if (id_onPrintingFailed == IntPtr.Zero)
				id_onPrintingFailed = JNIEnv.GetMethodID(class_ref, "onPrintingFailed", "()V");

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onPrintingFailed);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPrintingFailed", "()V"));
		}

		/// <summary>
		/// Delegate for the Java onPrintingFinished callback.
		/// </summary>
		static Delegate cb_onPrintingFinished;

		static Delegate GetOnPrintingFinishedHandler()
		{
			if (cb_onPrintingFinished == null)
				cb_onPrintingFinished = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPrintingFinished);
			return cb_onPrintingFinished;
		}

		static void n_OnPrintingFinished(IntPtr jnienv, IntPtr native__this)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			handler.OnPrintingFinished();
		}

		static IntPtr id_onPrintingFinished;

		[Register("onPrintingFinished", "()V", "GetOnPrintingFinishedHandler")]
		public virtual void OnPrintingFinished()
		{
			if (id_onPrintingFinished == IntPtr.Zero)
				id_onPrintingFinished = JNIEnv.GetMethodID(class_ref, "onPrintingFinished", "()V");

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onPrintingFinished);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPrintingFinished", "()V"));
		}

		/// <summary>
		/// Delegate for the Java onPrintingOnProgress callback.
		/// </summary>
		static Delegate cb_onPrintingOnProgress;

		static Delegate GetOnPrintingOnProgressHandler()
		{
			if (cb_onPrintingOnProgress == null)
				cb_onPrintingOnProgress = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPrintingOnProgress);
			return cb_onPrintingOnProgress;
		}

		/// <summary>
		/// Lets Java report printing progress to the managed peer's OnPrintingOnProgress. The call
		/// carries no progress value.
		/// </summary>
		static void n_OnPrintingOnProgress(IntPtr jnienv, IntPtr native__this)
		{
			CLPrinterHandler handler = Java.Lang.Object.GetObject<CLPrinterHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			handler.OnPrintingOnProgress();
		}

		static IntPtr id_onPrintingOnProgress;

		[Register("onPrintingOnProgress", "()V", "GetOnPrintingOnProgressHandler")]
		public virtual void OnPrintingOnProgress()
		{
			if (id_onPrintingOnProgress == IntPtr.Zero)
				id_onPrintingOnProgress = JNIEnv.GetMethodID(class_ref, "onPrintingOnProgress", "()V");

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onPrintingOnProgress);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPrintingOnProgress", "()V"));
		}
	}
}
