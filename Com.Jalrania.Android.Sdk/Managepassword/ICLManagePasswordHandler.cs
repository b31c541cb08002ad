/*
 * Declares a Java-implemented handler with one method that takes a string; its Register attribute
 * names the invoker method that routes Java calls into managed code.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Managepassword
{
	[Register ("com/jalrania/android/sdk/managepassword/ICLManagePasswordHandler", DoNotGenerateAcw = true)]
	internal interface ICLManagePasswordHandler : IJavaObject
	{

		[Register ("doChangePassword", "(Ljava/lang/String;)V", "GetDoChangePassword_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordHandlerInvoker, VallaBex")]
		void DoChangePassword (string p0);
	}
}
