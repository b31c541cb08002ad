/*
 * Binds the Java command interface ICLPaymentHistoryHandler: five void queries that each take a
 * Java int first and then one or two strings. They look up payments by date, by transaction id, by
 * merchant transaction id, by invoice and approval code, or fetch sales history.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Paymenthistory
{
  [Register ("com/jalrania/android/sdk/paymenthistory/ICLPaymentHistoryHandler", "", "Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker")]
  public interface ICLPaymentHistoryHandler : IJavaObject, IDisposable
  {
    [Register ("doGetPaymentByDate", "(ILjava/lang/String;)V", "GetDoGetPaymentByDate_ILjava_lang_String_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker, VallaBex")]
    void DoGetPaymentByDate (int p0, string p1);

    [Register ("doGetPaymentByInvoiceAndApprovalCode", "(ILjava/lang/String;Ljava/lang/String;)V", "GetDoGetPaymentByInvoiceAndApprovalCode_ILjava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker, VallaBex")]
    void DoGetPaymentByInvoiceAndApprovalCode (int p0, string p1, string p2);

    [Register ("doGetPaymentByMerchantTransactionId", "(ILjava/lang/String;)V", "GetDoGetPaymentByMerchantTransactionId_ILjava_lang_String_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker, VallaBex")]
    void DoGetPaymentByMerchantTransactionId (int p0, string p1);

    [Register ("doGetPaymentByTransactionId", "(ILjava/lang/String;)V", "GetDoGetPaymentByTransactionId_ILjava_lang_String_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker, VallaBex")]
    void DoGetPaymentByTransactionId (int p0, string p1);

    /// <summary>
    /// DoGetSalesHistory shares the signature (ILjava/lang/String;Ljava/lang/String;)V with
    /// DoGetPaymentByInvoiceAndApprovalCode, so only their Java names distinguish them.
    /// </summary>
    [Register ("doGetSalesHistory", "(ILjava/lang/String;Ljava/lang/String;)V", "GetDoGetSalesHistory_ILjava_lang_String_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Paymenthistory.ICLPaymentHistoryHandlerInvoker, VallaBex")]
    void DoGetSalesHistory (int p0, string p1, string p2);
  }
}
