using System;
using Android.Runtime;
using Java.Util;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='TransactionStatusListener']"
	[Register ("com/albenix/sdk/TransactionStatusListener", "", "Com.Albenix.Sdk.ITransactionStatusListenerInvoker")]
	public interface ITransactionStatusListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='TransactionStatusListener']/method[@name='onReceiveGetSettledTransactionInfoByTransRef' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.ArrayList']]"
		[Register ("onReceiveGetSettledTransactionInfoByTransRef", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V", "GetOnReceiveGetSettledTransactionInfoByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler:Com.Albenix.Sdk.ITransactionStatusListenerInvoker, DaltaTiaBinding")]
		void OnReceiveGetSettledTransactionInfoByTransRef (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='TransactionStatusListener']/method[@name='onReceiveGetTransactionHistoryByTransRef' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.ArrayList']]"
		[Register ("onReceiveGetTransactionHistoryByTransRef", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V", "GetOnReceiveGetTransactionHistoryByTransRef_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler:Com.Albenix.Sdk.ITransactionStatusListenerInvoker, DaltaTiaBinding")]
		void OnReceiveGetTransactionHistoryByTransRef (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='TransactionStatusListener']/method[@name='onReceiveGetTransactionStatus' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.ArrayList']]"
		[Register ("onReceiveGetTransactionStatus", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V", "GetOnReceiveGetTransactionStatus_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler:Com.Albenix.Sdk.ITransactionStatusListenerInvoker, DaltaTiaBinding")]
		void OnReceiveGetTransactionStatus (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.TransactionStatus> p2);

	}
}
