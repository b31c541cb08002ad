/*
 * Binds two password-management result callbacks, one taking a CLErrorResponse and one taking a
 * CLManagePasswordResponse. They have the same Java method names and signatures as
 * ICLManagePasswordService, but they are routed through a separate invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Managepassword
{
    /// <summary>
    /// The registered Java type name has no leading I, so the Java side sees
    /// CLManagePasswordCallback while managed code uses ICLManagePasswordCallback.
    /// </summary>
    [Register("com/jalrania/android/sdk/managepassword/CLManagePasswordCallback", "", "Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallbackInvoker")]
    public interface ICLManagePasswordCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// The JNI signature must match the Java method exactly; the connector string names the
        /// invoker and the VallaBex assembly.
        /// </summary>
        [Register("onManagePasswordError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallbackInvoker, VallaBex")]
        void OnManagePasswordError(CLErrorResponse p0);

        [Register("onManagePasswordSuccess", "(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V", "GetOnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordCallbackInvoker, VallaBex")]
        void OnManagePasswordSuccess(CLManagePasswordResponse p0);
    }
}
