/*
 * Binds a Java listener that reports a cash or cheque transaction either as a string map of
 * results or as an int error code. Each callback is routed to managed code through its Register
 * handler.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='CashChequeTransactionInterfaceListener']"
	[Register ("com/albenix/sdk/CashChequeTransactionInterfaceListener", "", "Com.Albenix.Sdk.ICashChequeTransactionInterfaceListenerInvoker")]
	public interface ICashChequeTransactionInterfaceListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// On success, result fields arrive as string keys and values.
		/// </summary>
		[Register ("onReceiveCashChequeTransactionResult", "(Ljava/util/HashMap;)V", "GetOnReceiveCashChequeTransactionResult_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.ICashChequeTransactionInterfaceListenerInvoker, SolviBex")]
		void OnReceiveCashChequeTransactionResult (IDictionary<string, string> p0);

		/// <summary>
		/// On failure, p0 is a bare int, and no values for it are defined here.
		/// </summary>
		[Register ("onReceiveTransactionError", "(I)V", "GetOnReceiveTransactionError_IHandler:Com.Albenix.Sdk.ICashChequeTransactionInterfaceListenerInvoker, SolviBex")]
		void OnReceiveTransactionError (int p0);
	}
}
