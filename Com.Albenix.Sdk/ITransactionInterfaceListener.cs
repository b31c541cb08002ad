using System;
using Android.Runtime;
using Java.Util;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='TransactionInterfaceListener']"
	[Register ("com/albenix/sdk/TransactionInterfaceListener", "", "Com.Albenix.Sdk.ITransactionInterfaceListenerInvoker")]
	public interface ITransactionInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='TransactionInterfaceListener']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='com.albenix.sdk.TransactionInterfaceListener.TRANXPROGRESS']]"
		[Register ("onProgressUpdate", "(Lcom/albenix/sdk/TransactionInterfaceListener$TRANXPROGRESS;)V", "GetOnProgressUpdate_Lcom_albenix_sdk_TransactionInterfaceListener_TRANXPROGRESS_Handler:Com.Albenix.Sdk.ITransactionInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnProgressUpdate (TransactionInterfaceListenerTRANXPROGRESS p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='TransactionInterfaceListener']/method[@name='onReceiveFailedVerifyFgsPin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveFailedVerifyFgsPin", "(I)V", "GetOnReceiveFailedVerifyFgsPin_IHandler:Com.Albenix.Sdk.ITransactionInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveFailedVerifyFgsPin (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='TransactionInterfaceListener']/method[@name='onReceivePassVerifyFgsPin' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onReceivePassVerifyFgsPin", "(Z)V", "GetOnReceivePassVerifyFgsPin_ZHandler:Com.Albenix.Sdk.ITransactionInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceivePassVerifyFgsPin (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='TransactionInterfaceListener']/method[@name='onReceiveRateInquiryResult' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.albenix.sdk.DCCDetails']]"
		[Register ("onReceiveRateInquiryResult", "(Ljava/lang/String;Ljava/lang/String;Lcom/albenix/sdk/DCCDetails;)V", "GetOnReceiveRateInquiryResult_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_DCCDetails_Handler:Com.Albenix.Sdk.ITransactionInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveRateInquiryResult (string p0, string p1, DCCDetails p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='TransactionInterfaceListener']/method[@name='onReceiveTransactionResult' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveTransactionResult", "(Ljava/util/HashMap;)V", "GetOnReceiveTransactionResult_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.ITransactionInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveTransactionResult (global::System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='TransactionInterfaceListener']/method[@name='onReceiveVerifyError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveVerifyError", "(I)V", "GetOnReceiveVerifyError_IHandler:Com.Albenix.Sdk.ITransactionInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveVerifyError (int p0);

	}
}
