using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Activation {

	/// <java-name>
	/// com/jalrania/android/sdk/activation/ICLActivationHandler
	/// </java-name>
	[Register("com/jalrania/android/sdk/activation/ICLActivationHandler", "", "Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerInvoker")]
	public interface ICLActivationHandler : global::Android.Runtime.IJavaObject
	{

		/// <java-name>
		/// doActivate
		/// </java-name>
		[global::Android.Runtime.Register ("doActivate", "(Ljava/lang/String;)V", "GetDoActivate_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerInvoker, VallaBex")]
		void DoActivate (string p0);

	}
}
