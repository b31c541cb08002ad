/*
 * Wraps a Java parcelable help response. Managed code can create one empty or from a Parcel, and
 * can read its Parcelable creator. Each constructor builds the Java object through JNI and binds
 * it to the managed peer.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Lang;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Help {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.help']/class[@name='CLHelpResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/help/CLHelpResponse", DoNotGenerateAcw=true)]
	public class CLHelpResponse : global::Com.Jalrania.Android.Sdk.CLResponse, global::Android.OS.IParcelable {

		/// <summary>
		/// The field ID is cached, but CREATOR itself is read on every access. The returned local
		/// reference is handed over with TransferLocalRef, so the wrapper owns it and it is not
		/// leaked.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Lazily resolved Java class handle, shared by the constructors, the Creator getter and
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/help/CLHelpResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLHelpResponse); }
		}

		protected CLHelpResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CLHelpResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// Managed subclasses get an instance of their own generated Java class. Only this
			// exact type uses the cached no-argument constructor ID.
			if (GetType () != typeof (CLHelpResponse)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Landroid_os_Parcel_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLHelpResponse (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// The Parcel goes to the Java (Landroid/os/Parcel;)V constructor by its existing
			// handle, on both the subclass path and the exact-type path.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@in);
			if (GetType () != typeof (CLHelpResponse)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", __args);
				return;
			}

			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
		}

	}
}
