/*
 * Binds a Java listener whose only callback reports a geolocation error as an int.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='GeoLocationInterfaceListener']"
	[Register ("com/albenix/sdk/GeoLocationInterfaceListener", "", "Com.Albenix.Sdk.IGeoLocationInterfaceListenerInvoker")]
	public interface IGeoLocationInterfaceListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// p0 is the raw int code; the interface offers no message text.
		/// </summary>
		[Register ("onReceiveErrorMsg", "(I)V", "GetOnReceiveErrorMsg_IHandler:Com.Albenix.Sdk.IGeoLocationInterfaceListenerInvoker, SolviBex")]
		void OnReceiveErrorMsg (int p0);

	}
}
