using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderST100']"
	[global::Android.Runtime.Register ("com/albenix/sdk/ReaderST100", DoNotGenerateAcw=true)]
	public partial class ReaderST100 : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/albenix/sdk/ReaderST100", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReaderST100); }
		}

		protected ReaderST100 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_albenix_sdk_SerialInterfaceListener_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderST100']/constructor[@name='ReaderST100' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.albenix.sdk.SerialInterfaceListener'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/albenix/sdk/SerialInterfaceListener;Ljava/lang/String;)V", "")]
		public unsafe ReaderST100 (global::Android.Content.Context context, global::Com.Albenix.Sdk.ISerialInterfaceListener listener, string deviceName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (listener);
				__args [2] = new JValue (native_deviceName);
				if (GetType () != typeof (ReaderST100)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/albenix/sdk/SerialInterfaceListener;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/albenix/sdk/SerialInterfaceListener;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Lcom_albenix_sdk_SerialInterfaceListener_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_albenix_sdk_SerialInterfaceListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/albenix/sdk/SerialInterfaceListener;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_albenix_sdk_SerialInterfaceListener_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_albenix_sdk_SerialInterfaceListener_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		static IntPtr id_getSeries;
		public unsafe global::Com.Albenix.Sdk.ReaderST100.TYPE Series {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderST100']/method[@name='getSeries' and count(parameter)=0]"
			[Register ("getSeries", "()Lcom/albenix/sdk/ReaderST100$TYPE;", "")]
			get {
				if (id_getSeries == IntPtr.Zero)
					id_getSeries = JNIEnv.GetMethodID (class_ref, "getSeries", "()Lcom/albenix/sdk/ReaderST100$TYPE;");
				return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ReaderST100.TYPE> (JNIEnv.CallObjectMethod (Handle, id_getSeries), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getState;
		public unsafe int State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderST100']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()I", "")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getState);
			}
		}

		static IntPtr id_connect_Landroid_bluetooth_BluetoothDevice_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderST100']/method[@name='connect' and count(parameter)=2]"
		[Register ("connect", "(Landroid/bluetooth/BluetoothDevice;Z)V", "")]
		public unsafe void Connect (global::Android.Bluetooth.BluetoothDevice device, bool secure)
		{
			if (id_connect_Landroid_bluetooth_BluetoothDevice_Z == IntPtr.Zero)
				id_connect_Landroid_bluetooth_BluetoothDevice_Z = JNIEnv.GetMethodID (class_ref, "connect", "(Landroid/bluetooth/BluetoothDevice;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (device);
			__args [1] = new JValue (secure);
			JNIEnv.CallVoidMethod (Handle, id_connect_Landroid_bluetooth_BluetoothDevice_Z, __args);
		}

		static IntPtr id_continueTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderST100']/method[@name='continueTransaction' and count(parameter)=4]"
		[Register ("continueTransaction", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "GetContinueTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public unsafe virtual void ContinueTransaction (string ARC, string IAD, string IS, bool isEmvTransaction)
		{
			if (id_continueTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_continueTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "continueTransaction", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V");
			IntPtr native_ARC = JNIEnv.NewString (ARC);
			IntPtr native_IAD = JNIEnv.NewString (IAD);
			IntPtr native_IS = JNIEnv.NewString (IS);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_ARC);
				__args [1] = new JValue (native_IAD);
				__args [2] = new JValue (native_IS);
				__args [3] = new JValue (isEmvTransaction);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_continueTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "continueTransaction", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_ARC);
				JNIEnv.DeleteLocalRef (native_IAD);
				JNIEnv.DeleteLocalRef (native_IS);
			}
		}

		static IntPtr id_initialize_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderST100']/method[@name='initialize' and count(parameter)=1]"
		[Register ("initialize", "(Ljava/lang/String;)V", "")]
		public unsafe void Initialize (string deviceName)
		{
			if (id_initialize_Ljava_lang_String_ == IntPtr.Zero)
				id_initialize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Ljava/lang/String;)V");
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_deviceName);
				JNIEnv.CallVoidMethod (Handle, id_initialize_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		static IntPtr id_requestPinBlock_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderST100']/method[@name='requestPinBlock' and count(parameter)=1]"
		[Register ("requestPinBlock", "(Z)V", "")]
		public unsafe void RequestPinBlock (bool isPlaintext)
		{
			if (id_requestPinBlock_Z == IntPtr.Zero)
				id_requestPinBlock_Z = JNIEnv.GetMethodID (class_ref, "requestPinBlock", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isPlaintext);
			JNIEnv.CallVoidMethod (Handle, id_requestPinBlock_Z, __args);
		}

		static IntPtr id_startTransaction_Ljava_lang_String_ZLjava_util_HashMap_ZLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderST100']/method[@name='startTransaction' and count(parameter)=6]"
		[Register ("startTransaction", "(Ljava/lang/String;ZLjava/util/HashMap;ZLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void StartTransaction (string amount, bool isCashback, global::System.Collections.Generic.IDictionary<string, string> parameters, bool isFallback, string currencyCode, string command)
		{
			if (id_startTransaction_Ljava_lang_String_ZLjava_util_HashMap_ZLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_startTransaction_Ljava_lang_String_ZLjava_util_HashMap_ZLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startTransaction", "(Ljava/lang/String;ZLjava/util/HashMap;ZLjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_amount = JNIEnv.NewString (amount);
			IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (parameters);
			IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_amount);
				__args [1] = new JValue (isCashback);
				__args [2] = new JValue (native_parameters);
				__args [3] = new JValue (isFallback);
				__args [4] = new JValue (native_currencyCode);
				__args [5] = new JValue (native_command);
				JNIEnv.CallVoidMethod (Handle, id_startTransaction_Ljava_lang_String_ZLjava_util_HashMap_ZLjava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_amount);
				JNIEnv.DeleteLocalRef (native_parameters);
				JNIEnv.DeleteLocalRef (native_currencyCode);
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderST100']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderST100.TYPE']"
		[global::Android.Runtime.Register ("com/albenix/sdk/ReaderST100$TYPE", DoNotGenerateAcw=true)]
		public sealed partial class TYPE : global::Java.Lang.Enum {

			static IntPtr ST100_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='ReaderST100.TYPE']/field[@name='ST100']"
			[Register ("ST100")]
			public static global::Com.Albenix.Sdk.ReaderST100.TYPE St100 {
				get {
					if (ST100_jfieldId == IntPtr.Zero)
						ST100_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ST100", "Lcom/albenix/sdk/ReaderST100$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ST100_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.ReaderST100.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/albenix/sdk/ReaderST100$TYPE", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TYPE); }
			}

			internal TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
