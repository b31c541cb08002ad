/*
 * Binds the Java command interface ICLPaymentHistoryDetailHandler, whose one method takes a single
 * Java string, mapped to C# string, and returns void. Calls are routed through
 * ICLPaymentHistoryDetailHandlerInvoker.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Paymenthistorydetail
{
  [Register ("com/jalrania/android/sdk/paymenthistorydetail/ICLPaymentHistoryDetailHandler", "", "Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerInvoker")]
  public interface ICLPaymentHistoryDetailHandler : IJavaObject, IDisposable
  {
    [Register ("doGetSalesHistoryDetail", "(Ljava/lang/String;)V", "GetDoGetSalesHistoryDetail_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerInvoker, VallaBex")]
    void DoGetSalesHistoryDetail (string p0);
  }
}
