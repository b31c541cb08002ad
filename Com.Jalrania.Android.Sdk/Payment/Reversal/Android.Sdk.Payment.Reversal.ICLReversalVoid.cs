/*
 * Binds a Java interface with one void method, doReversalVoid, which takes a java.lang.String that
 * is marshalled as a managed string.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal
{
	[Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalVoid", "", "Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalVoidInvoker")]
	public interface ICLReversalVoid : IJavaObject, IDisposable
	{
		[Register ("doReversalVoid", "(Ljava/lang/String;)V", "GetDoReversalVoid_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalVoidInvoker, VallaBex")]
		void DoReversalVoid (string value);
	}
}
