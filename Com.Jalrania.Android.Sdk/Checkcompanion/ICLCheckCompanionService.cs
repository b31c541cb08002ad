using Android.Runtime;

using Com.Jalrania.Android.Sdk;

namespace Com.Jalrania.Android.Sdk.Checkcompanion {

	/// <java-name>
	/// com/jalrania/android/sdk/checkcompanion/ICLCheckCompanionService
	/// </java-name>
	[Register("com/jalrania/android/sdk/checkcompanion/ICLCheckCompanionService", "", "Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionServiceInvoker")]
	public interface ICLCheckCompanionService : global::Android.Runtime.IJavaObject
	{

		/// <java-name>
		/// onCompanionError
		/// </java-name>
		[global::Android.Runtime.Register ("onCompanionError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionServiceInvoker, VallaBex")]
		void OnCompanionError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <java-name>
		/// onCompanionSuccess
		/// </java-name>
		[global::Android.Runtime.Register ("onCompanionSuccess", "(Lcom/jalrania/android/sdk/checkcompanion/CLCompanionResponse;)V", "GetOnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_Handler:Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionServiceInvoker, VallaBex")]
		void OnCompanionSuccess (global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse p0);

	}
}
