/*
 * Binds a Java login interface with two doLogin overloads, one taking two strings and one taking
 * four.
 */
using System;

using Android.Runtime;
using Com.Jalrania.Android.Sdk.Login;

namespace Com.Jalrania.Android.Sdk.Login {
	[global::Android.Runtime.RegisterAttribute("com/jalrania/android/sdk/login/ICLLoginHandler", "", "Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerInvoker")]
	public interface ICLLoginHandler : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("doLogin", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDoLogin_Ljava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerInvoker, VallaBex")]
		void DoLogin (string p0, string p1);

		/// <summary>
		/// Both overloads register the same Java name doLogin; only the JNI signature, with two or
		/// four String parameters, tells them apart, so this string must change with any change to
		/// the parameters.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doLogin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetDoLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Login.ICLLoginHandlerInvoker, VallaBex")]
		void DoLogin (string p0, string p1, string p2, string p3);
	}
}
