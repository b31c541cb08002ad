using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {

	public partial class JSONServiceDTO {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO.SECURITY_TYPE']"
		[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE", DoNotGenerateAcw=true)]
		public sealed partial class SECURITY_TYPE : global::Java.Lang.Enum {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/JSONServiceDTO$SECURITY_TYPE", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SECURITY_TYPE); }
			}

			internal SECURITY_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
