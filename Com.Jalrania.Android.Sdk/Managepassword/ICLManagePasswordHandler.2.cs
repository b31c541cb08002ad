/*
 * Binds a single void Java method, doChangePassword, that takes one string, so any outcome has to
 * arrive by some route other than a return value.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Managepassword
{
    [Register("com/jalrania/android/sdk/managepassword/ICLManagePasswordHandler", "", "Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordHandlerInvoker")]
    public interface ICLManagePasswordHandler : IJavaObject, IDisposable
    {
        [Register("doChangePassword", "(Ljava/lang/String;)V", "GetDoChangePassword_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordHandlerInvoker, VallaBex")]
        void DoChangePassword(string p0);
    }
}
