/*
 * Lets managed code call a Java controller object through JNI, and lets that Java object call
 * managed overrides in return. Each public method goes to the Java method of the same name. It
 * looks up that method's ID once, keeps it in a static field, and then makes a virtual or
 * nonvirtual JNI call. Each n_ method handles the reverse direction: it turns raw JNI handles into
 * managed objects and calls the virtual managed method, so a subclass override runs. The class
 * handle, the field and method IDs and the callback delegates are static and shared by every
 * instance. Every call goes through Handle, so an instance needs a Java peer first, made by a
 * public constructor or wrapped by the protected one.
 */
using Android.Runtime;
using System;
using Android.Views;
namespace Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']"
	[global::Android.Runtime.Register("com/jalrania/android/sdk/companion/reader/ingenico/CLICMPController", DoNotGenerateAcw=true)]
	public class CLICMPController : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderController, global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLCommonActivityInterface, global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallback, global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResult
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/field[@name='CARD_REQUEST_CODE']"
		[Register ("CARD_REQUEST_CODE")]
		protected static int CardRequestCode {
			// Reads the Java static int on every get rather than keeping a managed copy, so a
			// value changed on the Java side shows up at once.
			get {
				// A zero ID means no lookup has run yet. The getter and setter share this cache,
				// so whichever runs first does the lookup. "I" is the JNI type descriptor for int.
				if (CARD_REQUEST_CODE_jfieldId == IntPtr.Zero)
					CARD_REQUEST_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARD_REQUEST_CODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, CARD_REQUEST_CODE_jfieldId);
			}
			// Writes straight into the Java static field, so every instance and all Java code
			// using the class see the new value, not only this wrapper.
			set {
				if (CARD_REQUEST_CODE_jfieldId == IntPtr.Zero)
					CARD_REQUEST_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARD_REQUEST_CODE", "I");
				JNIEnv.SetStaticField (class_ref, CARD_REQUEST_CODE_jfieldId, value);
			}
		}
		/// <summary>
		/// Holds the field ID once found. JNI field IDs stay valid while the class is loaded, so
		/// one lookup serves every later get and set.
		/// </summary>
		static IntPtr CARD_REQUEST_CODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/field[@name='DISPLAY_TRANSACTION_RESULT_CODE']"
		[Register ("DISPLAY_TRANSACTION_RESULT_CODE")]
		protected static int DisplayTransactionResultCode {
			// Same lazy lookup and live read as CardRequestCode, against another static int field
			// of the Java class.
			get {
				if (DISPLAY_TRANSACTION_RESULT_CODE_jfieldId == IntPtr.Zero)
					DISPLAY_TRANSACTION_RESULT_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISPLAY_TRANSACTION_RESULT_CODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, DISPLAY_TRANSACTION_RESULT_CODE_jfieldId);
			}
			// The getter and setter reach the same Java field, so a write here changes what the
			// getter returns to every caller.
			set {
				if (DISPLAY_TRANSACTION_RESULT_CODE_jfieldId == IntPtr.Zero)
					DISPLAY_TRANSACTION_RESULT_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISPLAY_TRANSACTION_RESULT_CODE", "I");
				JNIEnv.SetStaticField (class_ref, DISPLAY_TRANSACTION_RESULT_CODE_jfieldId, value);
			}
		}
		/// <summary>
		/// Field ID cache for DisplayTransactionResultCode. It stays zero until its getter or
		/// setter first runs.
		/// </summary>
		static IntPtr DISPLAY_TRANSACTION_RESULT_CODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/field[@name='REMOVE_CARD_REQUEST_CODE']"
		[Register ("REMOVE_CARD_REQUEST_CODE")]
		protected static int RemoveCardRequestCode {
			// The name passed to GetStaticFieldID must match the Java field exactly. Otherwise the
			// lookup fails at run time and nothing is cached.
			get {
				if (REMOVE_CARD_REQUEST_CODE_jfieldId == IntPtr.Zero)
					REMOVE_CARD_REQUEST_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REMOVE_CARD_REQUEST_CODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, REMOVE_CARD_REQUEST_CODE_jfieldId);
			}
			// Like the other setters, it stores any int it is given without checking it.
			set {
				if (REMOVE_CARD_REQUEST_CODE_jfieldId == IntPtr.Zero)
					REMOVE_CARD_REQUEST_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REMOVE_CARD_REQUEST_CODE", "I");
				JNIEnv.SetStaticField (class_ref, REMOVE_CARD_REQUEST_CODE_jfieldId, value);
			}
		}
		/// <summary>
		/// Field ID cache for RemoveCardRequestCode, filled lazily like the other two.
		/// </summary>
		static IntPtr REMOVE_CARD_REQUEST_CODE_jfieldId;
		/// <summary>
		/// Starts as IntPtr.Zero and is filled by FindClass on the first class_ref access. Later
		/// accesses reuse it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID, method ID and constructor lookup in this type goes through this handle.
		/// The slash-separated class name must match the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/companion/reader/ingenico/CLICMPController", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used in every wrapper method: when the runtime type is a managed subclass, the
		/// nonvirtual call targets this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapper method compares this with GetType(). When they are equal the object is
		/// exactly this class, and an ordinary virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CLICMPController); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for when a Java reference crosses into managed
		/// code. The transfer value says whether the wrapper takes over that JNI reference.
		/// </summary>
		protected CLICMPController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the one-argument Java constructor. It is filled on the first direct
		/// construction of this exact type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/constructor[@name='CLICMPController' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CLICMPController (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this object and the runtime is
			// building its managed peer. Creating a second Java object must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack and is read only by the create calls below, so
			// nothing has to be freed afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// A managed subclass needs its own Java counterpart class. Its instance is therefore
			// created from GetType() and the signature rather than from this class's constructor
			// ID.
			if (GetType () != typeof (CLICMPController)) {
				// TransferLocalRef hands the new local reference to the wrapper. The wrapper keeps
				// its own reference and drops the local one, so the caller must not delete it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are separate steps, so Handle is set before
				// the Java constructor body runs. A Java constructor that calls overridden methods
				// back into managed code then finds this wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				// Returns so the exact-type path below does not allocate a second Java object.
				return;
			}

			// Only for direct construction of this exact type. The constructor ID is looked up
			// once and kept for later instances.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Same ownership hand-off as in the subclass branch, here using the cached constructor
			// ID on class_ref.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated just above, passing the context
			// argument.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Constructor ID for the two-argument Java constructor, which also takes the flow object.
		/// It is cached separately from the one-argument ID.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/constructor[@name='CLICMPController' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.payment.noncash.ICLPaymentFlow']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V", "")]
		public unsafe CLICMPController (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow transactionFlow)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the one-argument constructor, for when the Java peer already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots in the order of the Java signature, context first and then the flow
			// object. Swapping them would pass mismatched types to the Java constructor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			// The flow object travels as its JNI handle, so the Java constructor receives the same
			// Java object the managed wrapper stands for.
			__args [1] = new JValue (transactionFlow);
			// Subclass path: the Java peer is built from the runtime type and the two-parameter
			// signature string.
			if (GetType () != typeof (CLICMPController)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same two arguments after Handle is set, as in
				// the one-argument constructor.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V", __args);
				// Stops here so the exact-type branch below does not run as well.
				return;
			}

			// Lazy constructor ID lookup for the exact type, shared by all later two-argument
			// constructions.
			if (id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V");
			// The wrapper takes over the new local reference, as in every other create path in
			// this type.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the two-argument Java constructor on the freshly allocated object.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentFlow_, __args);
		}

		/// <summary>
		/// Holds the delegate that Java calls through for cancelReadingCheckingHandler. The static
		/// reference keeps the delegate alive while native code can still call it.
		/// </summary>
		static Delegate cb_cancelReadingCheckingHandler;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same one afterwards. The
		/// Register attribute below names this method, which is how the runtime finds it when a
		/// subclass overrides the Java method.
		/// </summary>
		static Delegate GetCancelReadingCheckingHandlerHandler ()
		{
			if (cb_cancelReadingCheckingHandler == null)
				cb_cancelReadingCheckingHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelReadingCheckingHandler);
			return cb_cancelReadingCheckingHandler;
		}

		/// <summary>
		/// Entry point for calls from Java. jnienv and native__this are raw JNI values with no
		/// managed object behind them yet.
		/// </summary>
		static void n_CancelReadingCheckingHandler (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object, or makes one, without taking
			// ownership of the reference Java passed in.
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed override runs if one exists.
			__this.CancelReadingCheckingHandler ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for cancelReadingCheckingHandler. It is zero until the first call.
		/// </summary>
		static IntPtr id_cancelReadingCheckingHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='cancelReadingCheckingHandler' and count(parameter)=0]"
		[Register ("cancelReadingCheckingHandler", "()V", "GetCancelReadingCheckingHandlerHandler")]
		public virtual unsafe void CancelReadingCheckingHandler ()
		{
			// Looked up on class_ref once and reused on every later call.
			if (id_cancelReadingCheckingHandler == IntPtr.Zero)
				id_cancelReadingCheckingHandler = JNIEnv.GetMethodID (class_ref, "cancelReadingCheckingHandler", "()V");
			// If the runtime type is exactly this class, Java dispatches the call normally. For a
			// managed subclass, a virtual call would reach the subclass's Java override, come back
			// into the managed override and recurse without end, so the nonvirtual call runs the
			// base Java method instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelReadingCheckingHandler);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelReadingCheckingHandler", "()V"));
		}

		/// <summary>
		/// Callback delegate for cancelTransaction, created once by the handler getter below.
		/// </summary>
		static Delegate cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Caches like the other handler getters. Its three-argument Action covers the JNI
		/// environment, the receiver and the one object parameter.
		/// </summary>
		static Delegate GetCancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Called from Java, with the response container arriving as a raw handle.
		/// </summary>
		static void n_CancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java object as JSONServiceDTO without taking ownership of the reference. A
			// null handle arrives as null.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_responseContainer, JniHandleOwnership.DoNotTransfer);
			__this.CancelTransaction (responseContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for cancelTransaction.
		/// </summary>
		static IntPtr id_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='cancelTransaction' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
		[Register ("cancelTransaction", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetCancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void CancelTransaction (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer)
		{
			// Lazy lookup, keyed by the full JNI signature, so the Java method must take exactly
			// one JSONServiceDTO.
			if (id_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "cancelTransaction", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// One argument slot, which holds the container's JNI handle for the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (responseContainer);
			// Same virtual-or-nonvirtual choice as in the other wrappers. The nonvirtual branch
			// looks up its method ID on ThresholdClass on every call rather than using the cache.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelTransaction", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for checkConnectionStatus, which receives a Java string.
		/// </summary>
		static Delegate cb_checkConnectionStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first request.
		/// </summary>
		static Delegate GetCheckConnectionStatus_Ljava_lang_String_Handler ()
		{
			if (cb_checkConnectionStatus_Ljava_lang_String_ == null)
				cb_checkConnectionStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckConnectionStatus_Ljava_lang_String_);
			return cb_checkConnectionStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java with the address as a Java string handle.
		/// </summary>
		static void n_CheckConnectionStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerBtAddress)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The local reference stays with the JNI
			// caller, which is why DoNotTransfer is used.
			string printerBtAddress = JNIEnv.GetString (native_printerBtAddress, JniHandleOwnership.DoNotTransfer);
			__this.CheckConnectionStatus (printerBtAddress);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for checkConnectionStatus.
		/// </summary>
		static IntPtr id_checkConnectionStatus_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='checkConnectionStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkConnectionStatus", "(Ljava/lang/String;)V", "GetCheckConnectionStatus_Ljava_lang_String_Handler")]
		public virtual unsafe void CheckConnectionStatus (string printerBtAddress)
		{
			// Looked up once, with a signature of one String parameter returning void.
			if (id_checkConnectionStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_checkConnectionStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkConnectionStatus", "(Ljava/lang/String;)V");
			// Creates a Java string local reference from the managed string. It must be freed
			// after the call, which the finally block does.
			IntPtr native_printerBtAddress = JNIEnv.NewString (printerBtAddress);
			// The try block lets the finally release the string even if the call throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_printerBtAddress);
				// Exact type dispatches virtually; a subclass forces the base Java implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_checkConnectionStatus_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkConnectionStatus", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even when the Java call throws, so repeated calls do not pile up local
				// references, of which a native frame may hold only a limited number.
				JNIEnv.DeleteLocalRef (native_printerBtAddress);
			}
		}

		/// <summary>
		/// Callback delegate for closeReaderConnection, which takes no parameters.
		/// </summary>
		static Delegate cb_closeReaderConnection;
#pragma warning disable 0169
		/// <summary>
		/// The two-argument Action carries only the JNI environment and the receiver.
		/// </summary>
		static Delegate GetCloseReaderConnectionHandler ()
		{
			if (cb_closeReaderConnection == null)
				cb_closeReaderConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseReaderConnection);
			return cb_closeReaderConnection;
		}

		/// <summary>
		/// Java-to-managed entry for closeReaderConnection.
		/// </summary>
		static void n_CloseReaderConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes to the virtual managed method, so a subclass override runs.
			__this.CloseReaderConnection ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for closeReaderConnection.
		/// </summary>
		static IntPtr id_closeReaderConnection;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='closeReaderConnection' and count(parameter)=0]"
		[Register ("closeReaderConnection", "()V", "GetCloseReaderConnectionHandler")]
		public virtual unsafe void CloseReaderConnection ()
		{
			// The ()V signature means no arguments and a void result, so no JValue array is needed
			// below.
			if (id_closeReaderConnection == IntPtr.Zero)
				id_closeReaderConnection = JNIEnv.GetMethodID (class_ref, "closeReaderConnection", "()V");
			// Chooses the call kind by comparing the runtime type with ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_closeReaderConnection);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeReaderConnection", "()V"));
		}

		/// <summary>
		/// Callback delegate for displaySignatureTransactionResult.
		/// </summary>
		static Delegate cb_displaySignatureTransactionResult;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for this method's native registration.
		/// </summary>
		static Delegate GetDisplaySignatureTransactionResultHandler ()
		{
			if (cb_displaySignatureTransactionResult == null)
				cb_displaySignatureTransactionResult = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisplaySignatureTransactionResult);
			return cb_displaySignatureTransactionResult;
		}

		/// <summary>
		/// Called from Java with only the environment and the receiver.
		/// </summary>
		static void n_DisplaySignatureTransactionResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes to the virtual managed method.
			__this.DisplaySignatureTransactionResult ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for displaySignatureTransactionResult.
		/// </summary>
		static IntPtr id_displaySignatureTransactionResult;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='displaySignatureTransactionResult' and count(parameter)=0]"
		[Register ("displaySignatureTransactionResult", "()V", "GetDisplaySignatureTransactionResultHandler")]
		public virtual unsafe void DisplaySignatureTransactionResult ()
		{
			// Looked up once on the Java class; zero means not yet looked up.
			if (id_displaySignatureTransactionResult == IntPtr.Zero)
				id_displaySignatureTransactionResult = JNIEnv.GetMethodID (class_ref, "displaySignatureTransactionResult", "()V");
			// A managed subclass gets the nonvirtual call, so the Java base method runs instead of
			// recursing into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_displaySignatureTransactionResult);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "displaySignatureTransactionResult", "()V"));
		}

		/// <summary>
		/// Callback delegate for exitApplication, whose single parameter is a context.
		/// </summary>
		static Delegate cb_exitApplication_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once, with one IntPtr for the context handle.
		/// </summary>
		static Delegate GetExitApplication_Landroid_content_Context_Handler ()
		{
			if (cb_exitApplication_Landroid_content_Context_ == null)
				cb_exitApplication_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExitApplication_Landroid_content_Context_);
			return cb_exitApplication_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry from Java with the context as a raw handle.
		/// </summary>
		static void n_ExitApplication_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the context handle as an Android Context without taking ownership of the
			// reference.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ExitApplication (context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for exitApplication.
		/// </summary>
		static IntPtr id_exitApplication_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='exitApplication' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("exitApplication", "(Landroid/content/Context;)V", "GetExitApplication_Landroid_content_Context_Handler")]
		public virtual unsafe void ExitApplication (global::Android.Content.Context context)
		{
			// Lazy lookup with the Context parameter signature.
			if (id_exitApplication_Landroid_content_Context_ == IntPtr.Zero)
				id_exitApplication_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "exitApplication", "(Landroid/content/Context;)V");
			// The context is passed by its JNI handle in a single stack slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// Same dispatch rule as every other wrapper in this type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_exitApplication_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "exitApplication", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for getSerialNumber.
		/// </summary>
		static Delegate cb_getSerialNumber;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once. Like the others, it is kept static so native code never calls
		/// a collected delegate.
		/// </summary>
		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		/// <summary>
		/// Java-to-managed entry for getSerialNumber.
		/// </summary>
		static void n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method, which returns nothing here either.
			__this.GetSerialNumber ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getSerialNumber.
		/// </summary>
		static IntPtr id_getSerialNumber;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='getSerialNumber' and count(parameter)=0]"
		[Register ("getSerialNumber", "()V", "GetGetSerialNumberHandler")]
		public virtual unsafe void GetSerialNumber ()
		{
			// The ()V signature marks a void Java method, so this call yields no value to the
			// caller.
			if (id_getSerialNumber == IntPtr.Zero)
				id_getSerialNumber = JNIEnv.GetMethodID (class_ref, "getSerialNumber", "()V");
			// Virtual call for the exact type, nonvirtual for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getSerialNumber);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSerialNumber", "()V"));
		}

		/// <summary>
		/// Callback delegate for onBridgeServerClosed.
		/// </summary>
		static Delegate cb_onBridgeServerClosed;
#pragma warning disable 0169
		/// <summary>
		/// Returns the one cached delegate for this callback.
		/// </summary>
		static Delegate GetOnBridgeServerClosedHandler ()
		{
			if (cb_onBridgeServerClosed == null)
				cb_onBridgeServerClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBridgeServerClosed);
			return cb_onBridgeServerClosed;
		}

		/// <summary>
		/// Entry point Java uses for onBridgeServerClosed on a managed subclass.
		/// </summary>
		static void n_OnBridgeServerClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes to the virtual managed method so the override handles the event.
			__this.OnBridgeServerClosed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onBridgeServerClosed.
		/// </summary>
		static IntPtr id_onBridgeServerClosed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='onBridgeServerClosed' and count(parameter)=0]"
		[Register ("onBridgeServerClosed", "()V", "GetOnBridgeServerClosedHandler")]
		public virtual unsafe void OnBridgeServerClosed ()
		{
			// Lazy lookup of the no-argument void method.
			if (id_onBridgeServerClosed == IntPtr.Zero)
				id_onBridgeServerClosed = JNIEnv.GetMethodID (class_ref, "onBridgeServerClosed", "()V");
			// Calling this on a subclass instance runs the Java base behaviour, not the managed
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onBridgeServerClosed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBridgeServerClosed", "()V"));
		}

		/// <summary>
		/// Callback delegate for onClientIsReady.
		/// </summary>
		static Delegate cb_onClientIsReady;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetOnClientIsReadyHandler ()
		{
			if (cb_onClientIsReady == null)
				cb_onClientIsReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClientIsReady);
			return cb_onClientIsReady;
		}

		/// <summary>
		/// Java-to-managed entry for onClientIsReady.
		/// </summary>
		static void n_OnClientIsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual managed method.
			__this.OnClientIsReady ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onClientIsReady.
		/// </summary>
		static IntPtr id_onClientIsReady;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='onClientIsReady' and count(parameter)=0]"
		[Register ("onClientIsReady", "()V", "GetOnClientIsReadyHandler")]
		public virtual unsafe void OnClientIsReady ()
		{
			// Looked up once, by name and the ()V signature.
			if (id_onClientIsReady == IntPtr.Zero)
				id_onClientIsReady = JNIEnv.GetMethodID (class_ref, "onClientIsReady", "()V");
			// Same type check as elsewhere decides between virtual and nonvirtual calls.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onClientIsReady);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClientIsReady", "()V"));
		}

		/// <summary>
		/// Callback delegate for onClientReadyTobeClosed.
		/// </summary>
		static Delegate cb_onClientReadyTobeClosed;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for this no-argument callback.
		/// </summary>
		static Delegate GetOnClientReadyTobeClosedHandler ()
		{
			if (cb_onClientReadyTobeClosed == null)
				cb_onClientReadyTobeClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClientReadyTobeClosed);
			return cb_onClientReadyTobeClosed;
		}

		/// <summary>
		/// Entry point from Java for onClientReadyTobeClosed.
		/// </summary>
		static void n_OnClientReadyTobeClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes to the managed virtual method.
			__this.OnClientReadyTobeClosed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onClientReadyTobeClosed.
		/// </summary>
		static IntPtr id_onClientReadyTobeClosed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='onClientReadyTobeClosed' and count(parameter)=0]"
		[Register ("onClientReadyTobeClosed", "()V", "GetOnClientReadyTobeClosedHandler")]
		public virtual unsafe void OnClientReadyTobeClosed ()
		{
			// The Java name is matched exactly, including its letter case.
			if (id_onClientReadyTobeClosed == IntPtr.Zero)
				id_onClientReadyTobeClosed = JNIEnv.GetMethodID (class_ref, "onClientReadyTobeClosed", "()V");
			// Virtual for the exact type; nonvirtual on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onClientReadyTobeClosed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClientReadyTobeClosed", "()V"));
		}

		/// <summary>
		/// Callback delegate for onClientReceive, which carries a response string.
		/// </summary>
		static Delegate cb_onClientReceive_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate; the extra IntPtr is the Java string handle.
		/// </summary>
		static Delegate GetOnClientReceive_Ljava_lang_String_Handler ()
		{
			if (cb_onClientReceive_Ljava_lang_String_ == null)
				cb_onClientReceive_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClientReceive_Ljava_lang_String_);
			return cb_onClientReceive_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java with the response as a Java string handle.
		/// </summary>
		static void n_OnClientReceive_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the response into a managed string; Java keeps ownership of its reference.
			string response = JNIEnv.GetString (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnClientReceive (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onClientReceive.
		/// </summary>
		static IntPtr id_onClientReceive_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='onClientReceive' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onClientReceive", "(Ljava/lang/String;)V", "GetOnClientReceive_Ljava_lang_String_Handler")]
		public virtual unsafe void OnClientReceive (string response)
		{
			// Lazy lookup with the one String parameter signature.
			if (id_onClientReceive_Ljava_lang_String_ == IntPtr.Zero)
				id_onClientReceive_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onClientReceive", "(Ljava/lang/String;)V");
			// Converts the managed response into a new local Java string, released in the finally
			// block.
			IntPtr native_response = JNIEnv.NewString (response);
			// Guards the call so the local reference is freed on every path.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_response);
				// Chooses between the ordinary virtual call and the base-class call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onClientReceive_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClientReceive", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the local string reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_response);
			}
		}

		/// <summary>
		/// Callback delegate for onStateChanged.
		/// </summary>
		static Delegate cb_onStateChanged_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for the string-taking callback.
		/// </summary>
		static Delegate GetOnStateChanged_Ljava_lang_String_Handler ()
		{
			if (cb_onStateChanged_Ljava_lang_String_ == null)
				cb_onStateChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStateChanged_Ljava_lang_String_);
			return cb_onStateChanged_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java with the state as a Java string handle.
		/// </summary>
		static void n_OnStateChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java string into a managed string before the virtual call.
			string state = JNIEnv.GetString (native_state, JniHandleOwnership.DoNotTransfer);
			__this.OnStateChanged (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onStateChanged.
		/// </summary>
		static IntPtr id_onStateChanged_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='onStateChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onStateChanged", "(Ljava/lang/String;)V", "GetOnStateChanged_Ljava_lang_String_Handler")]
		public virtual unsafe void OnStateChanged (string state)
		{
			// Looked up once, then reused by every instance.
			if (id_onStateChanged_Ljava_lang_String_ == IntPtr.Zero)
				id_onStateChanged_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Ljava/lang/String;)V");
			// New local Java string for the state; the finally below deletes it.
			IntPtr native_state = JNIEnv.NewString (state);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_state);
				// Exact-type check picks the JNI call form.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onStateChanged_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStateChanged", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting here keeps the local reference count flat across many state changes.
				JNIEnv.DeleteLocalRef (native_state);
			}
		}

		/// <summary>
		/// Callback delegate for onTransactionDisplayTransactionResult.
		/// </summary>
		static Delegate cb_onTransactionDisplayTransactionResult_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once, taking the message handle as its third argument.
		/// </summary>
		static Delegate GetOnTransactionDisplayTransactionResult_Ljava_lang_String_Handler ()
		{
			if (cb_onTransactionDisplayTransactionResult_Ljava_lang_String_ == null)
				cb_onTransactionDisplayTransactionResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransactionDisplayTransactionResult_Ljava_lang_String_);
			return cb_onTransactionDisplayTransactionResult_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry carrying a message string.
		/// </summary>
		static void n_OnTransactionDisplayTransactionResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the message into managed memory without taking over Java's reference.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionDisplayTransactionResult (message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onTransactionDisplayTransactionResult.
		/// </summary>
		static IntPtr id_onTransactionDisplayTransactionResult_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='onTransactionDisplayTransactionResult' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onTransactionDisplayTransactionResult", "(Ljava/lang/String;)V", "GetOnTransactionDisplayTransactionResult_Ljava_lang_String_Handler")]
		public virtual unsafe void OnTransactionDisplayTransactionResult (string message)
		{
			// Lazy lookup by name and signature.
			if (id_onTransactionDisplayTransactionResult_Ljava_lang_String_ == IntPtr.Zero)
				id_onTransactionDisplayTransactionResult_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTransactionDisplayTransactionResult", "(Ljava/lang/String;)V");
			// Creates a local Java string for the message, freed after the call.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				// A subclass instance gets the nonvirtual call to avoid re-entering its own
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onTransactionDisplayTransactionResult_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransactionDisplayTransactionResult", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the message's local reference on success and on exception alike.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Callback delegate for onTransactionExFailed.
		/// </summary>
		static Delegate cb_onTransactionExFailed;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for this no-argument callback.
		/// </summary>
		static Delegate GetOnTransactionExFailedHandler ()
		{
			if (cb_onTransactionExFailed == null)
				cb_onTransactionExFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTransactionExFailed);
			return cb_onTransactionExFailed;
		}

		/// <summary>
		/// Entry from Java for onTransactionExFailed.
		/// </summary>
		static void n_OnTransactionExFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes to the virtual managed method.
			__this.OnTransactionExFailed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onTransactionExFailed.
		/// </summary>
		static IntPtr id_onTransactionExFailed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='onTransactionExFailed' and count(parameter)=0]"
		[Register ("onTransactionExFailed", "()V", "GetOnTransactionExFailedHandler")]
		public virtual unsafe void OnTransactionExFailed ()
		{
			// Looked up once with the ()V signature.
			if (id_onTransactionExFailed == IntPtr.Zero)
				id_onTransactionExFailed = JNIEnv.GetMethodID (class_ref, "onTransactionExFailed", "()V");
			// Same dispatch choice as the other no-argument wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTransactionExFailed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransactionExFailed", "()V"));
		}

		/// <summary>
		/// Callback delegate for onTransactionExSucceed, which takes a string and an int.
		/// </summary>
		static Delegate cb_onTransactionExSucceed_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// The four-argument Action matches the environment, the receiver, the string handle and
		/// the int, which comes by value.
		/// </summary>
		static Delegate GetOnTransactionExSucceed_Ljava_lang_String_IHandler ()
		{
			if (cb_onTransactionExSucceed_Ljava_lang_String_I == null)
				cb_onTransactionExSucceed_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnTransactionExSucceed_Ljava_lang_String_I);
			return cb_onTransactionExSucceed_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry from Java; requestType is already a plain int and needs no conversion.
		/// </summary>
		static void n_OnTransactionExSucceed_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_message, int requestType)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the message needs converting from a JNI handle.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionExSucceed (message, requestType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onTransactionExSucceed.
		/// </summary>
		static IntPtr id_onTransactionExSucceed_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='onTransactionExSucceed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("onTransactionExSucceed", "(Ljava/lang/String;I)V", "GetOnTransactionExSucceed_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnTransactionExSucceed (string message, int requestType)
		{
			// The signature (Ljava/lang/String;I)V fixes the argument order: the string first,
			// then the int.
			if (id_onTransactionExSucceed_Ljava_lang_String_I == IntPtr.Zero)
				id_onTransactionExSucceed_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onTransactionExSucceed", "(Ljava/lang/String;I)V");
			// Local Java string for the message, deleted in the finally block.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Two slots, in the same order as the Java parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_message);
				// The int is stored by value, so it has no JNI reference to free.
				__args [1] = new JValue (requestType);
				// Virtual or nonvirtual call, depending on the runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onTransactionExSucceed_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransactionExSucceed", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Frees only the string's local reference; the int slot needs no cleanup.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Callback delegate for onTransactionRemoveCard.
		/// </summary>
		static Delegate cb_onTransactionRemoveCard_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once for the string-taking callback.
		/// </summary>
		static Delegate GetOnTransactionRemoveCard_Ljava_lang_String_Handler ()
		{
			if (cb_onTransactionRemoveCard_Ljava_lang_String_ == null)
				cb_onTransactionRemoveCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransactionRemoveCard_Ljava_lang_String_);
			return cb_onTransactionRemoveCard_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java with the message handle.
		/// </summary>
		static void n_OnTransactionRemoveCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the message, with Java keeping its reference.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionRemoveCard (message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onTransactionRemoveCard.
		/// </summary>
		static IntPtr id_onTransactionRemoveCard_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='onTransactionRemoveCard' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onTransactionRemoveCard", "(Ljava/lang/String;)V", "GetOnTransactionRemoveCard_Ljava_lang_String_Handler")]
		public virtual unsafe void OnTransactionRemoveCard (string message)
		{
			// Lazy lookup with the one String parameter.
			if (id_onTransactionRemoveCard_Ljava_lang_String_ == IntPtr.Zero)
				id_onTransactionRemoveCard_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTransactionRemoveCard", "(Ljava/lang/String;)V");
			// The new local Java string is released after the call in the finally block.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				// Same exact-type test as every other wrapper.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onTransactionRemoveCard_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransactionRemoveCard", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs on both normal and exceptional exit.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Callback delegate for onWriteError.
		/// </summary>
		static Delegate cb_onWriteError;
#pragma warning disable 0169
		/// <summary>
		/// Returns the single cached delegate for this callback.
		/// </summary>
		static Delegate GetOnWriteErrorHandler ()
		{
			if (cb_onWriteError == null)
				cb_onWriteError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWriteError);
			return cb_onWriteError;
		}

		/// <summary>
		/// Java-to-managed entry for onWriteError.
		/// </summary>
		static void n_OnWriteError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes to the virtual managed method.
			__this.OnWriteError ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onWriteError.
		/// </summary>
		static IntPtr id_onWriteError;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='onWriteError' and count(parameter)=0]"
		[Register ("onWriteError", "()V", "GetOnWriteErrorHandler")]
		public virtual unsafe void OnWriteError ()
		{
			// Looked up once, as a no-argument void method.
			if (id_onWriteError == IntPtr.Zero)
				id_onWriteError = JNIEnv.GetMethodID (class_ref, "onWriteError", "()V");
			// Virtual call for the exact type, base Java call for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onWriteError);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWriteError", "()V"));
		}

		/// <summary>
		/// Callback delegate for proceedTransactionError.
		/// </summary>
		static Delegate cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once; the third argument is the response object's handle.
		/// </summary>
		static Delegate GetProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Entry from Java with a JSONServiceDTO handle.
		/// </summary>
		static void n_ProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response without taking ownership of Java's reference.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.ProceedTransactionError (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for proceedTransactionError.
		/// </summary>
		static IntPtr id_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='proceedTransactionError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
		[Register ("proceedTransactionError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void ProceedTransactionError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO response)
		{
			// Lookup keyed by the JSONServiceDTO parameter signature.
			if (id_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "proceedTransactionError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// One slot, holding the response's JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (response);
			// Same dispatch rule as elsewhere.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "proceedTransactionError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for registerReceiver, whose parameter is a reader connection
		/// interface.
		/// </summary>
		static Delegate cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate.
		/// </summary>
		static Delegate GetRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Handler ()
		{
			if (cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ == null)
				cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_);
			return cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_;
		}

		/// <summary>
		/// Entry from Java with the connection object as a raw handle.
		/// </summary>
		static void n_RegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerConnection)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the handle as the ICLReaderConnection interface type, without taking
			// ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection readerConnection = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (native_readerConnection, JniHandleOwnership.DoNotTransfer);
			__this.RegisterReceiver (readerConnection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for registerReceiver.
		/// </summary>
		static IntPtr id_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='registerReceiver' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.ICLReaderConnection']]"
		[Register ("registerReceiver", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;)V", "GetRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Handler")]
		public virtual unsafe void RegisterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection readerConnection)
		{
			// The lookup signature names the interface type, so the Java parameter must be
			// declared with that exact type.
			if (id_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ == IntPtr.Zero)
				id_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ = JNIEnv.GetMethodID (class_ref, "registerReceiver", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;)V");
			// The connection is passed by its JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (readerConnection);
			// Picks the virtual or base call form.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerReceiver", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for removeCard.
		/// </summary>
		static Delegate cb_removeCard;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for this no-argument callback.
		/// </summary>
		static Delegate GetRemoveCardHandler ()
		{
			if (cb_removeCard == null)
				cb_removeCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveCard);
			return cb_removeCard;
		}

		/// <summary>
		/// Java-to-managed entry for removeCard.
		/// </summary>
		static void n_RemoveCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual method.
			__this.RemoveCard ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for removeCard.
		/// </summary>
		static IntPtr id_removeCard;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='removeCard' and count(parameter)=0]"
		[Register ("removeCard", "()V", "GetRemoveCardHandler")]
		public virtual unsafe void RemoveCard ()
		{
			// Looked up once on class_ref.
			if (id_removeCard == IntPtr.Zero)
				id_removeCard = JNIEnv.GetMethodID (class_ref, "removeCard", "()V");
			// Same runtime type test decides the call kind.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeCard);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeCard", "()V"));
		}

		/// <summary>
		/// Callback delegate for startConnection, which takes a reader companion object.
		/// </summary>
		static Delegate cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and keeps it referenced.
		/// </summary>
		static Delegate GetStartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Entry from Java with the companion object handle.
		/// </summary>
		static void n_StartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the companion handle as CLReaderCompanion without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.StartConnection (readerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for startConnection.
		/// </summary>
		static IntPtr id_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='startConnection' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion']]"
		[Register ("startConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetStartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void StartConnection (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion)
		{
			// Lazy lookup keyed by the CLReaderCompanion parameter signature.
			if (id_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "startConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			// Single slot holding the companion's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (readerCompanion);
			// Virtual call for the exact type, nonvirtual for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for startNonCashTransaction.
		/// </summary>
		static Delegate cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate taking a payment object handle.
		/// </summary>
		static Delegate GetStartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Entry from Java with the payment object handle.
		/// </summary>
		static void n_StartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clPayment)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the handle as CLPayment; the reference stays owned by the caller.
			global::Com.Jalrania.Android.Sdk.CLPayment clPayment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_clPayment, JniHandleOwnership.DoNotTransfer);
			__this.StartNonCashTransaction (clPayment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for startNonCashTransaction.
		/// </summary>
		static IntPtr id_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='startNonCashTransaction' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLPayment']]"
		[Register ("startNonCashTransaction", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetStartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void StartNonCashTransaction (global::Com.Jalrania.Android.Sdk.CLPayment clPayment)
		{
			// Looked up once with the CLPayment parameter signature.
			if (id_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "startNonCashTransaction", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			// The payment object is passed by its JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (clPayment);
			// Same dispatch choice as every wrapper here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startNonCashTransaction", "(Lcom/jalrania/android/sdk/CLPayment;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for transactionFailed.
		/// </summary>
		static Delegate cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the one-object callback.
		/// </summary>
		static Delegate GetTransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Entry from Java with the host response handle.
		/// </summary>
		static void n_TransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostResponse)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the host response as JSONServiceDTO without taking ownership.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO hostResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_hostResponse, JniHandleOwnership.DoNotTransfer);
			__this.TransactionFailed (hostResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for transactionFailed.
		/// </summary>
		static IntPtr id_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='transactionFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
		[Register ("transactionFailed", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetTransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void TransactionFailed (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO hostResponse)
		{
			// Lazy lookup with the JSONServiceDTO signature.
			if (id_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "transactionFailed", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// One slot holding the host response's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (hostResponse);
			// Exact type dispatches virtually; a subclass runs the Java base method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transactionFailed", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for transactionSuccess.
		/// </summary>
		static Delegate cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first request.
		/// </summary>
		static Delegate GetTransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Entry from Java with the response container handle.
		/// </summary>
		static void n_TransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the container as JSONServiceDTO, leaving ownership with Java.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_responseContainer, JniHandleOwnership.DoNotTransfer);
			__this.TransactionSuccess (responseContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for transactionSuccess.
		/// </summary>
		static IntPtr id_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='transactionSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO']]"
		[Register ("transactionSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetTransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void TransactionSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer)
		{
			// Looked up once, by name and the JSONServiceDTO signature.
			if (id_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == IntPtr.Zero)
				id_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNIEnv.GetMethodID (class_ref, "transactionSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V");
			// The container is passed as its JNI handle in a single slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (responseContainer);
			// Same virtual-or-base choice as the failure path above.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transactionSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for unRegisterReceiver, which takes a string.
		/// </summary>
		static Delegate cb_unRegisterReceiver_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the string-taking callback.
		/// </summary>
		static Delegate GetUnRegisterReceiver_Ljava_lang_String_Handler ()
		{
			if (cb_unRegisterReceiver_Ljava_lang_String_ == null)
				cb_unRegisterReceiver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnRegisterReceiver_Ljava_lang_String_);
			return cb_unRegisterReceiver_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java with the address as a string handle.
		/// </summary>
		static void n_UnRegisterReceiver_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerBtAddress)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the address into a managed string without taking over the reference.
			string readerBtAddress = JNIEnv.GetString (native_readerBtAddress, JniHandleOwnership.DoNotTransfer);
			__this.UnRegisterReceiver (readerBtAddress);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for unRegisterReceiver.
		/// </summary>
		static IntPtr id_unRegisterReceiver_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']/method[@name='unRegisterReceiver' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unRegisterReceiver", "(Ljava/lang/String;)V", "GetUnRegisterReceiver_Ljava_lang_String_Handler")]
		public virtual unsafe void UnRegisterReceiver (string readerBtAddress)
		{
			// The lookup uses the Java name's exact casing, unRegisterReceiver.
			if (id_unRegisterReceiver_Ljava_lang_String_ == IntPtr.Zero)
				id_unRegisterReceiver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unRegisterReceiver", "(Ljava/lang/String;)V");
			// New local Java string for the address, deleted after the call.
			IntPtr native_readerBtAddress = JNIEnv.NewString (readerBtAddress);
			// The try block makes sure the string's local reference is freed on every path.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_readerBtAddress);
				// Chooses the call form from the runtime type, as in every other wrapper.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unRegisterReceiver_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unRegisterReceiver", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the address string's local reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_readerBtAddress);
			}
		}

	}
}
