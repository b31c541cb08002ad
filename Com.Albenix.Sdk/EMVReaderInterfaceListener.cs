/*
 * Binds a Java listener for an EMV reader. It reports customer data as a string array and the
 * reader state as an int.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='EMVReaderInterfaceListener']"
	[Register ("com/albenix/sdk/EMVReaderInterfaceListener", "", "Com.Albenix.Sdk.IEMVReaderInterfaceListenerInvoker")]
	public interface IEMVReaderInterfaceListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The Java String[] arrives as a managed string array; its length and element order are
		/// whatever the Java caller passes.
		/// </summary>
		[Register ("onReceiveCustomerData", "([Ljava/lang/String;)V", "GetOnReceiveCustomerData_arrayLjava_lang_String_Handler:Com.Albenix.Sdk.IEMVReaderInterfaceListenerInvoker, SolviBex")]
		void OnReceiveCustomerData (string[] p0);

		/// <summary>
		/// p0 is an int status code with no named values here.
		/// </summary>
		[Register ("onReceiveEMVReaderStatus", "(I)V", "GetOnReceiveEMVReaderStatus_IHandler:Com.Albenix.Sdk.IEMVReaderInterfaceListenerInvoker, SolviBex")]
		void OnReceiveEMVReaderStatus (int p0);
	}
}
