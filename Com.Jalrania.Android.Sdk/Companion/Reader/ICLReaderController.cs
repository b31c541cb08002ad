/*
 * Declares the managed binding of a Java interface for driving a card reader: starting and closing
 * a connection, registering a receiver, starting a non-cash payment, removing the card, and
 * reporting or cancelling a transaction. Every member's JNI signature ends in V, so none returns a
 * value and any outcome has to reach the caller some other way. The RegisterAttribute strings tie
 * each member to a Java name and signature and to a connector on the invoker type in the named
 * assembly. Renaming a Java method, changing a parameter type or moving the invoker therefore
 * breaks the binding even when the C# still compiles.
 */
using System;

using Android.Runtime;
using Java.Lang;
using Android.Content;
using Com.Jalrania.Android.Sdk.Bean;

namespace Com.Jalrania.Android.Sdk.Companion.Reader {
	/// <summary>
	/// Extending IJavaObject means an implementation must have a Java peer, normally by deriving
	/// from Java.Lang.Object; the third argument names the invoker used to wrap a Java object that
	/// implements this interface when it reaches managed code.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/companion/reader/ICLReaderController", "", "Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker")]
	public interface ICLReaderController : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("cancelReadingCheckingHandler", "()V", "GetCancelReadingCheckingHandlerHandler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void CancelReadingCheckingHandler();

		/// <summary>
		/// CancelTransaction, ProceedTransactionError, TransactionFailed and TransactionSuccess
		/// each take a single JSONServiceDTO, so at this layer the method chosen gives the kind of
		/// outcome and the DTO carries its data.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("cancelTransaction", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetCancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void CancelTransaction (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0);

		[global::Android.Runtime.RegisterAttribute ("checkConnectionStatus", "(Ljava/lang/String;)V", "GetCheckConnectionStatus_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void CheckConnectionStatus (string p0);

		[global::Android.Runtime.RegisterAttribute ("closeReaderConnection", "()V", "GetCloseReaderConnectionHandler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void CloseReaderConnection();

		[global::Android.Runtime.RegisterAttribute ("displaySignatureTransactionResult", "()V", "GetDisplaySignatureTransactionResultHandler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void DisplaySignatureTransactionResult();

		/// <summary>
		/// The Context crosses as android.content.Context, so any Activity or Application instance
		/// matches the JNI signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("exitApplication", "(Landroid/content/Context;)V", "GetExitApplication_Landroid_content_Context_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void ExitApplication (global::Android.Content.Context p0);

		/// <summary>
		/// The signature ()V takes nothing and returns nothing, so this call does not hand a serial
		/// number back to its caller.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getSerialNumber", "()V", "GetGetSerialNumberHandler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void GetSerialNumber();

		[global::Android.Runtime.RegisterAttribute ("proceedTransactionError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void ProceedTransactionError (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0);

		/// <summary>
		/// Registering and unregistering are not symmetric: this call takes an ICLReaderConnection
		/// object, while UnRegisterReceiver takes a string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("registerReceiver", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;)V", "GetRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void RegisterReceiver (ICLReaderConnection p0);

		[global::Android.Runtime.RegisterAttribute ("removeCard", "()V", "GetRemoveCardHandler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void RemoveCard();

		/// <summary>
		/// StartConnection takes the concrete CLReaderCompanion class rather than an interface, so
		/// only that Java class or a subclass of it matches the signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("startConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetStartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void StartConnection (CLReaderCompanion p0);
	
		[global::Android.Runtime.RegisterAttribute ("startNonCashTransaction", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetStartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void StartNonCashTransaction (CLPayment p0);

		[global::Android.Runtime.RegisterAttribute ("transactionFailed", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetTransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void TransactionFailed (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0);

		[global::Android.Runtime.RegisterAttribute ("transactionSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetTransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void TransactionSuccess (Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p0);

		[global::Android.Runtime.RegisterAttribute ("unRegisterReceiver", "(Ljava/lang/String;)V", "GetUnRegisterReceiver_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderControllerInvoker, VallaBex")]
		void UnRegisterReceiver (string p0);
	}
}
