/*
 * Declares three Java callback interfaces for the reader bridge. ICLBridgerServerCallback reports
 * the bridge server's lifecycle, write errors and received client strings,
 * ICLCommonActivityInterface reports state changes as strings, and ICLTransactionExResult reports
 * display-result and card-removal strings, success, or failure. Every method is void, so an
 * implementation cannot hand anything back to the Java side through these calls. The three sit in
 * separate blocks of the same namespace, which has no effect on their names.
 */
using System;

using Android.Runtime;
using Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico;

namespace Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico {
	/// <summary>
	/// The first argument must match the Java interface name exactly, as spelled, so the managed
	/// name cannot be changed on its own without also matching this string.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/companion/reader/ingenico/ICLBridgerServerCallback", "", "Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallbackInvoker")]
	public interface ICLBridgerServerCallback : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("onBridgeServerClosed", "()V", "GetOnBridgeServerClosedHandler:Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallbackInvoker, VallaBex")]
		void OnBridgeServerClosed();

		[global::Android.Runtime.RegisterAttribute ("onClientIsReady", "()V", "GetOnClientIsReadyHandler:Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallbackInvoker, VallaBex")]
		void OnClientIsReady();

		[global::Android.Runtime.RegisterAttribute ("onClientReadyTobeClosed", "()V", "GetOnClientReadyTobeClosedHandler:Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallbackInvoker, VallaBex")]
		void OnClientReadyTobeClosed();

		/// <summary>
		/// OnClientReceive is the only member of this interface that carries data, a single Java
		/// String.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onClientReceive", "(Ljava/lang/String;)V", "GetOnClientReceive_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallbackInvoker, VallaBex")]
		void OnClientReceive (string p0);

		[global::Android.Runtime.RegisterAttribute ("onWriteError", "()V", "GetOnWriteErrorHandler:Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLBridgerServerCallbackInvoker, VallaBex")]
		void OnWriteError();
	}
}

namespace Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico {

	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/companion/reader/ingenico/CLCommonActivityInterface", "", "Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLCommonActivityInterfaceInvoker")]
	public interface ICLCommonActivityInterface : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("onStateChanged", "(Ljava/lang/String;)V", "GetOnStateChanged_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLCommonActivityInterfaceInvoker, VallaBex")]
		void OnStateChanged (string p0);
	}
}

namespace Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico {

	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/companion/reader/ingenico/ICLTransactionExResult", "", "Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResultInvoker")]
	public interface ICLTransactionExResult : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("onTransactionDisplayTransactionResult", "(Ljava/lang/String;)V", "GetOnTransactionDisplayTransactionResult_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResultInvoker, VallaBex")]
		void OnTransactionDisplayTransactionResult (string p0);

		/// <summary>
		/// OnTransactionExFailed carries no data, unlike the success, display and card-removal
		/// calls beside it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onTransactionExFailed", "()V", "GetOnTransactionExFailedHandler:Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResultInvoker, VallaBex")]
		void OnTransactionExFailed();

		[global::Android.Runtime.RegisterAttribute ("onTransactionExSucceed", "(Ljava/lang/String;I)V", "GetOnTransactionExSucceed_Ljava_lang_String_IHandler:Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResultInvoker, VallaBex")]
		void OnTransactionExSucceed (string p0, int p1);

		[global::Android.Runtime.RegisterAttribute ("onTransactionRemoveCard", "(Ljava/lang/String;)V", "GetOnTransactionRemoveCard_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.ICLTransactionExResultInvoker, VallaBex")]
		void OnTransactionRemoveCard (string p0);
	}
}
