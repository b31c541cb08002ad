/*
 * Declares three callbacks the Java side can call on an implementer: an error carrying a
 * CLErrorResponse, a success carrying a CLLoginResponse, and a start-activation notice carrying a
 * string. Each Java call reaches the managed method through the connector handler named in its
 * Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Login
{
    [Register("com/jalrania/android/sdk/login/ICLLoginService", "", "Com.Jalrania.Android.Sdk.Login.ICLLoginServiceInvoker")]
    public interface ICLLoginService : IJavaObject, IDisposable
    {
        [Register("onLoginError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnLoginError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginServiceInvoker, VallaBex")]
        void OnLoginError(CLErrorResponse p0);

        [Register("onLoginSuccess", "(Lcom/jalrania/android/sdk/login/CLLoginResponse;)V", "GetOnLoginSuccess_Lcom_jalrania_android_sdk_login_CLLoginResponse_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginServiceInvoker, VallaBex")]
        void OnLoginSuccess(CLLoginResponse p0);

        [Register("onStartActivation", "(Ljava/lang/String;)V", "GetOnStartActivation_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginServiceInvoker, VallaBex")]
        void OnStartActivation(string p0);
    }
}
