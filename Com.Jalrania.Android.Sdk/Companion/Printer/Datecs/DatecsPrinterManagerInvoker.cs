/*
 * Lets .NET code drive a Java printer-manager object and receive a Java server-listener callback
 * through JNI. DatecsPrinterManagerInvoker wraps a Java instance that arrives with no managed
 * subclass of its own. Each of its overrides looks up a Java method ID once, packs its arguments
 * into a JValue array and calls the Java method on the wrapped handle.
 * IPrinterServerListenerInvoker does the same for a Java object that implements
 * PrinterServerListener. IPrinterServerListenerImplementor goes the other way: it is a
 * Java-visible object whose onConnect raises a .NET EventHandler, with the socket carried in
 * PrinterServerEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Printer.Datecs {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/datecs/DatecsPrinterManager", DoNotGenerateAcw=true)]
	internal class DatecsPrinterManagerInvoker : DatecsPrinterManager {
		/// <summary>
		/// Binds to a Java object that already exists, given as a raw JNI handle; no Java object is
		/// created here, and the base constructor decides from transfer how the handle's reference
		/// is owned.
		/// </summary>
		public DatecsPrinterManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Names this invoker as the threshold type for the base binding, so calls made on it are
		/// treated as reaching Java directly.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (DatecsPrinterManagerInvoker); }
		}

		/// <summary>
		/// Cached JNI method IDs, one per forwarding method below. Each stays IntPtr.Zero until its
		/// method's first call and is static, so every instance shares it.
		/// </summary>
		static IntPtr id_onPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		static IntPtr id_onPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		static IntPtr id_onPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		static IntPtr id_onPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		static IntPtr id_onPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		static IntPtr id_onPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		static IntPtr id_onPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		static IntPtr id_onPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		static IntPtr id_onPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		static IntPtr id_onPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		static IntPtr id_onPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		static IntPtr id_onPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		static IntPtr id_onPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintCashReceipt' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onPrintCashReceipt", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		protected override unsafe void OnPrintCashReceipt (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// Looks up the ID only on first use. The name and the JNI signature must match the
			// Java declaration exactly, or no method is found.
			if (id_onPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onPrintCashReceipt", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// One slot because the signature "(L...CLPaymentResponse;)V" has one parameter. The
			// buffer is on the stack and is gone when this method returns.
			JValue* __args = stackalloc JValue [1];
			// p0 becomes an object reference in the argument slot.
			__args [0] = new JValue (p0);
			// A virtual JNI call, so the Java override of the wrapped object's runtime class runs.
			// The trailing V in the signature means nothing comes back.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintCashReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintNonCashReceiptPinBNI' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintNonCashReceiptPinBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected override unsafe void OnPrintNonCashReceiptPinBNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1)
		{
			// Same lazy lookup, here for the two-parameter signature: the Z after the object type
			// is the JNI code for a Java boolean.
			if (id_onPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_onPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetMethodID (class_ref, "onPrintNonCashReceiptPinBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V");
			// Two slots, filled in signature order: the object first, then the boolean. Swapping
			// them would pass mismatched types to Java.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The C# bool is stored as a JNI boolean in the second slot.
			__args [1] = new JValue (p1);
			// Forwards to the Java method, whose own code decides what the flag does.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintNonCashReceiptPinMandiri' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintNonCashReceiptPinMandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected override unsafe void OnPrintNonCashReceiptPinMandiri (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1)
		{
			// Only the Java method name differs from the previous method. The signature and
			// argument layout are the same.
			if (id_onPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_onPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetMethodID (class_ref, "onPrintNonCashReceiptPinMandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V");
			// The slot count must match the signature, which takes the object and a boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// No result or status returns to .NET. Whatever the Java side does with the receipt is
			// not visible here.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintNonCashReceiptPinMaybank' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintNonCashReceiptPinMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected override unsafe void OnPrintNonCashReceiptPinMaybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1)
		{
			// Lookup happens on first call only. Later calls reuse the stored ID.
			if (id_onPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_onPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetMethodID (class_ref, "onPrintNonCashReceiptPinMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V");
			// Uses the same two-slot layout as the other methods that take a flag.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Dispatches on Handle, the JNI reference this invoker was built around.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintNonCashReceiptWithSign' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintNonCashReceiptWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected override unsafe void OnPrintNonCashReceiptWithSign (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1)
		{
			// The name carries no bank suffix, but the signature still takes the same object and
			// boolean pair.
			if (id_onPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_onPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetMethodID (class_ref, "onPrintNonCashReceiptWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V");
			// Slot order follows the parameter order of the JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The call returns only after the Java method returns.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintNonCashReceiptWithSignBNI' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintNonCashReceiptWithSignBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected override unsafe void OnPrintNonCashReceiptWithSignBNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1)
		{
			// The cache check uses IntPtr.Zero as the value meaning "not looked up yet".
			if (id_onPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_onPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetMethodID (class_ref, "onPrintNonCashReceiptWithSignBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V");
			// Two arguments, so two JValue slots.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Forwards both arguments unchanged.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintNonCashReceiptWithSignMaybank' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintNonCashReceiptWithSignMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected override unsafe void OnPrintNonCashReceiptWithSignMaybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1)
		{
			// The Java name must stay identical to the one in the Register attribute above.
			if (id_onPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_onPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetMethodID (class_ref, "onPrintNonCashReceiptWithSignMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V");
			// Stack storage is enough because JNI reads the arguments during the call only.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Calls the Java implementation virtually on the wrapped instance.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintVoidNonCashReceiptPinBNI' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintVoidNonCashReceiptPinBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected override unsafe void OnPrintVoidNonCashReceiptPinBNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1)
		{
			// Starts the group of void-receipt forwards. Each one uses the same
			// object-plus-boolean signature as the non-void forms.
			if (id_onPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_onPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetMethodID (class_ref, "onPrintVoidNonCashReceiptPinBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V");
			// The layout matches the non-void counterpart: object, then flag.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Delegates to the Java method of the same name.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintVoidNonCashReceiptPinBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintVoidNonCashReceiptPinMandiri' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintVoidNonCashReceiptPinMandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected override unsafe void OnPrintVoidNonCashReceiptPinMandiri (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1)
		{
			// Lazy lookup keyed by this method's own cached-ID field. Sharing a field between
			// methods would call the wrong Java method.
			if (id_onPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_onPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetMethodID (class_ref, "onPrintVoidNonCashReceiptPinMandiri", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V");
			// Allocates the two argument slots this signature needs.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Sends the call through JNI and returns once Java returns.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintVoidNonCashReceiptPinMandiri_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintVoidNonCashReceiptPinMaybank' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintVoidNonCashReceiptPinMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected override unsafe void OnPrintVoidNonCashReceiptPinMaybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1)
		{
			// The ID is found against class_ref, the Java class the base binding holds for this
			// type.
			if (id_onPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_onPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetMethodID (class_ref, "onPrintVoidNonCashReceiptPinMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V");
			// Same two-argument packing as the other forwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Calls the Java method with the response object and the flag.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintVoidNonCashReceiptPinMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintVoidNonCashReceiptWithSign' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintVoidNonCashReceiptWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected override unsafe void OnPrintVoidNonCashReceiptWithSign (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1)
		{
			// Cached after the first call, like every other ID in this class.
			if (id_onPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_onPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetMethodID (class_ref, "onPrintVoidNonCashReceiptWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V");
			// Two slots: the response, then the boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual dispatch to the wrapped Java object.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintVoidNonCashReceiptWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintVoidNonCashReceiptWithSignBNI' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintVoidNonCashReceiptWithSignBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected override unsafe void OnPrintVoidNonCashReceiptWithSignBNI (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1)
		{
			// Looks up the method by its exact Java name and signature.
			if (id_onPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_onPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetMethodID (class_ref, "onPrintVoidNonCashReceiptWithSignBNI", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V");
			// Argument count and order must agree with the signature string.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Invokes the Java method and discards nothing, since it returns void.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintVoidNonCashReceiptWithSignBNI_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='onPrintVoidNonCashReceiptWithSignMaybank' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse'] and parameter[2][@type='boolean']]"
		[Register ("onPrintVoidNonCashReceiptWithSignMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V", "GetOnPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ZHandler")]
		protected override unsafe void OnPrintVoidNonCashReceiptWithSignMaybank (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0, bool p1)
		{
			// Last of the receipt forwards. Its lookup and call follow the same pattern as the
			// others.
			if (id_onPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z == IntPtr.Zero)
				id_onPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z = JNIEnv.GetMethodID (class_ref, "onPrintVoidNonCashReceiptWithSignMaybank", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;Z)V");
			// Packs the response object and flag in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Forwards to the Java method on this instance.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintVoidNonCashReceiptWithSignMaybank_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Z, __args);
		}

		/// <summary>
		/// Holds the cached ID for the bitmap method. Unlike the receipt methods it takes a Bitmap,
		/// and it is public rather than protected.
		/// </summary>
		static IntPtr id_doPrintBarcode_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='DatecsPrinterManager']/method[@name='doPrintBarcode' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("doPrintBarcode", "(Landroid/graphics/Bitmap;)V", "GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler")]
		public override unsafe void DoPrintBarcode (global::Android.Graphics.Bitmap p0)
		{
			// The signature "(Landroid/graphics/Bitmap;)V" takes one android.graphics.Bitmap and
			// returns void.
			if (id_doPrintBarcode_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintBarcode_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintBarcode", "(Landroid/graphics/Bitmap;)V");
			// One slot for the single bitmap argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the bitmap's JNI reference to the Java method on this instance.
			JNIEnv.CallVoidMethod  (Handle, id_doPrintBarcode_Landroid_graphics_Bitmap_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/interface[@name='PrinterServerListener']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/datecs/PrinterServerListener", DoNotGenerateAcw=true)]
	internal class IPrinterServerListenerInvoker : global::Java.Lang.Object, IPrinterServerListener {
		/// <summary>
		/// Per-instance global reference to the wrapped object's own runtime class. Method IDs for
		/// this object are looked up against it, so it must stay alive until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle through Java.Lang.Object.GetObject. The
		/// transfer argument says who owns the incoming reference.
		/// </summary>
		public static IPrinterServerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPrinterServerListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object does not implement
		/// PrinterServerListener is rejected before any wrapping happens.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class found once in a static initializer. The error
			// text reports the Java class name of the rejected object.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.companion.printer.datecs.PrinterServerListener"));
			// Returns the same handle, letting this check sit inline in the constructor chain.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base disposes the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Skips deletion when the reference is already zero, for example after an earlier
			// Dispose.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing here means a second Dispose will not delete the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so construction fails on an incompatible handle before class_ref is
		/// taken.
		/// </summary>
		public IPrinterServerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the local reference to a global one so class_ref stays valid across later
			// calls and threads.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Names this invoker as the threshold type, paired with ThresholdClass below.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (IPrinterServerListenerInvoker); }
		}

		/// <summary>
		/// Hands the base the per-instance class reference rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET onConnect calls, created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_onConnect_Ljava_net_Socket_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and wraps n_OnConnect with JNINativeWrapper.CreateDelegate so
		/// it can be used as a native callback.
		/// </summary>
		static Delegate GetOnConnect_Ljava_net_Socket_Handler ()
		{
			// Null means not yet built. Later requests return the stored delegate.
			if (cb_onConnect_Ljava_net_Socket_ == null)
				cb_onConnect_Ljava_net_Socket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnect_Ljava_net_Socket_);
			// Returns the cached delegate.
			return cb_onConnect_Ljava_net_Socket_;
		}

		/// <summary>
		/// Native entry point: receives the JNI environment, the Java receiver and the socket
		/// argument as raw handles.
		/// </summary>
		static void n_OnConnect_Ljava_net_Socket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the references belong to the caller's JNI frame, so the
			// managed side must not free them.
			IPrinterServerListener __this = global::Java.Lang.Object.GetObject<IPrinterServerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the raw socket handle in a Java.Net.Socket peer without taking ownership of
			// it.
			global::Java.Net.Socket p0 = global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed implementation of OnConnect.
			__this.OnConnect (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Instance field rather than static because it is looked up against this object's own
		/// class_ref, which can differ between instances.
		/// </summary>
		IntPtr id_onConnect_Ljava_net_Socket_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/interface[@name='PrinterServerListener']/method[@name='onConnect' and count(parameter)=1 and parameter[1][@type='java.net.Socket']]"
		public unsafe void OnConnect (global::Java.Net.Socket p0)
		{
			// Looks up onConnect on the object's runtime class the first time it is called.
			if (id_onConnect_Ljava_net_Socket_ == IntPtr.Zero)
				id_onConnect_Ljava_net_Socket_ = JNIEnv.GetMethodID (class_ref, "onConnect", "(Ljava/net/Socket;)V");
			// One slot for the socket argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls the Java object's onConnect with the socket's reference.
			JNIEnv.CallVoidMethod  (Handle, id_onConnect_Ljava_net_Socket_, __args);
		}

		/// <summary>
		/// Resolved once when the type is initialized and used by Validate for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/companion/printer/datecs/PrinterServerListener");
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/interface[@name='PrinterServerListener']"
	[global::Android.Runtime.Register ("mono/com/jalrania/android/sdk/companion/printer/datecs/PrinterServerListenerImplementor")]
	internal sealed class IPrinterServerListenerImplementor : global::Java.Lang.Object, IPrinterServerListener {

		/// <summary>
		/// The object passed as sender to every raised event.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates a Java-side instance of the implementor class through its no-argument
		/// constructor.
		/// </summary>
		public IPrinterServerListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/jalrania/android/sdk/companion/printer/datecs/PrinterServerListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java constructor call now that this managed object owns the handle.
			// Java callbacks can only reach it after this point.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Set after construction completes, so an onConnect arriving earlier would see a null
			// sender.
			this.sender = sender;
		}

		/// <summary>
		/// Public multicast delegate. OnConnect reads it on each call, so handlers can be added or
		/// removed at any time.
		/// </summary>
		public EventHandler<PrinterServerEventArgs> Handler;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/interface[@name='PrinterServerListener']/method[@name='onConnect' and count(parameter)=1 and parameter[1][@type='java.net.Socket']]"
		public void OnConnect (global::Java.Net.Socket p0)
		{
			// Copies the delegate first, so a handler removed between the check and the call
			// cannot leave a null reference to invoke.
			EventHandler<PrinterServerEventArgs> handler = Handler;
			// With no handler attached, the connection event is dropped with no error.
			if (handler != null)
				handler (sender, new PrinterServerEventArgs (p0));
		}

		/// <summary>
		/// Reports true when no handler remains attached to the given implementor.
		/// </summary>
		internal static bool __IsEmpty (IPrinterServerListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Event data for a PrinterServerListener onConnect call, carrying the socket it received.
	/// </summary>
	public class PrinterServerEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the socket exactly as given, without copying or checking it.
		/// </summary>
		public PrinterServerEventArgs (global::Java.Net.Socket p0)
		{
			this.p0 = p0;
		}

		/// <summary>
		/// Backing field for P0, set only in the constructor.
		/// </summary>
		global::Java.Net.Socket p0;
		/// <summary>
		/// Read-only access to the socket passed to onConnect.
		/// </summary>
		public global::Java.Net.Socket P0 {
			get { return p0; }
		}
	}
}
