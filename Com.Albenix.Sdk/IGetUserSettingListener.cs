/*
 * Binds a Java listener that returns user settings as a string map. On error it returns an int
 * code plus a string instead.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='GetUserSettingListener']"
	[Register ("com/albenix/sdk/GetUserSettingListener", "", "Com.Albenix.Sdk.IGetUserSettingListenerInvoker")]
	public interface IGetUserSettingListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// Settings arrive only as string keys and values, so any number or flag must be parsed by
		/// the implementer.
		/// </summary>
		[Register ("onReceiveUserSettings", "(Ljava/util/HashMap;)V", "GetOnReceiveUserSettings_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IGetUserSettingListenerInvoker, SolviBex")]
		void OnReceiveUserSettings (IDictionary<string, string> p0);

		/// <summary>
		/// On error, p0 is the int code and p1 a string, in the order of the JNI signature
		/// (ILjava/lang/String;)V.
		/// </summary>
		[Register ("onReceiveUserSettingsError", "(ILjava/lang/String;)V", "GetOnReceiveUserSettingsError_ILjava_lang_String_Handler:Com.Albenix.Sdk.IGetUserSettingListenerInvoker, SolviBex")]
		void OnReceiveUserSettingsError (int p0, string p1);

	}
}
