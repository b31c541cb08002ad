/*
 * Wraps the Java class CLBBReaderHandler for .NET and carries calls across JNI in both directions.
 * Outbound, each public virtual method looks up and caches a JNI method ID, packs its arguments
 * into a stack-allocated JValue array and invokes the Java method. Inbound, each static
 * Get...Handler builds and caches a delegate to an n_ method. Java calls that delegate, which
 * recovers the managed peer and forwards to the virtual method so C# overrides run. All instances
 * share the static caches for the class handle, method IDs and delegates; each starts as zero or
 * null and is filled on first use.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Hybrid
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/hybrid/CLBBReaderHandler", DoNotGenerateAcw=true)]
	public partial class CLBBReaderHandler : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController, global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController
	{

		/// <summary>
		/// Cache slot for the JNI class reference. FindClass fills it the first time class_ref is
		/// read and reuses it afterwards, so the lookup by name happens once rather than on every
		/// call. The new modifier hides the base class's field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every exact-type method-ID lookup and every constructor in this class resolves the Java
		/// class through this property, using the slash-separated JNI class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/companion/hybrid/CLBBReaderHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies the non-virtual branches call when the managed
		/// object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares this with GetType(). If they are equal, the object is exactly
		/// CLBBReaderHandler and a normal virtual JNI call is made. A subclass takes the
		/// non-virtual branch instead, so a C# override that calls base does not get routed back
		/// into itself by Java's dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLBBReaderHandler); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, for when Java hands an object to .NET. The
		/// transfer argument says whether this wrapper takes over the given JNI reference or only
		/// borrows it.
		/// </summary>
		protected CLBBReaderHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the (Context) constructor, IntPtr.Zero until the first exact-type
		/// construction looks it up.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/constructor[@name='CLBBReaderHandler' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CLBBReaderHandler (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, as when Java
			// created the object first. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The single argument lives on the stack and only has to outlive the JNI calls made in
			// this constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// A managed subclass needs its own Java type so that Java can call back into its
			// overrides. The object is therefore created from GetType() and a signature string,
			// not from this class's cached constructor ID.
			if (GetType () != typeof (CLBBReaderHandler)) {
				// StartCreateInstance allocates the Java object, and SetHandle binds it before
				// FinishCreateInstance runs the Java constructor. This lets callbacks made during
				// construction find this peer. TransferLocalRef gives the local reference to this
				// object to own.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Looked up on the first exact-type construction and reused by every later one.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Exact-type path: allocate from class_ref with the cached ID, bind the handle, and
			// only then run the constructor, in the same order as the subclass path.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Method ID of the (Context, ICLPaymentFlow) constructor, cached the same way as the
		/// one-argument ID.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/constructor[@name='CLBBReaderHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.payment.noncash.ICLPaymentFlow']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V", "")]
		public unsafe CLBBReaderHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow trxFlow) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor: an already-bound handle means the
			// Java side exists.
			if (Handle != IntPtr.Zero)
				return;

			// The two slots follow the order of the Java descriptor, context first and trxFlow
			// second. Filling them in another order would not match the signature string.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (trxFlow);
			// Subclass path: the subclass's Java type is built by descriptor string, and the
			// handle is bound between allocation and construction.
			if (GetType () != typeof (CLBBReaderHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V", __args);
				return;
			}

			// The ID is fetched once and reused for every later exact-type construction with two
			// arguments.
			if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_, __args);
		}

		/// <summary>
		/// JNI-callable delegate for cancelReadingCheckingHandler. It is created on first request
		/// and shared by all instances.
		/// </summary>
		static Delegate cb_cancelReadingCheckingHandler;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CancelReadingCheckingHandler names this method, so the runtime
		/// calls it when binding Java's native method to .NET. JNINativeWrapper.CreateDelegate
		/// wraps n_CancelReadingCheckingHandler so that a managed exception is handed to Java
		/// instead of crossing JNI unhandled.
		/// </summary>
		static Delegate GetCancelReadingCheckingHandlerHandler ()
		{
			if (cb_cancelReadingCheckingHandler == null)
				cb_cancelReadingCheckingHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelReadingCheckingHandler);
			return cb_cancelReadingCheckingHandler;
		}

		/// <summary>
		/// Runs when Java invokes the method on a subclass peer. native__this becomes the managed
		/// object without taking ownership of the caller's reference, and the call goes through the
		/// virtual method so any override runs.
		/// </summary>
		static void n_CancelReadingCheckingHandler (IntPtr jnienv, IntPtr native__this)
		{
			CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelReadingCheckingHandler ();
		}
#pragma warning restore 0169

		static IntPtr id_cancelReadingCheckingHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='cancelReadingCheckingHandler' and count(parameter)=0]"
		[Register ("cancelReadingCheckingHandler", "()V", "GetCancelReadingCheckingHandlerHandler")]
		public virtual void CancelReadingCheckingHandler ()
		{
			// Looked up once on class_ref, then reused by every exact-type call.
			if (id_cancelReadingCheckingHandler == IntPtr.Zero)
				id_cancelReadingCheckingHandler = JNIEnv.GetMethodID (class_ref, "cancelReadingCheckingHandler", "()V");
			// Exact type: a virtual JNI call. Subclass: ThresholdClass's Java body is called
			// non-virtually, and its method ID is fetched on each such call rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_cancelReadingCheckingHandler);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelReadingCheckingHandler", "()V"));
		}

		/// <summary>
		/// Callback delegate slot for cancelTransaction, one per class.
		/// </summary>
		static Delegate cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Runs once per process in practice, because every later request returns the cached
		/// delegate.
		/// </summary>
		static Delegate GetCancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Both references come from Java and are only borrowed. DoNotTransfer is therefore used
		/// for the peer and for responseContainer.
		/// </summary>
		static void n_CancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
		{
			CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_responseContainer, JniHandleOwnership.DoNotTransfer);
			__this.CancelTransaction (responseContainer);
		}
#pragma warning restore 0169

		static IntPtr id_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='cancelTransaction' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
		[Register ("cancelTransaction", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetCancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void CancelTransaction (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer)
		{
			// Cached ID for the exact-type call. The subclass branch looks its own ID up on
			// ThresholdClass instead.
			if (id_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "cancelTransaction", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");

			// One slot holds the responseContainer reference for the Java call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (responseContainer);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelTransaction", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
		}

		/// <summary>
		/// Callback delegate slot for checkConnectionStatus, whose only parameter is a string.
		/// </summary>
		static Delegate cb_checkConnectionStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckConnectionStatus_Ljava_lang_String_Handler ()
		{
			if (cb_checkConnectionStatus_Ljava_lang_String_ == null)
				cb_checkConnectionStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckConnectionStatus_Ljava_lang_String_);
			return cb_checkConnectionStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString copies the Java string's characters into a .NET string and leaves the
		/// reference with the caller, so the callback frees nothing.
		/// </summary>
		static void n_CheckConnectionStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerBtAddress)
		{
			CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string printerBtAddress = JNIEnv.GetString (native_printerBtAddress, JniHandleOwnership.DoNotTransfer);
			__this.CheckConnectionStatus (printerBtAddress);
		}
#pragma warning restore 0169

		static IntPtr id_checkConnectionStatus_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='checkConnectionStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkConnectionStatus", "(Ljava/lang/String;)V", "GetCheckConnectionStatus_Ljava_lang_String_Handler")]
		public virtual unsafe void CheckConnectionStatus (string printerBtAddress)
		{
			// Resolved on class_ref the first time and then kept.
			if (id_checkConnectionStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_checkConnectionStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkConnectionStatus", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference that this method owns. The finally
			// block deletes it after the call, even if the Java method throws, so repeated calls
			// do not accumulate local references on the thread.
			IntPtr native_printerBtAddress = JNIEnv.NewString (printerBtAddress);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_printerBtAddress);
				// The same dispatch choice as the other wrappers, made inside the try so the
				// string is released on both branches.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_checkConnectionStatus_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkConnectionStatus", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_printerBtAddress);
			}
		}

		/// <summary>
		/// Callback delegate slot for closeReaderConnection, which takes no arguments.
		/// </summary>
		static Delegate cb_closeReaderConnection;
#pragma warning disable 0169
		static Delegate GetCloseReaderConnectionHandler ()
		{
			if (cb_closeReaderConnection == null)
				cb_closeReaderConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseReaderConnection);
			return cb_closeReaderConnection;
		}

		/// <summary>
		/// Only the peer needs converting here, because the Java method has no parameters.
		/// </summary>
		static void n_CloseReaderConnection (IntPtr jnienv, IntPtr native__this)
		{
			CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseReaderConnection ();
		}
#pragma warning restore 0169

		static IntPtr id_closeReaderConnection;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='closeReaderConnection' and count(parameter)=0]"
		[Register ("closeReaderConnection", "()V", "GetCloseReaderConnectionHandler")]
		public virtual void CloseReaderConnection ()
		{
			// The ID is fetched lazily and reused. With no arguments, no JValue array is needed.
			if (id_closeReaderConnection == IntPtr.Zero)
				id_closeReaderConnection = JNIEnv.GetMethodID (class_ref, "closeReaderConnection", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_closeReaderConnection);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeReaderConnection", "()V"));
		}

		/// <summary>
		/// Callback delegate slot for displaySignatureTransactionResult.
		/// </summary>
		static Delegate cb_displaySignatureTransactionResult;
#pragma warning disable 0169
		static Delegate GetDisplaySignatureTransactionResultHandler ()
		{
			if (cb_displaySignatureTransactionResult == null)
				cb_displaySignatureTransactionResult = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisplaySignatureTransactionResult);
			return cb_displaySignatureTransactionResult;
		}

		/// <summary>
		/// Forwards to the virtual method so that a subclass override receives the Java call.
		/// </summary>
		static void n_DisplaySignatureTransactionResult (IntPtr jnienv, IntPtr native__this)
		{
			CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplaySignatureTransactionResult ();
		}
#pragma warning restore 0169

		static IntPtr id_displaySignatureTransactionResult;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='displaySignatureTransactionResult' and count(parameter)=0]"
		[Register ("displaySignatureTransactionResult", "()V", "GetDisplaySignatureTransactionResultHandler")]
		public virtual void DisplaySignatureTransactionResult ()
		{
			// Cached on first exact-type use.
			if (id_displaySignatureTransactionResult == IntPtr.Zero)
				id_displaySignatureTransactionResult = JNIEnv.GetMethodID (class_ref, "displaySignatureTransactionResult", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_displaySignatureTransactionResult);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "displaySignatureTransactionResult", "()V"));
		}

		/// <summary>
		/// Callback delegate slot for doClosePrinterConnection.
		/// </summary>
		static Delegate cb_doClosePrinterConnection;
#pragma warning disable 0169
		static Delegate GetDoClosePrinterConnectionHandler ()
		{
			if (cb_doClosePrinterConnection == null)
				cb_doClosePrinterConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoClosePrinterConnection);
			return cb_doClosePrinterConnection;
		}

		/// <summary>
		/// Borrows the caller's reference to the peer and calls the virtual close method.
		/// </summary>
		static void n_DoClosePrinterConnection (IntPtr jnienv, IntPtr native__this)
		{
			CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoClosePrinterConnection ();
		}
#pragma warning restore 0169

		static IntPtr id_doClosePrinterConnection;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='doClosePrinterConnection' and count(parameter)=0]"
		[Register ("doClosePrinterConnection", "()V", "GetDoClosePrinterConnectionHandler")]
		public virtual void DoClosePrinterConnection ()
		{
			// Lazy ID lookup, then the usual dispatch split between an exact type and a subclass.
			if (id_doClosePrinterConnection == IntPtr.Zero)
				id_doClosePrinterConnection = JNIEnv.GetMethodID (class_ref, "doClosePrinterConnection", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doClosePrinterConnection);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doClosePrinterConnection", "()V"));
		}

		/// <summary>
		/// Callback delegate slot for doInitPrinterConnection, which takes a CLPrinterCompanion.
		/// </summary>
		static Delegate cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// printerCompanion is wrapped as a CLPrinterCompanion without taking ownership, then
		/// passed to the virtual method.
		/// </summary>
		static void n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.DoInitPrinterConnection (printerCompanion);
		}
#pragma warning restore 0169

		static IntPtr id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='doInitPrinterConnection' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[Register ("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void DoInitPrinterConnection (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			// Cached method ID for the exact-type path.
			if (id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");

			// The companion object is the single JNI argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (printerCompanion);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), __args);
		}

		/// <summary>
		/// Callback delegate slot for doPrintBarcode, whose parameter is an Android Bitmap.
		/// </summary>
		static Delegate cb_doPrintBarcode_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintBarcode_Landroid_graphics_Bitmap_ == null)
				cb_doPrintBarcode_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintBarcode_Landroid_graphics_Bitmap_);
			return cb_doPrintBarcode_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The incoming bitmap reference is wrapped as Android.Graphics.Bitmap and borrowed, not
		/// owned.
		/// </summary>
		static void n_DoPrintBarcode_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeValue)
		{
			CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap barcodeValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_barcodeValue, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintBarcode (barcodeValue);
		}
#pragma warning restore 0169

		static IntPtr id_doPrintBarcode_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='doPrintBarcode' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("doPrintBarcode", "(Landroid/graphics/Bitmap;)V", "GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintBarcode (global::Android.Graphics.Bitmap barcodeValue)
		{
			// Looked up once for the Bitmap descriptor.
			if (id_doPrintBarcode_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintBarcode_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintBarcode", "(Landroid/graphics/Bitmap;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeValue);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doPrintBarcode_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintBarcode", "(Landroid/graphics/Bitmap;)V"), __args);
		}

		/// <summary>
		/// Callback delegate slot for doPrintCash, which takes a CLPaymentResponse.
		/// </summary>
		static Delegate cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Borrows paymentResponse from Java and forwards it to the virtual method.
		/// </summary>
		static void n_DoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintCash (paymentResponse);
		}
#pragma warning restore 0169

		static IntPtr id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']/method[@name='doPrintCash' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoPrintCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// Resolved on first exact-type call and reused.
			if (id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (paymentResponse);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
		}

		/// <summary>
		/// Callback delegate slot for doPrintDimo, which also takes a CLPaymentResponse but has its
		/// own cache.
		/// </summary>
		static Delegate cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Same shape as the cash callback: wrap the peer and clPayment as borrowed references,
		/// then call the virtual method.
		/// </summary>
		static void n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clPayment)
		{
			CLBBReaderHandler __this = global::Java.Lang.Object.GetObject<CLBBReaderHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse clPayment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_clPayment, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintDimo (clPayment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID slot for doPrintDimo, starting at IntPtr.Zero like every other id_ field.
		/// </summary>
		static IntPtr id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// From here on, each Java method has a pair of static slots: cb_ for its callback delegate
		/// and id_ for its method ID. Each name spells out the method's name and JNI parameter
		/// types, and each slot starts as null or IntPtr.Zero.
		/// </summary>
		static Delegate cb_doPrintFreeText_Ljava_util_ArrayList_;
		static IntPtr id_doPrintFreeText_Ljava_util_ArrayList_;
		/// <summary>
		/// doPrintNonCash and the doPrintNonCashWithSign pair below both take a CLPaymentResponse.
		/// They are separate Java methods, so each keeps its own slots.
		/// </summary>
		static Delegate cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		static IntPtr id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		static Delegate cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		static IntPtr id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Slots for doRegisterPrinterReceiver, keyed to an ICLPrinterConnection parameter.
		/// </summary>
		static Delegate cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
		static IntPtr id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
		/// <summary>
		/// doUnregisterPrinterReceiver takes no parameters, so only its name appears in the slot
		/// names.
		/// </summary>
		static Delegate cb_doUnregisterPrinterReceiver;
		static IntPtr id_doUnregisterPrinterReceiver;
		/// <summary>
		/// Slots for exitApplication, which takes an Android Context.
		/// </summary>
		static Delegate cb_exitApplication_Landroid_content_Context_;
		static IntPtr id_exitApplication_Landroid_content_Context_;
		/// <summary>
		/// Slots for getSerialNumber, a method with no parameters.
		/// </summary>
		static Delegate cb_getSerialNumber;
		static IntPtr id_getSerialNumber;
		/// <summary>
		/// Slots for proceedTransactionError, whose parameter is a JSONServiceDTO.
		/// </summary>
		static Delegate cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		static IntPtr id_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		/// <summary>
		/// Reader-side counterpart of the printer receiver slots, keyed to an ICLReaderConnection
		/// parameter.
		/// </summary>
		static Delegate cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_;
		static IntPtr id_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_;
		static Delegate cb_removeCard;
		static IntPtr id_removeCard;
		/// <summary>
		/// Slots for startConnection, which takes a CLReaderCompanion.
		/// </summary>
		static Delegate cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		static IntPtr id_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		/// <summary>
		/// startNonCashTransaction takes CLPayment, a different type from the CLPaymentResponse
		/// used by the print methods.
		/// </summary>
		static Delegate cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_;
		static IntPtr id_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_;
		/// <summary>
		/// transactionFailed and transactionSuccess below both take a JSONServiceDTO, each with its
		/// own delegate and ID slot.
		/// </summary>
		static Delegate cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		static IntPtr id_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		static Delegate cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		static IntPtr id_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		/// <summary>
		/// Slots for unRegisterReceiver, whose only parameter is a Java string.
		/// </summary>
		static Delegate cb_unRegisterReceiver_Ljava_lang_String_;
		static IntPtr id_unRegisterReceiver_Ljava_lang_String_;
	}
}
