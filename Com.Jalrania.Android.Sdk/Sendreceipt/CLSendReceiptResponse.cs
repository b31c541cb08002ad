/*
 * Wraps a Java response class that carries a payment response and can be written to and read from
 * an Android Parcel. C# reads or sets the payment response through PaymentResponse, which calls
 * the Java getter and setter over JNI. Java calls to those methods on a managed subclass come back
 * in through the n_ methods. Creator reads the CREATOR static field afresh on every access, and
 * the two constructors either create an empty Java object or build one from a Parcel.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Sendreceipt
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse", DoNotGenerateAcw=true)]
	public class CLSendReceiptResponse : global::Com.Jalrania.Android.Sdk.CLResponse, global::Android.OS.IParcelable {
		/// <summary>
		/// Static field ID for CREATOR, resolved once against class_ref; the field's value itself
		/// is not cached.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptResponse']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// Each read returns a new local reference, which TransferLocalRef hands over to
				// the wrapper. GetObject reuses a managed peer if one is already bound to the
				// returned object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Separate from the base class's cached handle because the declaration is new; FindClass
		/// fills it on first use of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// The dispatch checks compare against this class and type, so a managed subclass gets
		/// nonvirtual calls into this class's Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLSendReceiptResponse); }
		}

		/// <summary>
		/// Wraps an existing Java response object without running a Java constructor, as when
		/// GetObject wraps the response passed to OnSendReceiptSuccess.
		/// </summary>
		protected CLSendReceiptResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the no-argument Java constructor, looked up only on direct construction of this
		/// exact class.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptResponse']/constructor[@name='CLSendReceiptResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CLSendReceiptResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass gets an instance of its own registered Java type, which the runtime
				// matches to the signature "()V".
				if (GetType () != typeof (CLSendReceiptResponse)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The handle is bound before the Java constructor runs, so callbacks made during
				// construction find this object.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// ID of the Parcel constructor, cached separately from the no-argument one.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptResponse']/constructor[@name='CLSendReceiptResponse' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLSendReceiptResponse (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early return as the public constructor applies when a Java peer already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// @in may be null, in which case the Java constructor receives a null Parcel.
				__args [0] = new JValue (@in);
				if (GetType () != typeof (CLSendReceiptResponse)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", __args);
					return;
				}

				// The cached ID is used only when the runtime type is exactly
				// CLSendReceiptResponse.
				if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
					id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java calls getPaymentResponse on a managed subclass.
		/// </summary>
		static Delegate? cb_getPaymentResponse;
#pragma warning disable 0169
		static Delegate GetGetPaymentResponseHandler ()
		{
			if (cb_getPaymentResponse == null)
				cb_getPaymentResponse = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPaymentResponse));
			return cb_getPaymentResponse;
		}

		static IntPtr n_GetPaymentResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference for the managed value, or zero
			// when the value is null.
			return JNIEnv.ToLocalJniHandle (__this.PaymentResponse);
		}
#pragma warning restore 0169

		static Delegate? cb_setPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetSetPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_setPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_setPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_));
			return cb_setPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// native_paymentResponse is owned by the Java caller, which is why it is wrapped with
		/// DoNotTransfer.
		/// </summary>
		static void n_SetPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			// Assigning the virtual property runs the C# setter, so a subclass override of the
			// setter sees sets made from Java.
			__this.PaymentResponse = paymentResponse;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter cache separate IDs, each filled on its first use.
		/// </summary>
		static IntPtr id_getPaymentResponse;
		static IntPtr id_setPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Each accessor picks virtual or nonvirtual dispatch with the same ThresholdType test the
		/// handler methods use.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse? PaymentResponse {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptResponse']/method[@name='getPaymentResponse' and count(parameter)=0]"
			[Register ("getPaymentResponse", "()Lcom/jalrania/android/sdk/payment/CLPaymentResponse;", "GetGetPaymentResponseHandler")]
			get {
				if (id_getPaymentResponse == IntPtr.Zero)
					id_getPaymentResponse = JNIEnv.GetMethodID (class_ref, "getPaymentResponse", "()Lcom/jalrania/android/sdk/payment/CLPaymentResponse;");

				// The result is a new local reference passed with TransferLocalRef; a Java null
				// becomes a C# null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (JNIEnv.CallObjectMethod  (Handle, id_getPaymentResponse), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaymentResponse", "()Lcom/jalrania/android/sdk/payment/CLPaymentResponse;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptResponse']/method[@name='setPaymentResponse' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
			[Register ("setPaymentResponse", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetSetPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
			set {
				if (id_setPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
					id_setPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "setPaymentResponse", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is sent to Java as a null reference.
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setPaymentResponse_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaymentResponse", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V"), __args);

			}
		}

	}
}
