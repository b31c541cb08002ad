using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion {

	/// <java-name>
	/// com/jalrania/android/sdk/companion/ICLBluetoothSupportHandler
	/// </java-name>
	[Register("com/jalrania/android/sdk/companion/ICLBluetoothSupportHandler", "", "Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandlerInvoker")]
	public interface ICLBluetoothSupportHandler : global::Java.IO.ISerializable
	{

		/// <java-name>
		/// onConnectionError
		/// </java-name>
		[global::Android.Runtime.Register ("onConnectionError", "(Ljava/lang/String;)V", "GetOnConnectionError_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandlerInvoker, VallaBex")]
		void OnConnectionError (string p0);

	}
}
