/*
 * Binds a Java interface with four void callbacks. Java calls reach a managed implementation
 * through the handler named in each Register attribute, and Java objects that implement the
 * interface are wrapped by the invoker type named in the type's Register attribute.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='BTReaderController']"
	[Register ("com/albenix/sdk/BTReaderController", "", "Com.Albenix.Sdk.IBTReaderControllerInvoker")]
	public interface IBTReaderController : IJavaObject, IDisposable
	{

		/// <summary>
		/// Takes no arguments, so the error carries no code or message at this level.
		/// </summary>
		[Register ("onReceiveError", "()V", "GetOnReceiveErrorHandler:Com.Albenix.Sdk.IBTReaderControllerInvoker, SolviBex")]
		void OnReceiveError ();

		/// <summary>
		/// The Java byte[] arrives as a managed byte array in p0.
		/// </summary>
		[Register ("onReceiveReaderData", "([B)V", "GetOnReceiveReaderData_arrayBHandler:Com.Albenix.Sdk.IBTReaderControllerInvoker, SolviBex")]
		void OnReceiveReaderData (byte[] p0);

		/// <summary>
		/// Keys and values of the Java map are read as strings through IDictionary.
		/// </summary>
		[Register ("onReceiveServerData", "(Ljava/util/HashMap;)V", "GetOnReceiveServerData_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IBTReaderControllerInvoker, SolviBex")]
		void OnReceiveServerData (IDictionary<string, string> p0);

		/// <summary>
		/// Signature ()V: no input and no result.
		/// </summary>
		[Register ("start", "()V", "GetStartHandler:Com.Albenix.Sdk.IBTReaderControllerInvoker, SolviBex")]
		void Start ();

	}
}
