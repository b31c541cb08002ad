using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Methods of AlbenixInterface whose connectors and id caches the other pieces hold.
	public partial class AlbenixInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='AlbenixInterface']/method[@name='setAlbenixReader' and count(parameter)=1]"
		[Register ("setAlbenixReader", "(Lcom/albenix/sdk/AlbenixReader;)V", "GetSetAlbenixReader_Lcom_albenix_sdk_AlbenixReader_Handler")]
		public unsafe virtual void SetAlbenixReader (global::Com.Albenix.Sdk.AlbenixReader p0)
		{
			if (id_setAlbenixReader_Lcom_albenix_sdk_AlbenixReader_ == IntPtr.Zero)
				id_setAlbenixReader_Lcom_albenix_sdk_AlbenixReader_ = JNIEnv.GetMethodID (class_ref, "setAlbenixReader", "(Lcom/albenix/sdk/AlbenixReader;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAlbenixReader_Lcom_albenix_sdk_AlbenixReader_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbenixReader", "(Lcom/albenix/sdk/AlbenixReader;)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='AlbenixInterface']/method[@name='UseRef4' and count(parameter)=1]"
		[Register ("UseRef4", "(Landroid/content/Context;)Z", "GetUseRef4_Landroid_content_Context_Handler")]
		public unsafe virtual bool UseRef4 (global::Android.Content.Context p0)
		{
			if (id_UseRef4_Landroid_content_Context_ == IntPtr.Zero)
				id_UseRef4_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "UseRef4", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_UseRef4_Landroid_content_Context_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "UseRef4", "(Landroid/content/Context;)Z"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='AlbenixInterface']/method[@name='getTransactionStatus' and count(parameter)=4]"
		[Register ("getTransactionStatus", "(Landroid/content/Context;Lcom/albenix/sdk/TransactionStatusListener;Ljava/lang/String;Ljava/util/ArrayList;)V", "")]
		public unsafe void GetTransactionStatus (global::Android.Content.Context p0, global::Com.Albenix.Sdk.ITransactionStatusListener p1, string p2, global::System.Collections.Generic.IList<string> p3)
		{
			if (id_getTransactionStatus_Landroid_content_Context_Lcom_albenix_sdk_TransactionStatusListener_Ljava_lang_String_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_getTransactionStatus_Landroid_content_Context_Lcom_albenix_sdk_TransactionStatusListener_Ljava_lang_String_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "getTransactionStatus", "(Landroid/content/Context;Lcom/albenix/sdk/TransactionStatusListener;Ljava/lang/String;Ljava/util/ArrayList;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				JNIEnv.CallVoidMethod (Handle, id_getTransactionStatus_Landroid_content_Context_Lcom_albenix_sdk_TransactionStatusListener_Ljava_lang_String_Ljava_util_ArrayList_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='AlbenixInterface']/method[@name='initializeWithDeveloperID' and count(parameter)=11]"
		[Register ("initializeWithDeveloperID", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/albenix/sdk/InitializeDeveloperInterfaceListener;Ljava/lang/String;Ljava/lang/String;ZLcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/lang/String;I)V", "")]
		public unsafe void InitializeWithDeveloperID (global::Android.Content.Context p0, string p1, string p2, string p3, global::Com.Albenix.Sdk.IInitializeDeveloperInterfaceListener p4, string p5, string p6, bool p7, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p8, string p9, int p10)
		{
			if (id_initializeWithDeveloperID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_Ljava_lang_String_ZLcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_lang_String_I == IntPtr.Zero)
				id_initializeWithDeveloperID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_Ljava_lang_String_ZLcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "initializeWithDeveloperID", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/albenix/sdk/InitializeDeveloperInterfaceListener;Ljava/lang/String;Ljava/lang/String;ZLcom/albenix/sdk/VerifyServerInterfaceListener;Ljava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			IntPtr native_p9 = JNIEnv.NewString (p9);
			try {
				JValue* __args = stackalloc JValue [11];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (native_p9);
				__args [10] = new JValue (p10);
				JNIEnv.CallVoidMethod (Handle, id_initializeWithDeveloperID_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_albenix_sdk_InitializeDeveloperInterfaceListener_Ljava_lang_String_Ljava_lang_String_ZLcom_albenix_sdk_VerifyServerInterfaceListener_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				JNIEnv.DeleteLocalRef (native_p9);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='AlbenixInterface']/method[@name='setVerifyPin' and count(parameter)=1]"
		[Register ("setVerifyPin", "(Z)V", "")]
		public unsafe void SetVerifyPin (bool p0)
		{
			if (id_setVerifyPin_Z == IntPtr.Zero)
				id_setVerifyPin_Z = JNIEnv.GetMethodID (class_ref, "setVerifyPin", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setVerifyPin_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='AlbenixInterface']/method[@name='verifyActivationCode' and count(parameter)=4]"
		[Register ("verifyActivationCode", "(Landroid/app/Activity;Lcom/albenix/sdk/ActivationInterfaceListener;Ljava/lang/String;Lcom/albenix/sdk/VerifyServerInterfaceListener;)V", "")]
		public unsafe void VerifyActivationCode (global::Android.App.Activity p0, global::Com.Albenix.Sdk.IActivationInterfaceListener p1, string p2, global::Com.Albenix.Sdk.IVerifyServerInterfaceListener p3)
		{
			if (id_verifyActivationCode_Landroid_app_Activity_Lcom_albenix_sdk_ActivationInterfaceListener_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_ == IntPtr.Zero)
				id_verifyActivationCode_Landroid_app_Activity_Lcom_albenix_sdk_ActivationInterfaceListener_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_ = JNIEnv.GetMethodID (class_ref, "verifyActivationCode", "(Landroid/app/Activity;Lcom/albenix/sdk/ActivationInterfaceListener;Ljava/lang/String;Lcom/albenix/sdk/VerifyServerInterfaceListener;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_verifyActivationCode_Landroid_app_Activity_Lcom_albenix_sdk_ActivationInterfaceListener_Ljava_lang_String_Lcom_albenix_sdk_VerifyServerInterfaceListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='AlbenixInterface']/method[@name='verifyStaffPin' and count(parameter)=3]"
		[Register ("verifyStaffPin", "(Landroid/content/Context;Lcom/albenix/sdk/TransactionInterfaceListener;Ljava/lang/String;)V", "")]
		public unsafe void VerifyStaffPin (global::Android.Content.Context p0, global::Com.Albenix.Sdk.ITransactionInterfaceListener p1, string p2)
		{
			if (id_verifyStaffPin_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_lang_String_ == IntPtr.Zero)
				id_verifyStaffPin_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verifyStaffPin", "(Landroid/content/Context;Lcom/albenix/sdk/TransactionInterfaceListener;Ljava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_verifyStaffPin_Landroid_content_Context_Lcom_albenix_sdk_TransactionInterfaceListener_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
