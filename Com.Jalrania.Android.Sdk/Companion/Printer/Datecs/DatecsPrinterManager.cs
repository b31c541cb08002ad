/*
 * Lets managed code drive a Java printer-manager object through JNI, and lets Java call back into
 * managed subclasses. For a call from managed code, the wrapper looks up a Java method ID once and
 * caches it in a static field. It then packs the arguments into a stack-allocated JValue array and
 * invokes the Java method, switching to a nonvirtual call when the runtime type differs from the
 * threshold type. Calls from Java arrive at static n_ handlers, which the runtime reaches through
 * the handler names in the Register attributes. Each handler wraps the incoming handles as managed
 * objects and forwards them to the virtual or abstract member. Two protected properties read and
 * write Java instance fields directly, and every field and method ID lookup goes through the
 * shared, lazily found class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Printer.Datecs {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/datecs/DatecsPrinterManager", DoNotGenerateAcw=true)]
	public abstract class DatecsPrinterManager : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController {

		/// <summary>
		/// Cached JNI field ID for the Java field named context. It is zero until the first get or
		/// set resolves it, and both accessors reuse it from then on.
		/// </summary>
		static IntPtr id_context;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/field[@name='context']"
		[Register ("context")]
		protected unsafe global::Android.Content.Context Context {
			// The getter hands back a wrapper for whatever object the Java field holds at the
			// moment of the call. Nothing is cached on the managed side, so a change made from
			// Java is seen on the next read.
			get {
				// Resolving a field ID means a JNI search by name and type signature, so it is
				// done only while the cached value is zero. If two threads race here, both look up
				// the same field and store an equally usable ID.
				if (id_context == IntPtr.Zero)
					id_context = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				// GetObjectField returns a new JNI local reference to the field's object, or a
				// zero handle when the Java field holds null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_context);
				// TransferLocalRef hands the local reference to the wrapper lookup, which takes
				// over releasing it. A zero handle from a null field comes back as a null Context.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes straight into the Java object's field. No managed copy of the
			// context is kept, so the Java field is the only place the value lives.
			set {
				// The ID check is repeated in the setter because a set may come before any get,
				// and both accessors must work in either order.
				if (id_context == IntPtr.Zero)
					id_context = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				// ToLocalJniHandle makes a fresh local reference for the managed Context. A null
				// value gives a zero handle, which stores null in the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The try block exists only so that the local reference made above is released on
				// every path out of this setter.
				try {
					// Once set, the Java field holds its own reference to the object, so the local
					// reference is not needed after this call returns.
					JNIEnv.SetField (Handle, id_context, native_value);
				} finally {
					// Deleting in finally keeps the local reference from leaking even if SetField
					// throws. JNI local references are limited per frame, so leaks on a
					// long-running thread accumulate.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the Java boolean field. Z is the JNI type code for boolean, used in
		/// both accessors below.
		/// </summary>
		static IntPtr id_isManualClose;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/field[@name='isManualClose']"
		[Register ("isManualClose")]
		protected unsafe bool IsManualClose {
			// The getter reads the Java field on every access, so the value always reflects the
			// Java object's current state rather than a managed copy.
			get {
				// The getter and setter each resolve the ID on first use, because either one may
				// be the first to run.
				if (id_isManualClose == IntPtr.Zero)
					id_isManualClose = JNIEnv.GetFieldID (class_ref, "isManualClose", "Z");
				// A primitive boolean is read directly, so unlike the context field there is no
				// reference to release and no wrapper lookup.
				return JNIEnv.GetBooleanField (Handle, id_isManualClose);
			}
			// The setter writes the Java field immediately. Java code that reads this flag sees
			// the new value at once.
			set {
				// The same lazy ID lookup as in the getter, keyed on the field name and the Z
				// signature.
				if (id_isManualClose == IntPtr.Zero)
					id_isManualClose = JNIEnv.GetFieldID (class_ref, "isManualClose", "Z");
				// The finally block has nothing to release, because passing a primitive boolean
				// creates no JNI reference.
				try {

					// SetField is overloaded per primitive type, and the bool overload matches the
					// Z signature resolved above.
					JNIEnv.SetField (Handle, id_isManualClose, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the global reference to the Java class once it has first been found. FindClass
		/// fills it through the ref parameter, so later reads skip the name search.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID in this class is resolved against this reference, so it must
		/// be reachable before any member is used.
		/// </summary>
		internal static IntPtr class_ref {
			// Each read goes through FindClass, which returns at once when java_class_handle is
			// already set.
			get {
				// The Java class must be loadable under this exact slash-separated name. If it is
				// not, every field and method lookup in this class fails.
				return JNIEnv.FindClass ("com/jalrania/android/sdk/companion/printer/datecs/DatecsPrinterManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Nonvirtual calls target this class when the runtime type is a managed subclass.
		/// Returning the Java class here is what lets those calls reach the Java implementation
		/// instead of an override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// The same cached class reference is used for the ID lookups, so the nonvirtual call
			// and the cached IDs refer to one Java class.
			get { return class_ref; }
		}

		/// <summary>
		/// Each managed-to-Java wrapper compares this against GetType() to decide between a virtual
		/// and a nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			// The managed type of this abstract class. Any concrete runtime type is a subclass and
			// so takes the nonvirtual branch in the wrappers.
			get { return typeof (DatecsPrinterManager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. The transfer
		/// argument says whether this wrapper takes ownership of the passed JNI reference.
		/// </summary>
		protected DatecsPrinterManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate that Java invokes for the close method on a managed subclass.
		/// Keeping it in a static field stops the garbage collector from freeing it while native
		/// code still holds a pointer to it.
		/// </summary>
		static Delegate cb_doClosePrinterConnection;
#pragma warning disable 0169
		static Delegate GetDoClosePrinterConnectionHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the handler with the runtime's exception
			// handling, so a managed exception is not left to unwind through Java frames. The
			// delegate is built once and reused.
			if (cb_doClosePrinterConnection == null)
				cb_doClosePrinterConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoClosePrinterConnection);
			// The same delegate instance is returned on every request, so repeated registration
			// does not create new delegates.
			return cb_doClosePrinterConnection;
		}

		/// <summary>
		/// Java reaches this when its close method is invoked on an object whose managed type
		/// overrides it. jnienv is the calling thread's JNI environment and native__this is the
		/// Java object.
		/// </summary>
		static void n_DoClosePrinterConnection (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller's frame. The
			// lookup returns the managed peer registered for this Java object, creating a wrapper
			// if none exists.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed virtual dispatch reaches the subclass override. If that override calls base,
			// the call reaches Java through the nonvirtual branch instead of coming back here.
			__this.DoClosePrinterConnection ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java close method. The ()V signature means no parameters and a
		/// void result.
		/// </summary>
		static IntPtr id_doClosePrinterConnection;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='doClosePrinterConnection' and count(parameter)=0]"
		[Register ("doClosePrinterConnection", "()V", "GetDoClosePrinterConnectionHandler")]
		public unsafe virtual void DoClosePrinterConnection ()
		{
			// The ID is resolved against class_ref, so it identifies this Java class's declaration
			// of the method.
			if (id_doClosePrinterConnection == IntPtr.Zero)
				id_doClosePrinterConnection = JNIEnv.GetMethodID (class_ref, "doClosePrinterConnection", "()V");
			// The finally block is empty because a call with no arguments creates no local
			// references to release.
			try {

				// When the runtime type is the threshold type, a normal virtual Java call is used.
				// Otherwise the object is a managed subclass whose Java peer routes this method
				// back to the n_ handler. A virtual call made from base would re-enter the
				// override and recurse without end, so the nonvirtual call pins dispatch to the
				// implementation in ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doClosePrinterConnection);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doClosePrinterConnection", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the init callback that takes a companion argument. It is held
		/// statically for as long as Java may call it.
		/// </summary>
		static Delegate cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the init method's Register attribute. The Action shape of environment, this and
		/// one handle matches a Java method with a single object parameter.
		/// </summary>
		static Delegate GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			// The delegate is created on first request only, following the same pattern as the
			// close handler.
			if (cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Java passes the companion as a raw JNI handle. It is turned into a typed wrapper before
		/// forwarding, so overrides never deal with handles.
		/// </summary>
		static void n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			// The Java object is resolved to its managed peer without taking ownership, for the
			// same reason as in the close handler.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java argument arrives as a zero handle and becomes a null companion, which
			// the override receives unchanged.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual member, so a managed override runs whenever Java invokes the
			// method on a managed subclass.
			__this.DoInitPrinterConnection (printerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the one-argument init method. The signature string must match the Java
		/// declaration exactly, including the fully qualified parameter class, or GetMethodID
		/// fails.
		/// </summary>
		static IntPtr id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='doInitPrinterConnection' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[Register ("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public unsafe virtual void DoInitPrinterConnection (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			// The ID is resolved once and reused by every later call on any instance, since method
			// IDs belong to the class rather than the object.
			if (id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			// The try block guards the Java call, but the finally block is empty because passing
			// an existing wrapper's handle creates no new reference.
			try {
				// One JValue slot is allocated on the stack for each Java parameter, which avoids
				// a heap allocation. The slots only have to stay valid until the synchronous Java
				// call below returns.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the wrapper's JNI handle, so Java receives a reference to the
				// same companion object. A null companion passes a null reference.
				__args [0] = new JValue (printerCompanion);
				// Uses the same threshold test as the close method: a managed subclass is routed
				// to the Java base implementation through a nonvirtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the cash-printing method. Java uses it when a managed subclass
		/// overrides that method.
		/// </summary>
		static Delegate cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the handler named in the cash method's Register attribute, building it on first
		/// use.
		/// </summary>
		static Delegate GetDoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			// The cast to a three-argument Action fixes the native call shape: environment, this,
			// and the transaction handle.
			if (cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			// Returns the same delegate instance on every request.
			return cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry point for Java calls to the cash method on managed subclasses. Both handles are
		/// wrapped before the override runs.
		/// </summary>
		static void n_DoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
		{
			// Resolves the managed peer for the Java object without taking ownership of the
			// caller's reference.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The payment response is wrapped without taking ownership, because Java keeps its
			// local reference for the duration of the call.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_transaction, JniHandleOwnership.DoNotTransfer);
			// A null transaction from Java reaches the override as null, with no check here.
			__this.DoPrintCash (transaction);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the cash-printing method, which takes one payment-response parameter.
		/// </summary>
		static IntPtr id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='doPrintCash' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public unsafe virtual void DoPrintCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
		{
			// Resolves the ID by name and signature only while the cached value is zero.
			if (id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// The empty finally block reflects that nothing was allocated that would need
			// releasing.
			try {
				// A single stack slot holds the transaction argument.
				JValue* __args = stackalloc JValue [1];
				// The payment response is passed as its JNI handle. No local reference is created,
				// so unlike the free-text method there is nothing to delete afterwards.
				__args [0] = new JValue (transaction);
				// A managed subclass goes through the nonvirtual branch, so base calls from its
				// override reach the Java code rather than looping back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the second single-response print method in this group. It has
		/// the same shape and lifetime as the cash-printing delegate.
		/// </summary>
		static Delegate cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			// Lazy creation means no delegate is built unless Java actually registers this
			// callback.
			if (cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			// The cached delegate is returned so that one instance serves every call.
			return cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Receives the Java call for this print method on a managed subclass and converts both
		/// handles before forwarding.
		/// </summary>
		static void n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
		{
			// Wraps this without ownership, so the Java caller's reference stays valid after the
			// handler returns.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The transaction wrapper is looked up rather than created fresh whenever a managed
			// peer for that Java object already exists.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_transaction, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, so an override defined in a subclass runs here.
			__this.DoPrintDimo (transaction);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for this print method, resolved against class_ref with the payment-response
		/// signature.
		/// </summary>
		static IntPtr id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='doPrintDimo' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public unsafe virtual void DoPrintDimo (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
		{
			// The cached ID is used only on the virtual branch. The nonvirtual branch resolves its
			// own ID against ThresholdClass on each call.
			if (id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// As with the other single-object wrappers, no reference is created here and the
			// finally block stays empty.
			try {
				// One stack slot for the single parameter, which is valid until the call returns.
				JValue* __args = stackalloc JValue [1];
				// The transaction's handle is passed by reference, and a null transaction passes a
				// null reference to Java.
				__args [0] = new JValue (transaction);
				// Chooses between a virtual and a nonvirtual Java call by comparing the runtime
				// type with ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the free-text printing method, whose parameter is a Java
		/// ArrayList of print objects.
		/// </summary>
		static Delegate cb_doPrintFreeText_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the handler named in the free-text method's Register attribute.
		/// </summary>
		static Delegate GetDoPrintFreeText_Ljava_util_ArrayList_Handler ()
		{
			// Built once on first request, then reused.
			if (cb_doPrintFreeText_Ljava_util_ArrayList_ == null)
				cb_doPrintFreeText_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintFreeText_Ljava_util_ArrayList_);
			// Returns the cached delegate.
			return cb_doPrintFreeText_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java hands over a java.util.ArrayList handle. The override receives it as an IList of
		/// print objects backed by the Java list.
		/// </summary>
		static void n_DoPrintFreeText_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_freeText)
		{
			// Resolves the managed peer for the Java object without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list is obtained with DoNotTransfer because the Java caller still owns the
			// reference. A zero handle yields a null list.
			global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_freeText, JniHandleOwnership.DoNotTransfer);
			// Forwards the wrapped list to the virtual method.
			__this.DoPrintFreeText (freeText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the free-text method. The signature names the concrete ArrayList type, so
		/// the Java side must declare that exact parameter type.
		/// </summary>
		static IntPtr id_doPrintFreeText_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='doPrintFreeText' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.jalrania.android.sdk.model.CLPrintObject&gt;']]"
		[Register ("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler")]
		public unsafe virtual void DoPrintFreeText (global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText)
		{
			// Lazy ID lookup, matching the other wrappers.
			if (id_doPrintFreeText_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_doPrintFreeText_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "doPrintFreeText", "(Ljava/util/ArrayList;)V");
			// ToLocalJniHandle turns the managed list into a Java list handle that this method
			// owns as a local reference. A list already backed by a Java object supplies that
			// object, while other IList implementations have their elements copied into a new Java
			// list. A null list gives a zero handle.
			IntPtr native_freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (freeText);
			// The try block makes sure the list reference made just above is released even if the
			// Java call throws.
			try {
				// One stack slot for the list argument.
				JValue* __args = stackalloc JValue [1];
				// The slot carries the local list handle made above, not a wrapper, which is why
				// that handle must be freed afterwards.
				__args [0] = new JValue (native_freeText);
				// Same threshold test as the other wrappers.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doPrintFreeText_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintFreeText", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
				// This method created the local reference, so it deletes it even when the Java
				// call throws. The Java list object itself survives if Java code kept a reference
				// to it.
				JNIEnv.DeleteLocalRef (native_freeText);
			}
		}

		/// <summary>
		/// Caches the delegate for the non-cash printing method that takes a payment response.
		/// </summary>
		static Delegate cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the handler named in the non-cash method's Register attribute.
		/// </summary>
		static Delegate GetDoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			// Created on first request and then cached in the static field.
			if (cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			// The cached delegate is handed out on every later request.
			return cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Java calls this for the non-cash method on a managed subclass. Both handles are wrapped
		/// before forwarding.
		/// </summary>
		static void n_DoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
		{
			// Resolves the managed peer without taking ownership of the reference.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle from Java becomes a null transaction.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_transaction, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual member so that any managed override runs.
			__this.DoPrintNonCash (transaction);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the non-cash method, keyed on the payment-response signature.
		/// </summary>
		static IntPtr id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='doPrintNonCash' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public unsafe virtual void DoPrintNonCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
		{
			// The ID is resolved against class_ref once and shared by all instances.
			if (id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// No reference is created here, so the finally block has nothing to do.
			try {
				// One JValue slot for the single transaction parameter.
				JValue* __args = stackalloc JValue [1];
				// Passes the transaction's existing handle by reference.
				__args [0] = new JValue (transaction);
				// A managed subclass takes the nonvirtual route to the Java implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the signature variant of the non-cash printing method.
		/// </summary>
		static Delegate cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the handler named in that method's Register attribute.
		/// </summary>
		static Delegate GetDoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			// Lazy creation with a static cache, matching the other handler getters.
			if (cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			// Returns the delegate that keeps the handler reachable from native code.
			return cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry point for Java calls to the signature variant on managed subclasses.
		/// </summary>
		static void n_DoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
		{
			// Wraps this without taking the Java caller's reference.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The payment response is wrapped the same way, and a null response arrives as null.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_transaction, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.DoPrintNonCashWithSign (transaction);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the signature variant. It is looked up by its own name, so it stays
		/// separate from the plain non-cash method even though the parameters are the same.
		/// </summary>
		static IntPtr id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='doPrintNonCashWithSign' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public unsafe virtual void DoPrintNonCashWithSign (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse transaction)
		{
			// Resolves the ID on first use only.
			if (id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// The try block wraps the Java call. Nothing is released in finally because no
			// reference was created.
			try {
				// One stack slot for the argument.
				JValue* __args = stackalloc JValue [1];
				// Passes the transaction handle directly.
				__args [0] = new JValue (transaction);
				// Same virtual or nonvirtual choice, based on the runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the protected method that takes image dimensions, a pixel array
		/// and three StringBuffers.
		/// </summary>
		static Delegate cb_doPrintingNonCashNoSign_IIarrayILjava_lang_StringBuffer_Ljava_lang_StringBuffer_Ljava_lang_StringBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the handler named in that method's Register attribute.
		/// </summary>
		static Delegate GetDoPrintingNonCashNoSign_IIarrayILjava_lang_StringBuffer_Ljava_lang_StringBuffer_Ljava_lang_StringBuffer_Handler ()
		{
			// The delegate type lists two ints followed by four handles, matching the (II[I...)V
			// signature: width, height, the int array, then the three StringBuffers in order.
			if (cb_doPrintingNonCashNoSign_IIarrayILjava_lang_StringBuffer_Ljava_lang_StringBuffer_Ljava_lang_StringBuffer_ == null)
				cb_doPrintingNonCashNoSign_IIarrayILjava_lang_StringBuffer_Ljava_lang_StringBuffer_Ljava_lang_StringBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoPrintingNonCashNoSign_IIarrayILjava_lang_StringBuffer_Ljava_lang_StringBuffer_Ljava_lang_StringBuffer_);
			// Returns the cached delegate.
			return cb_doPrintingNonCashNoSign_IIarrayILjava_lang_StringBuffer_Ljava_lang_StringBuffer_Ljava_lang_StringBuffer_;
		}

		/// <summary>
		/// Java reaches this when the method is invoked on a managed subclass. The ints arrive as
		/// plain values and the rest as handles.
		/// </summary>
		static void n_DoPrintingNonCashNoSign_IIarrayILjava_lang_StringBuffer_Ljava_lang_StringBuffer_Ljava_lang_StringBuffer_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_argb, IntPtr native_sb, IntPtr native_sbNoSignature, IntPtr native_sbFooter)
		{
			// Resolves the managed peer for the Java object without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java int[] into a new managed int[]. A zero handle gives null.
			int[] argb = (int[]) JNIEnv.GetArray (native_argb, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The StringBuffers are wrapped rather than copied, so text the override appends
			// changes the Java caller's buffers directly.
			global::Java.Lang.StringBuffer sb = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (native_sb, JniHandleOwnership.DoNotTransfer);
			// The second buffer is wrapped the same way, and a null buffer from Java arrives as
			// null.
			global::Java.Lang.StringBuffer sbNoSignature = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (native_sbNoSignature, JniHandleOwnership.DoNotTransfer);
			// The third buffer is also a live wrapper over the Java object.
			global::Java.Lang.StringBuffer sbFooter = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (native_sbFooter, JniHandleOwnership.DoNotTransfer);
			// Forwards all six arguments in declaration order to the protected virtual method.
			__this.DoPrintingNonCashNoSign (width, height, argb, sb, sbNoSignature, sbFooter);
			// Because argb is a copy, any edits the override makes would be lost without copying
			// it back into the Java array. For example, if the override sets argb[0] to 5, the
			// Java caller sees 5 at index 0 after return. A null array skips the copy.
			if (argb != null)
				JNIEnv.CopyArray (argb, native_argb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the six-parameter method. The signature spells the parameter types in
		/// order: two ints, an int array, then three StringBuffers.
		/// </summary>
		static IntPtr id_doPrintingNonCashNoSign_IIarrayILjava_lang_StringBuffer_Ljava_lang_StringBuffer_Ljava_lang_StringBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='doPrintingNonCashNoSign' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int[]'] and parameter[4][@type='java.lang.StringBuffer'] and parameter[5][@type='java.lang.StringBuffer'] and parameter[6][@type='java.lang.StringBuffer']]"
		[Register ("doPrintingNonCashNoSign", "(II[ILjava/lang/StringBuffer;Ljava/lang/StringBuffer;Ljava/lang/StringBuffer;)V", "GetDoPrintingNonCashNoSign_IIarrayILjava_lang_StringBuffer_Ljava_lang_StringBuffer_Ljava_lang_StringBuffer_Handler")]
		protected unsafe virtual void DoPrintingNonCashNoSign (int width, int height, int[] argb, global::Java.Lang.StringBuffer sb, global::Java.Lang.StringBuffer sbNoSignature, global::Java.Lang.StringBuffer sbFooter)
		{
			// Lazy ID lookup against class_ref.
			if (id_doPrintingNonCashNoSign_IIarrayILjava_lang_StringBuffer_Ljava_lang_StringBuffer_Ljava_lang_StringBuffer_ == IntPtr.Zero)
				id_doPrintingNonCashNoSign_IIarrayILjava_lang_StringBuffer_Ljava_lang_StringBuffer_Ljava_lang_StringBuffer_ = JNIEnv.GetMethodID (class_ref, "doPrintingNonCashNoSign", "(II[ILjava/lang/StringBuffer;Ljava/lang/StringBuffer;Ljava/lang/StringBuffer;)V");
			// NewArray copies the managed pixels into a new Java int[] and returns a local
			// reference. For a null argb it yields a zero handle, which the finally block skips.
			IntPtr native_argb = JNIEnv.NewArray (argb);
			// The try block guarantees that the copy-back and the reference release both happen,
			// whatever the Java call does.
			try {
				// Six slots, one per Java parameter, in declaration order. The order must match
				// the signature string or Java reads the wrong types.
				JValue* __args = stackalloc JValue [6];
				// Width is passed by value as a JNI int.
				__args [0] = new JValue (width);
				// Height is passed the same way, and the two values reach Java untouched.
				__args [1] = new JValue (height);
				// The slot holds the Java copy of the pixel array, not the managed array.
				__args [2] = new JValue (native_argb);
				// StringBuffers go by reference, so text the Java method appends is visible
				// through the managed wrappers afterwards without any copy.
				__args [3] = new JValue (sb);
				// The buffer is passed as its handle, and a null buffer passes a null reference.
				__args [4] = new JValue (sbNoSignature);
				// The last slot holds the final buffer, completing the six-argument list.
				__args [5] = new JValue (sbFooter);
				// Same threshold test, so a managed override calling base reaches the Java
				// implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doPrintingNonCashNoSign_IIarrayILjava_lang_StringBuffer_Ljava_lang_StringBuffer_Ljava_lang_StringBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPrintingNonCashNoSign", "(II[ILjava/lang/StringBuffer;Ljava/lang/StringBuffer;Ljava/lang/StringBuffer;)V"), __args);
			} finally {
				// The copy-back runs in finally so that Java's writes reach the managed array even
				// if the call throws after changing it. For example, a two-element array {1,2}
				// that Java changes to {1,9} reads {1,9} here afterwards. The local reference is
				// deleted only after the copy, because the copy reads through it.
				if (argb != null) {
					JNIEnv.CopyArray (native_argb, argb);
					JNIEnv.DeleteLocalRef (native_argb);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the receiver-registration method, which takes a printer
		/// connection interface.
		/// </summary>
		static Delegate cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the handler named in the registration method's Register attribute.
		/// </summary>
		static Delegate GetDoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Handler ()
		{
			// Created on first request only.
			if (cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ == null)
				cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_);
			// Returns the cached delegate.
			return cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
		}

		/// <summary>
		/// Java calls this for the registration method on managed subclasses.
		/// </summary>
		static void n_DoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerConnection)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The connection is an interface type, so the lookup produces an object implementing
			// ICLPrinterConnection for the Java handle. A zero handle gives null.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection printerConnection = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (native_printerConnection, JniHandleOwnership.DoNotTransfer);
			// Forwards the typed connection to the virtual method.
			__this.DoRegisterPrinterReceiver (printerConnection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for receiver registration, with the interface type as its parameter.
		/// </summary>
		static IntPtr id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='doRegisterPrinterReceiver' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.ICLPrinterConnection']]"
		[Register ("doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V", "GetDoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Handler")]
		public unsafe virtual void DoRegisterPrinterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection printerConnection)
		{
			// Lazy ID lookup, matching the other wrappers.
			if (id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ == IntPtr.Zero)
				id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ = JNIEnv.GetMethodID (class_ref, "doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V");
			// No reference is created here, so finally has nothing to release.
			try {
				// One stack slot for the connection argument.
				JValue* __args = stackalloc JValue [1];
				// Passes the connection's JNI handle, so Java receives the same object the caller
				// supplied.
				__args [0] = new JValue (printerConnection);
				// A managed subclass takes the nonvirtual route.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the no-argument unregistration method.
		/// </summary>
		static Delegate cb_doUnregisterPrinterReceiver;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the handler named in the unregistration method's Register attribute.
		/// </summary>
		static Delegate GetDoUnregisterPrinterReceiverHandler ()
		{
			// The two-argument Action carries only the environment and this, because the Java
			// method has no parameters.
			if (cb_doUnregisterPrinterReceiver == null)
				cb_doUnregisterPrinterReceiver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoUnregisterPrinterReceiver);
			// Returns the cached delegate.
			return cb_doUnregisterPrinterReceiver;
		}

		/// <summary>
		/// Java calls this for unregistration on a managed subclass.
		/// </summary>
		static void n_DoUnregisterPrinterReceiver (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method with no arguments to convert.
			__this.DoUnregisterPrinterReceiver ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java unregistration method with the ()V signature.
		/// </summary>
		static IntPtr id_doUnregisterPrinterReceiver;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='doUnregisterPrinterReceiver' and count(parameter)=0]"
		[Register ("doUnregisterPrinterReceiver", "()V", "GetDoUnregisterPrinterReceiverHandler")]
		public unsafe virtual void DoUnregisterPrinterReceiver ()
		{
			// Resolves the ID on first use.
			if (id_doUnregisterPrinterReceiver == IntPtr.Zero)
				id_doUnregisterPrinterReceiver = JNIEnv.GetMethodID (class_ref, "doUnregisterPrinterReceiver", "()V");
			// With no arguments there is nothing to allocate or release.
			try {

				// Same virtual or nonvirtual choice as the other wrappers.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doUnregisterPrinterReceiver);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doUnregisterPrinterReceiver", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the cash-receipt callback. Unlike the methods above, there is no
		/// managed wrapper that calls into Java for this one. Its managed side is abstract, so a
		/// Java call routed here can only end in a subclass implementation.
		/// </summary>
		static Delegate cb_onPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the handler named in the abstract cash-receipt method's Register attribute.
		/// </summary>
		static Delegate GetOnPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			// Built once and cached, matching the other handler getters.
			if (cb_onPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			// Returns the delegate that keeps the callback reachable from native code.
			return cb_onPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry point for Java calls to the cash-receipt method. p0 is the payment response
		/// handle.
		/// </summary>
		static void n_OnPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The response is wrapped without ownership, and a zero handle becomes null.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The abstract call has no base implementation to fall back on, so the concrete
			// subclass must provide it.
			__this.OnPrintCashReceipt (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the first of three PIN receipt callbacks, each taking a payment
		/// response and a boolean. The three differ only in the Java method they register against.
		/// </summary>
		static Delegate cb_onPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Action includes a bool, matching the trailing Z in the Java signature.
		/// </summary>
		static Delegate GetOnPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler ()
		{
			// Created on first request.
			if (cb_onPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == null)
				cb_onPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z);
			// Returns the cached delegate.
			return cb_onPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a managed bool, so only the response
		/// handle needs wrapping.
		/// </summary>
		static void n_OnPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response, so a null response from Java arrives as null.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards both values to the abstract method in their Java order.
			__this.OnPrintNonCashReceiptPinBNI (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the second PIN receipt callback.
		/// </summary>
		static Delegate cb_onPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of that abstract method.
		/// </summary>
		static Delegate GetOnPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler ()
		{
			// Lazy creation with a static cache.
			if (cb_onPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == null)
				cb_onPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z);
			// Returns the cached delegate.
			return cb_onPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		}

		/// <summary>
		/// Receives the response handle and the boolean from Java.
		/// </summary>
		static void n_OnPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response without taking ownership.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The concrete subclass handles the call, since there is no base implementation.
			__this.OnPrintNonCashReceiptPinMandiri (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the third PIN receipt callback.
		/// </summary>
		static Delegate cb_onPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of that abstract method.
		/// </summary>
		static Delegate GetOnPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler ()
		{
			// Created once.
			if (cb_onPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == null)
				cb_onPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z);
			// Returns the cached delegate.
			return cb_onPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		}

		/// <summary>
		/// Java entry point for the third PIN receipt callback.
		/// </summary>
		static void n_OnPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response handle.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The boolean is passed through unchanged.
			__this.OnPrintNonCashReceiptPinMaybank (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the first of three signature receipt callbacks, which have the
		/// same response-and-boolean shape as the PIN group.
		/// </summary>
		static Delegate cb_onPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of that abstract method.
		/// </summary>
		static Delegate GetOnPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler ()
		{
			// Created on first request.
			if (cb_onPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == null)
				cb_onPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z);
			// Returns the cached delegate.
			return cb_onPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		}

		/// <summary>
		/// Java entry point for the first signature receipt callback.
		/// </summary>
		static void n_OnPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response without taking ownership.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the abstract method.
			__this.OnPrintNonCashReceiptWithSign (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the second signature receipt callback.
		/// </summary>
		static Delegate cb_onPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in that method's Register attribute.
		/// </summary>
		static Delegate GetOnPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler ()
		{
			// Created lazily and cached.
			if (cb_onPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == null)
				cb_onPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z);
			// Returns the cached delegate.
			return cb_onPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		}

		/// <summary>
		/// Java entry point for the second signature receipt callback.
		/// </summary>
		static void n_OnPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response without taking ownership.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The boolean and the response are forwarded in Java's order.
			__this.OnPrintNonCashReceiptWithSignBNI (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the third signature receipt callback.
		/// </summary>
		static Delegate cb_onPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in that method's Register attribute.
		/// </summary>
		static Delegate GetOnPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler ()
		{
			// Created on first request.
			if (cb_onPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == null)
				cb_onPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z);
			// Returns the cached delegate.
			return cb_onPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		}

		/// <summary>
		/// Java entry point for the third signature receipt callback.
		/// </summary>
		static void n_OnPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response without taking ownership.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the abstract method.
			__this.OnPrintNonCashReceiptWithSignMaybank (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Begins the six Void-prefixed callbacks. They mirror the three PIN and three signature
		/// receipt callbacks one for one, with the same response-and-boolean parameters. This one
		/// caches the delegate for the first Void PIN callback.
		/// </summary>
		static Delegate cb_onPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in that method's Register attribute.
		/// </summary>
		static Delegate GetOnPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler ()
		{
			// Created lazily.
			if (cb_onPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == null)
				cb_onPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z);
			// Returns the cached delegate.
			return cb_onPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		}

		/// <summary>
		/// Java entry point for the first Void PIN callback.
		/// </summary>
		static void n_OnPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response without taking ownership.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the abstract method.
			__this.OnPrintVoidNonCashReceiptPinBNI (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the second Void PIN callback.
		/// </summary>
		static Delegate cb_onPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in that method's Register attribute.
		/// </summary>
		static Delegate GetOnPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler ()
		{
			// Created on first request.
			if (cb_onPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == null)
				cb_onPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z);
			// Returns the cached delegate.
			return cb_onPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		}

		/// <summary>
		/// Java entry point for the second Void PIN callback.
		/// </summary>
		static void n_OnPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response without taking ownership.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards both arguments to the abstract method.
			__this.OnPrintVoidNonCashReceiptPinMandiri (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the third Void PIN callback.
		/// </summary>
		static Delegate cb_onPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in that method's Register attribute.
		/// </summary>
		static Delegate GetOnPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler ()
		{
			// Created lazily.
			if (cb_onPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == null)
				cb_onPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z);
			// Returns the cached delegate.
			return cb_onPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		}

		/// <summary>
		/// Java entry point for the third Void PIN callback.
		/// </summary>
		static void n_OnPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response without taking ownership.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the abstract method.
			__this.OnPrintVoidNonCashReceiptPinMaybank (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the first Void signature callback.
		/// </summary>
		static Delegate cb_onPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in that method's Register attribute.
		/// </summary>
		static Delegate GetOnPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler ()
		{
			// Created on first request.
			if (cb_onPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == null)
				cb_onPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z);
			// Returns the cached delegate.
			return cb_onPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		}

		/// <summary>
		/// Java entry point for the first Void signature callback.
		/// </summary>
		static void n_OnPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response without taking ownership.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the abstract method.
			__this.OnPrintVoidNonCashReceiptWithSign (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the second Void signature callback.
		/// </summary>
		static Delegate cb_onPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in that method's Register attribute.
		/// </summary>
		static Delegate GetOnPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler ()
		{
			// Created lazily.
			if (cb_onPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == null)
				cb_onPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z);
			// Returns the cached delegate.
			return cb_onPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		}

		/// <summary>
		/// Java entry point for the second Void signature callback.
		/// </summary>
		static void n_OnPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response without taking ownership.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the abstract method.
			__this.OnPrintVoidNonCashReceiptWithSignBNI (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the last Void signature callback.
		/// </summary>
		static Delegate cb_onPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in that method's Register attribute.
		/// </summary>
		static Delegate GetOnPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler ()
		{
			// Created on first request.
			if (cb_onPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == null)
				cb_onPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z);
			// Returns the cached delegate.
			return cb_onPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		}

		/// <summary>
		/// Java entry point for the last Void signature callback.
		/// </summary>
		static void n_OnPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the response without taking ownership.
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the abstract method.
			__this.OnPrintVoidNonCashReceiptWithSignMaybank (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the barcode method. That method is public abstract, yet it still
		/// gets a handler, so Java calls on a managed instance reach the subclass implementation.
		/// </summary>
		static Delegate cb_doPrintBarcode_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the abstract barcode method.
		/// </summary>
		static Delegate GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler ()
		{
			// Created on first request and cached.
			if (cb_doPrintBarcode_Landroid_graphics_Bitmap_ == null)
				cb_doPrintBarcode_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintBarcode_Landroid_graphics_Bitmap_);
			// Returns the cached delegate.
			return cb_doPrintBarcode_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java entry point for barcode printing. p0 is the Android Bitmap handle.
		/// </summary>
		static void n_DoPrintBarcode_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer without taking ownership.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.DatecsPrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bitmap is wrapped without taking ownership, so a null Java bitmap reaches the
			// implementation as null.
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the abstract method, so the subclass's implementation runs.
			__this.DoPrintBarcode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintCashReceipt' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onPrintCashReceipt", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		protected abstract void OnPrintCashReceipt (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintNonCashReceiptPinBNI' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintNonCashReceiptPinBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected abstract void OnPrintNonCashReceiptPinBNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintNonCashReceiptPinMandiri' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintNonCashReceiptPinMandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected abstract void OnPrintNonCashReceiptPinMandiri (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintNonCashReceiptPinMaybank' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintNonCashReceiptPinMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected abstract void OnPrintNonCashReceiptPinMaybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintNonCashReceiptWithSign' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintNonCashReceiptWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected abstract void OnPrintNonCashReceiptWithSign (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintNonCashReceiptWithSignBNI' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintNonCashReceiptWithSignBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected abstract void OnPrintNonCashReceiptWithSignBNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintNonCashReceiptWithSignMaybank' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintNonCashReceiptWithSignMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected abstract void OnPrintNonCashReceiptWithSignMaybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintVoidNonCashReceiptPinBNI' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintVoidNonCashReceiptPinBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected abstract void OnPrintVoidNonCashReceiptPinBNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintVoidNonCashReceiptPinMandiri' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintVoidNonCashReceiptPinMandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected abstract void OnPrintVoidNonCashReceiptPinMandiri (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintVoidNonCashReceiptPinMaybank' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintVoidNonCashReceiptPinMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected abstract void OnPrintVoidNonCashReceiptPinMaybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintVoidNonCashReceiptWithSign' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintVoidNonCashReceiptWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected abstract void OnPrintVoidNonCashReceiptWithSign (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintVoidNonCashReceiptWithSignBNI' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintVoidNonCashReceiptWithSignBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected abstract void OnPrintVoidNonCashReceiptWithSignBNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintVoidNonCashReceiptWithSignMaybank' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintVoidNonCashReceiptWithSignMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected abstract void OnPrintVoidNonCashReceiptWithSignMaybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='doPrintBarcode' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("doPrintBarcode", "(Landroid/graphics/Bitmap;)V", "GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler")]
		public abstract void DoPrintBarcode (global::Android.Graphics.Bitmap p0);
	}
}
