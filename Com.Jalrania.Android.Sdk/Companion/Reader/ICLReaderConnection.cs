using Android.Runtime;

using Com.Jalrania.Android.Sdk.Companion;
using Com.Jalrania.Android.Sdk.Companion.Reader;

namespace Com.Jalrania.Android.Sdk.Companion.Reader {

	/// <java-name>
	/// com/jalrania/android/sdk/companion/reader/ICLReaderConnection
	/// </java-name>
	[Register("com/jalrania/android/sdk/companion/reader/ICLReaderConnection", "", "Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnectionInvoker")]
	public interface ICLReaderConnection : Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandler
	{

		/// <java-name>
		/// onGetSerialNumberFailed
		/// </java-name>
		[global::Android.Runtime.Register ("onGetSerialNumberFailed", "(Ljava/lang/String;)V", "GetOnGetSerialNumberFailed_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnectionInvoker, VallaBex")]
		void OnGetSerialNumberFailed (string p0);

		/// <java-name>
		/// onGetSerialNumberSucceeded
		/// </java-name>
		[global::Android.Runtime.Register ("onGetSerialNumberSucceeded", "(Ljava/lang/String;)V", "GetOnGetSerialNumberSucceeded_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnectionInvoker, VallaBex")]
		void OnGetSerialNumberSucceeded (string p0);

		/// <java-name>
		/// onNoReaderPaired
		/// </java-name>
		[global::Android.Runtime.Register ("onNoReaderPaired", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnNoReaderPaired_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnectionInvoker, VallaBex")]
		void OnNoReaderPaired (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0);

		/// <java-name>
		/// onReaderConnected
		/// </java-name>
		[global::Android.Runtime.Register ("onReaderConnected", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnReaderConnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnectionInvoker, VallaBex")]
		void OnReaderConnected (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0);

		/// <java-name>
		/// onReaderConnecting
		/// </java-name>
		[global::Android.Runtime.Register ("onReaderConnecting", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnReaderConnecting_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnectionInvoker, VallaBex")]
		void OnReaderConnecting (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0);

		/// <java-name>
		/// onReaderDisconnected
		/// </java-name>
		[global::Android.Runtime.Register ("onReaderDisconnected", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Z)V", "GetOnReaderDisconnected_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ZHandler:Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnectionInvoker, VallaBex")]
		void OnReaderDisconnected (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0, bool p1);

	}
}
