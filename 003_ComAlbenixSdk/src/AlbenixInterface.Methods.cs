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
	}
}
