using System;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='DBModel']"
	[global::Android.Runtime.Register ("com/albenix/sdk/DBModel", DoNotGenerateAcw=true)]
	public partial class DBModel : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/albenix/sdk/DBModel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DBModel); }
		}

		protected DBModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.albenix.sdk']/class[@name='DBModel']/method[@name='getInstance' and count(parameter)=1]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/albenix/sdk/DBModel;", "")]
		public static unsafe global::Com.Albenix.Sdk.DBModel GetInstance (global::Android.Content.Context context)
		{
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/albenix/sdk/DBModel;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			return global::Java.Lang.Object.GetObject<global::Com.Albenix.Sdk.DBModel> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
