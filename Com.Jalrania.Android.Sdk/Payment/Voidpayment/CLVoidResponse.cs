using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Voidpayment {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.voidpayment']/class[@name='CLVoidResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/voidpayment/CLVoidResponse", DoNotGenerateAcw=true)]
	public partial class CLVoidResponse : global::Com.Jalrania.Android.Sdk.CLResponse {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/payment/voidpayment/CLVoidResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLVoidResponse); }
		}

		protected CLVoidResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getClPaymentResponse;
		public unsafe global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse ClPaymentResponse {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.voidpayment']/class[@name='CLVoidResponse']/method[@name='getClPaymentResponse' and count(parameter)=0]"
			[Register ("getClPaymentResponse", "()Lcom/jalrania/android/sdk/payment/CLPaymentResponse;", "")]
			get {
				if (id_getClPaymentResponse == IntPtr.Zero)
					id_getClPaymentResponse = JNIEnv.GetMethodID (class_ref, "getClPaymentResponse", "()Lcom/jalrania/android/sdk/payment/CLPaymentResponse;");
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (JNIEnv.CallObjectMethod (Handle, id_getClPaymentResponse), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
