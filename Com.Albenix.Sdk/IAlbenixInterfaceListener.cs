using System;
using Android.Runtime;
using Java.Util;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']"
	[Register ("com/albenix/sdk/AlbenixInterfaceListener", "", "Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker")]
	public interface IAlbenixInterfaceListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveChangeMerchantPin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onReceiveChangeMerchantPin", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnReceiveChangeMerchantPin_Ljava_lang_String_Ljava_lang_String_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveChangeMerchantPin (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveChangeUserPin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onReceiveChangeUserPin", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnReceiveChangeUserPin_Ljava_lang_String_Ljava_lang_String_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveChangeUserPin (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveCheckAutoSettlement' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("onReceiveCheckAutoSettlement", "(Ljava/util/HashMap;)V", "GetOnReceiveCheckAutoSettlement_Ljava_util_HashMap_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveCheckAutoSettlement (global::System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveCheckMerchantResult' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onReceiveCheckMerchantResult", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnReceiveCheckMerchantResult_Ljava_lang_String_Ljava_lang_String_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveCheckMerchantResult (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveCreateDevice' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onReceiveCreateDevice", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnReceiveCreateDevice_Ljava_lang_String_Ljava_lang_String_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveCreateDevice (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveCreateUser' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("onReceiveCreateUser", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnReceiveCreateUser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveCreateUser (string p0, string p1, string p2, string p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveDeviceDetail' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.albenix.sdk.DeviceInfo']]"
		[Register ("onReceiveDeviceDetail", "(Ljava/lang/String;Ljava/lang/String;Lcom/albenix/sdk/DeviceInfo;)V", "GetOnReceiveDeviceDetail_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_DeviceInfo_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveDeviceDetail (string p0, string p1, DeviceInfo p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveDeviceList' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.ArrayList']]"
		[Register ("onReceiveDeviceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V", "GetOnReceiveDeviceList_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveDeviceList (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.DeviceInfo> p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveEditDevice' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onReceiveEditDevice", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnReceiveEditDevice_Ljava_lang_String_Ljava_lang_String_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveEditDevice (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveEditUser' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onReceiveEditUser", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnReceiveEditUser_Ljava_lang_String_Ljava_lang_String_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveEditUser (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveLinkedUserList' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.ArrayList']]"
		[Register ("onReceiveLinkedUserList", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V", "GetOnReceiveLinkedUserList_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveLinkedUserList (string p0, string p1, global::System.Collections.Generic.IList<string> p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveResendUserPin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onReceiveResendUserPin", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnReceiveResendUserPin_Ljava_lang_String_Ljava_lang_String_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveResendUserPin (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveSSLError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReceiveSSLError", "(I)V", "GetOnReceiveSSLError_IHandler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveSSLError (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveUserDetail' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.albenix.sdk.UserInfo']]"
		[Register ("onReceiveUserDetail", "(Ljava/lang/String;Ljava/lang/String;Lcom/albenix/sdk/UserInfo;)V", "GetOnReceiveUserDetail_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_UserInfo_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveUserDetail (string p0, string p1, UserInfo p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/interface[@name='AlbenixInterfaceListener']/method[@name='onReceiveUserList' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.ArrayList']]"
		[Register ("onReceiveUserList", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V", "GetOnReceiveUserList_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler:Com.Albenix.Sdk.IAlbenixInterfaceListenerInvoker, DaltaTiaBinding")]
		void OnReceiveUserList (string p0, string p1, global::System.Collections.Generic.IList<global::Com.Albenix.Sdk.UserInfo> p2);

	}
}
