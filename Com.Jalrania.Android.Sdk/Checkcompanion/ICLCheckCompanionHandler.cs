using Android.Runtime;

using Com.Jalrania.Android.Sdk.Companion.Reader;

namespace Com.Jalrania.Android.Sdk.Checkcompanion {

	/// <java-name>
	/// com/jalrania/android/sdk/checkcompanion/ICLCheckCompanionHandler
	/// </java-name>
	[Register("com/jalrania/android/sdk/checkcompanion/ICLCheckCompanionHandler", "", "Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerInvoker")]
	public interface ICLCheckCompanionHandler : global::Android.Runtime.IJavaObject
	{

		/// <java-name>
		/// doCheckCompanion
		/// </java-name>
		[global::Android.Runtime.Register ("doCheckCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetDoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerInvoker, VallaBex")]
		void DoCheckCompanion (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0);

	}
}
