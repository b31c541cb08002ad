/*
 * Declares the managed binding of a Java interface for reader-side events: initialising and
 * closing a connection, card removal, cancellation, serial-number requests, transaction success,
 * failure and error, and unregistering a receiver. Its methods use the same JSONServiceDTO,
 * CLPayment and ICLReaderConnection types as ICLReaderController but add context. They take a
 * CLReaderCompanion where the reader object is involved, a CLDeviceTypeEnum where only the device
 * kind is passed, or an ICLApplicationState for cancel and exit. Every method is void, and
 * IsBtEnabled is the only value read back.
 */
using Android.Runtime;
using Java.Lang;
using Com.Jalrania.Android.Sdk.Model;
using Com.Jalrania.Android.Sdk.Bean;

namespace Com.Jalrania.Android.Sdk.Companion.Reader {
	/// <summary>
	/// An implementation must have a Java peer; a Java object implementing this interface is
	/// wrapped through the invoker named in the third argument when it is passed into managed code.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/companion/reader/ICLReaderHandler", "", "Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker")]
	public interface ICLReaderHandler : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("doCloseReaderConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetDoCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void DoCloseReaderConnection (Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0);

		/// <summary>
		/// Parameter order is fixed by the JNI signature, which lists ICLReaderConnection before
		/// CLReaderCompanion; swapping p0 and p1 in C# would no longer match the Java method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doInitReaderConnection", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetDoInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void DoInitReaderConnection (ICLReaderConnection p0, CLReaderCompanion p1);

		/// <summary>
		/// DoProceedReaderNotLinked, DoProceedTransactionFailed, OnProceedTransactionError and
		/// OnProceedTransactionSuccess share the shape (CLReaderCompanion, JSONServiceDTO), so the
		/// method chosen gives the case and the DTO its data.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doProceedReaderNotLinked", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetDoProceedReaderNotLinked_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void DoProceedReaderNotLinked (Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0, Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1);

		[global::Android.Runtime.RegisterAttribute ("doProceedTransactionFailed", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetDoProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void DoProceedTransactionFailed (Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0, Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1);

		/// <summary>
		/// CLDeviceTypeEnum crosses as an object reference (an L type in the signature), not a
		/// primitive, so a Java caller can pass null here and in the other methods taking it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doRemoveCard", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V", "GetDoRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void DoRemoveCard (Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0);

		[global::Android.Runtime.RegisterAttribute ("onCancelCheckingHandler", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V", "GetOnCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void OnCancelCheckingHandler (Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0);

		/// <summary>
		/// OnCancelTransaction and OnExitApplication receive an ICLApplicationState from the root
		/// sdk package instead of a companion or device type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onCancelTransaction", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetOnCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void OnCancelTransaction (ICLApplicationState p0, Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1);

		[global::Android.Runtime.RegisterAttribute ("onDisplaySignatureTransactionResult", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void OnDisplaySignatureTransactionResult (Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0);

		[global::Android.Runtime.RegisterAttribute ("onExitApplication", "(Lcom/jalrania/android/sdk/ICLApplicationState;)V", "GetOnExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void OnExitApplication (ICLApplicationState p0);

		[global::Android.Runtime.RegisterAttribute ("onGetSerialNumber", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V", "GetOnGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void OnGetSerialNumber (Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0);

		[global::Android.Runtime.RegisterAttribute ("onProceedTransactionError", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetOnProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void OnProceedTransactionError (Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0, Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1);

		[global::Android.Runtime.RegisterAttribute ("onProceedTransactionSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetOnProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void OnProceedTransactionSuccess (Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0, Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p1);

		/// <summary>
		/// The device type comes first and the CLPayment second, matching the order in the JNI
		/// signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onStartNonCashTransactionFlow", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;Lcom/jalrania/android/sdk/CLPayment;)V", "GetOnStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void OnStartNonCashTransactionFlow (Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum p0, CLPayment p1);

		[global::Android.Runtime.RegisterAttribute ("onUnRegisterReceiver", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
		void OnUnRegisterReceiver (Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0);

		/// <summary>
		/// IsBtEnabled is read-only and maps the Java getter isBtEnabled with signature ()Z, a Java
		/// boolean; the attribute sits on the get accessor because that accessor is what
		/// corresponds to the Java method.
		/// </summary>
		bool IsBtEnabled {
			[global::Android.Runtime.RegisterAttribute ("isBtEnabled", "()Z", "GetIsBtEnabledHandler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandlerInvoker, VallaBex")]
			get;
		}
	}
}
