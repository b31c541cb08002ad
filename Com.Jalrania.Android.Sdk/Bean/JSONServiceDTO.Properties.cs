using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {

	// Properties of JSONServiceDTO whose connectors and id caches the other pieces hold.
	public partial class JSONServiceDTO {

		public virtual unsafe string APDURQCryptoString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getAPDURQCryptoString' and count(parameter)=0]"
			[Register ("getAPDURQCryptoString", "()Ljava/lang/String;", "GetGetAPDURQCryptoStringHandler")]
			get {
				if (id_getAPDURQCryptoString == IntPtr.Zero)
					id_getAPDURQCryptoString = JNIEnv.GetMethodID (class_ref, "getAPDURQCryptoString", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAPDURQCryptoString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAPDURQCryptoString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setAPDURQCryptoString' and count(parameter)=1]"
			[Register ("setAPDURQCryptoString", "(Ljava/lang/String;)V", "GetSetAPDURQCryptoString_Ljava_lang_String_Handler")]
			set {
				if (id_setAPDURQCryptoString_Ljava_lang_String_ == IntPtr.Zero)
					id_setAPDURQCryptoString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAPDURQCryptoString", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAPDURQCryptoString_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAPDURQCryptoString", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe string ItemDesc {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getItemDesc' and count(parameter)=0]"
			[Register ("getItemDesc", "()Ljava/lang/String;", "GetGetItemDescHandler")]
			get {
				if (id_getItemDesc == IntPtr.Zero)
					id_getItemDesc = JNIEnv.GetMethodID (class_ref, "getItemDesc", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getItemDesc), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemDesc", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setItemDesc' and count(parameter)=1]"
			[Register ("setItemDesc", "(Ljava/lang/String;)V", "GetSetItemDesc_Ljava_lang_String_Handler")]
			set {
				if (id_setItemDesc_Ljava_lang_String_ == IntPtr.Zero)
					id_setItemDesc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setItemDesc", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setItemDesc_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setItemDesc", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe string SalesReversalTrxID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getSalesReversalTrxID' and count(parameter)=0]"
			[Register ("getSalesReversalTrxID", "()Ljava/lang/String;", "GetGetSalesReversalTrxIDHandler")]
			get {
				if (id_getSalesReversalTrxID == IntPtr.Zero)
					id_getSalesReversalTrxID = JNIEnv.GetMethodID (class_ref, "getSalesReversalTrxID", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSalesReversalTrxID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSalesReversalTrxID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setSalesReversalTrxID' and count(parameter)=1]"
			[Register ("setSalesReversalTrxID", "(Ljava/lang/String;)V", "GetSetSalesReversalTrxID_Ljava_lang_String_Handler")]
			set {
				if (id_setSalesReversalTrxID_Ljava_lang_String_ == IntPtr.Zero)
					id_setSalesReversalTrxID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSalesReversalTrxID", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSalesReversalTrxID_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSalesReversalTrxID", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
