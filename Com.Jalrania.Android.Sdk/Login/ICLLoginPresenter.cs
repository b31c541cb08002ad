/*
 * Declares the managed face of a Java interface with two void calls that take only strings. A Java
 * object reached through the registered invoker type, or a managed class that implements this
 * interface, receives them.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Login
{
    [Register("com/jalrania/android/sdk/login/ICLLoginPresenter", "", "Com.Jalrania.Android.Sdk.Login.ICLLoginPresenterInvoker")]
    public interface ICLLoginPresenter : IJavaObject, IDisposable
    {
        [Register("doHandshake", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDoHandshake_Ljava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginPresenterInvoker, VallaBex")]
        void DoHandshake(string p0, string p1);

        /// <summary>
        /// The four strings are told apart only by position, so the argument order must follow the
        /// Java method exactly.
        /// </summary>
        [Register("doLoginAggregator", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetDoLoginAggregator_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginPresenterInvoker, VallaBex")]
        void DoLoginAggregator(string p0, string p1, string p2, string p3);
    }
}
