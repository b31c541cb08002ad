/*
 * Binds a Java class holding a JSONServiceDTO in its serviceDTO field, giving subclasses read and
 * write access to that field and a parameterless constructor that creates the matching Java
 * object.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {

	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/InterfaceOfModule", DoNotGenerateAcw=true)]
	public class InterfaceOfModule : global::Java.Lang.Object {

		static IntPtr serviceDTO_jfieldId;

		[global::Android.Runtime.Register ("serviceDTO")]
		protected global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO ServiceDTO {
			get {
				if (serviceDTO_jfieldId == IntPtr.Zero)
					serviceDTO_jfieldId = JNIEnv.GetFieldID (class_ref, "serviceDTO", "Lcom/jalrania/android/sdk/bean/JSONServiceDTO;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, serviceDTO_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (serviceDTO_jfieldId == IntPtr.Zero)
					serviceDTO_jfieldId = JNIEnv.GetFieldID (class_ref, "serviceDTO", "Lcom/jalrania/android/sdk/bean/JSONServiceDTO;");
				// The value becomes a temporary local reference for SetField and is deleted in
				// finally; the Java field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, serviceDTO_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/bean/InterfaceOfModule", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InterfaceOfModule); }
		}

		protected InterfaceOfModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public InterfaceOfModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the subclass type, so its
			// Java counterpart is built; only the exact type calls this class's own ()V
			// constructor via the cached id_ctor.
			if (GetType () != typeof (InterfaceOfModule)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
