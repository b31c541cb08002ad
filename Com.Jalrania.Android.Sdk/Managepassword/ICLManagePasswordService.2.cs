/*
 * Mirrors ICLManagePasswordCallback method for method, with identical Java names and JNI
 * signatures, but it is registered to its own Java type and invoker, so an object implementing one
 * is not treated as the other. Each method is void, so nothing flows back to the Java caller.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Managepassword
{
    [Register("com/jalrania/android/sdk/managepassword/ICLManagePasswordService", "", "Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordServiceInvoker")]
    public interface ICLManagePasswordService : IJavaObject, IDisposable
    {
        [Register("onManagePasswordError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordServiceInvoker, VallaBex")]
        void OnManagePasswordError(CLErrorResponse p0);

        [Register("onManagePasswordSuccess", "(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V", "GetOnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordServiceInvoker, VallaBex")]
        void OnManagePasswordSuccess(CLManagePasswordResponse p0);
    }
}
