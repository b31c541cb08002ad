/*
 * Exposes five Java payment-history query calls to C# and forwards each one across JNI. The
 * interface mirrors the Java interface method for method. Its invoker wraps a Java object handle
 * that has passed Validate and keeps a global reference to that object's runtime class. On each C#
 * call it looks up and caches the Java method ID, converts string arguments to Java strings, packs
 * them into a stack-allocated JValue array, makes the void call and frees the temporary strings.
 * The static n_ methods run the other way: they turn raw JNI arguments into managed values and
 * call the interface method on the managed peer.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Paymenthistory {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='ICLPaymentHistoryHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryHandler", "", "Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker")]
	public partial interface ICLPaymentHistoryHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='ICLPaymentHistoryHandler']/method[@name='doGetPaymentByDate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		void DoGetPaymentByDate (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='ICLPaymentHistoryHandler']/method[@name='doGetPaymentByInvoiceAndApprovalCode' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		void DoGetPaymentByInvoiceAndApprovalCode (int p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='ICLPaymentHistoryHandler']/method[@name='doGetPaymentByMerchantTransactionId' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		void DoGetPaymentByMerchantTransactionId (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='ICLPaymentHistoryHandler']/method[@name='doGetPaymentByTransactionId' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		void DoGetPaymentByTransactionId (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.paymenthistory']/interface[@name='ICLPaymentHistoryHandler']/method[@name='doGetSalesHistory' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		void DoGetSalesHistory (int p0, string p1, string p2);

	}

	/// <summary>
	/// Wraps a Java object that implements the interface so C# can call it. DoNotGenerateAcw keeps
	/// a Java callable wrapper from being generated for this class, since the Java type already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryHandler", DoNotGenerateAcw=true)]
	internal class ICLPaymentHistoryHandlerInvoker : Java.Lang.Object, ICLPaymentHistoryHandler {

		/// <summary>
		/// Resolved once, when the type is initialized, and read only by Validate to check that
		/// incoming handles are instances of the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryHandler");

		/// <summary>
		/// Global reference to the wrapped object's actual class rather than to the interface;
		/// every method ID lookup below runs against it. It is set in the constructor and released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the wrapped object's class to the Java.Lang.Object base as the class this peer
		/// is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLPaymentHistoryHandlerInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the interface type back; transfer states whether
		/// the caller's JNI reference to handle is taken over or left with the caller.
		/// </summary>
		public static new ICLPaymentHistoryHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandler> (handle, transfer);
		}
		
		/// <summary>
		/// Runs in the base constructor's argument list, so a handle of the wrong Java type throws
		/// InvalidCastException before any peer exists; the message names the handle's real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.paymenthistory.ICLPaymentHistoryHandler"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// The class reference is released before the base disposes the object handle. Zeroing
			// it afterwards makes a repeated Dispose skip the delete instead of freeing the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		


		public ICLPaymentHistoryHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference that lives as long as the invoker,
			// and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances; it stays null until the getter below first asks for
		/// it.
		/// </summary>
		static Delegate cb_doGetPaymentByDate_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_DoGetPaymentByDate on first use through
		/// JNINativeWrapper.CreateDelegate, which wraps the static method so native code can call
		/// it. Later calls return the cached delegate.
		/// </summary>
		static Delegate GetDoGetPaymentByDate_ILjava_lang_String_Handler ()
		{
			if (cb_doGetPaymentByDate_ILjava_lang_String_ == null)
				cb_doGetPaymentByDate_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DoGetPaymentByDate_ILjava_lang_String_);
			return cb_doGetPaymentByDate_ILjava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls into managed code. It finds the managed object behind native__this
		/// and converts the Java string, both with DoNotTransfer because those references belong to
		/// the calling JNI frame. It then passes the int through unchanged.
		/// </summary>
		static void n_DoGetPaymentByDate_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoGetPaymentByDate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID; IntPtr.Zero means the lookup has not happened yet.
		/// </summary>
		IntPtr id_doGetPaymentByDate_ILjava_lang_String_;
		public unsafe void DoGetPaymentByDate (int p0, string p1)
		{
			// The signature (ILjava/lang/String;)V means an int and a String in and void out. It
			// has to match the Java declaration exactly for the lookup to find the method.
			if (id_doGetPaymentByDate_ILjava_lang_String_ == IntPtr.Zero)
				id_doGetPaymentByDate_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doGetPaymentByDate", "(ILjava/lang/String;)V");
			// NewString creates a local reference owned by this call, which is why it is deleted
			// once CallVoidMethod returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Slots follow the order of the signature. For DoGetPaymentByDate(7, "abc"), slot 0
			// holds the int 7 and slot 1 holds the new Java string reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The call targets Handle, the wrapped Java object, so that object's own
			// doGetPaymentByDate implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_doGetPaymentByDate_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			// Same lazy caching as the other handler getters, but the delegate type carries two
			// string handles after the int.
			if (cb_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_);
			return cb_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts each string argument separately and forwards them in the positions the Java
		/// signature gives them, so p1 and p2 are never swapped.
		/// </summary>
		static void n_DoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DoGetPaymentByInvoiceAndApprovalCode (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_;
		public unsafe void DoGetPaymentByInvoiceAndApprovalCode (int p0, string p1, string p2)
		{
			// (ILjava/lang/String;Ljava/lang/String;)V means an int, then two Strings, with a void
			// return.
			if (id_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doGetPaymentByInvoiceAndApprovalCode", "(ILjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// With three arguments, (2, "A", "B") puts 2 in slot 0, the Java string made from "A"
			// in slot 1 and the one made from "B" in slot 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_doGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_, __args);
			// Each NewString above is matched by one DeleteLocalRef here, once the call has
			// returned.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_doGetPaymentByMerchantTransactionId_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoGetPaymentByMerchantTransactionId_ILjava_lang_String_Handler ()
		{
			// Lazily creates and caches the delegate for the merchant-transaction-id entry point.
			if (cb_doGetPaymentByMerchantTransactionId_ILjava_lang_String_ == null)
				cb_doGetPaymentByMerchantTransactionId_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DoGetPaymentByMerchantTransactionId_ILjava_lang_String_);
			return cb_doGetPaymentByMerchantTransactionId_ILjava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the date entry point: the int passes through and the string is read
		/// without taking ownership of its reference.
		/// </summary>
		static void n_DoGetPaymentByMerchantTransactionId_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoGetPaymentByMerchantTransactionId (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_doGetPaymentByMerchantTransactionId_ILjava_lang_String_;
		public unsafe void DoGetPaymentByMerchantTransactionId (int p0, string p1)
		{
			// The method ID is cached in its own field, separate from the other methods, because
			// each ID is valid only for its own name and signature.
			if (id_doGetPaymentByMerchantTransactionId_ILjava_lang_String_ == IntPtr.Zero)
				id_doGetPaymentByMerchantTransactionId_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doGetPaymentByMerchantTransactionId", "(ILjava/lang/String;)V");
			// Temporary Java string that is deleted after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_doGetPaymentByMerchantTransactionId_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_doGetPaymentByTransactionId_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoGetPaymentByTransactionId_ILjava_lang_String_Handler ()
		{
			// Lazily creates and caches the delegate for the transaction-id entry point.
			if (cb_doGetPaymentByTransactionId_ILjava_lang_String_ == null)
				cb_doGetPaymentByTransactionId_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DoGetPaymentByTransactionId_ILjava_lang_String_);
			return cb_doGetPaymentByTransactionId_ILjava_lang_String_;
		}

		/// <summary>
		/// Resolves the managed peer and forwards the int and the converted string to
		/// DoGetPaymentByTransactionId.
		/// </summary>
		static void n_DoGetPaymentByTransactionId_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoGetPaymentByTransactionId (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_doGetPaymentByTransactionId_ILjava_lang_String_;
		public unsafe void DoGetPaymentByTransactionId (int p0, string p1)
		{
			// Looked up by name and signature against the object's runtime class the first time
			// this instance makes the call.
			if (id_doGetPaymentByTransactionId_ILjava_lang_String_ == IntPtr.Zero)
				id_doGetPaymentByTransactionId_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doGetPaymentByTransactionId", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// Java runs the call synchronously before the argument string is released below.
			JNIEnv.CallVoidMethod  (Handle, id_doGetPaymentByTransactionId_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			// Lazily creates the delegate for the sales-history entry point; it shares its
			// delegate shape with the invoice and approval-code method.
			if (cb_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_);
			return cb_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both string arguments without taking ownership, then forwards them with the int
		/// to DoGetSalesHistory.
		/// </summary>
		static void n_DoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandler __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DoGetSalesHistory (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_;
		public unsafe void DoGetSalesHistory (int p0, string p1, string p2)
		{
			// Same two-string signature as doGetPaymentByInvoiceAndApprovalCode; only the method
			// name differs.
			if (id_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doGetSalesHistory", "(ILjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Three slots: the int first, then the two string references, in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_doGetSalesHistory_ILjava_lang_String_Ljava_lang_String_, __args);
			// Frees both temporary string references after the call, leaving the cached method ID
			// and class reference in place for the next call.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}

}
