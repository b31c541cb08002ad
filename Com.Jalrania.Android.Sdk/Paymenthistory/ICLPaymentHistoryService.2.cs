/*
 * Binds the Java interface ICLPaymentHistoryService, whose error and success callbacks take the
 * same argument types as the history handler callback, CLErrorResponse and
 * CLPaymentHistoryResponse. Its callbacks use SalesHistory names rather than TransHistory names
 * and route through a separate invoker, ICLPaymentHistoryServiceInvoker.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Paymenthistory;

namespace Com.Jalrania.Android.Sdk.Paymenthistory
{
  [Register ("com/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryService", "", "Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryServiceInvoker")]
  public interface ICLPaymentHistoryService : IJavaObject, IDisposable
  {
    [Register ("onSalesHistoryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSalesHistoryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryServiceInvoker, VallaBex")]
    void OnSalesHistoryError (CLErrorResponse p0);

    [Register ("onSalesHistorySuccess", "(Lcom/jalrania/android/sdk/paymenthistory/CLPaymentHistoryResponse;)V", "GetOnSalesHistorySuccess_Lcom_jalrania_android_sdk_paymenthistory_CLPaymentHistoryResponse_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryServiceInvoker, VallaBex")]
    void OnSalesHistorySuccess (CLPaymentHistoryResponse p0);
  }
}
