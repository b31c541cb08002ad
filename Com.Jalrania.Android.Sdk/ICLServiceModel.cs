using System;
using Android.Runtime;

using Com.Jalrania.Android.Sdk.Bean;
using Com.Jalrania.Android.Sdk.Model;
using Com.Jalrania.Android.Sdk.Service;

namespace Com.Jalrania.Android.Sdk {

	/// <java-name>
	/// com/jalrania/android/sdk/ICLServiceModel
	/// </java-name>
	[Register("com/jalrania/android/sdk/ICLServiceModel", "", "Com.Jalrania.Android.Sdk.ICLServiceModelInvoker")]
	public interface ICLServiceModel : global::Android.Runtime.IJavaObject
	{

		/// <java-name>
		/// doProceedRequest
		/// </java-name>
		[global::Android.Runtime.Register ("doProceedRequest", "(Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/model/CLKeyJCE;)V", "GetDoProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Handler:Com.Jalrania.Android.Sdk.ICLServiceModelInvoker, VallaBex")]
		void DoProceedRequest (global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil p0, string p1, string p2, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p3, global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE p4);

	}
}
