/*
 * Wraps a Java settlement response that can be written to and rebuilt from an Android Parcel.
 * Instances come from the no-argument constructor, the Parcel constructor, or the static CREATOR
 * object that Android uses to unparcel. Both constructors skip creation if a handle already
 * exists. Otherwise they create the Java object by managed type for subclasses, or through this
 * class's cached constructor ID for the exact type.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Settlement;

namespace Com.Jalrania.Android.Sdk.Settlement
{
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/settlement/CLSettlementResponse", DoNotGenerateAcw=true)]
	public class CLSettlementResponse : global::Com.Jalrania.Android.Sdk.CLResponse, global::Android.OS.IParcelable {

		/// <summary>
		/// The property hides the base class's Creator, so code using this type reads this Java
		/// class's own CREATOR field.
		/// </summary>
		[Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				// The field ID is fetched once into CREATOR_jfieldId. Each read of Creator still
				// fetches the field's current value, and the wrapper takes over the returned local
				// reference.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/settlement/CLSettlementResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLSettlementResponse); }
		}

		/// <summary>
		/// This constructor wraps an existing Java response, for example one handed back by a
		/// callback.
		/// </summary>
		protected CLSettlementResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public CLSettlementResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// For managed subclasses, the Java object is created by managed type so that the peer
			// matches the subclass.
			if (GetType () != typeof (CLSettlementResponse)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is looked up once and reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Landroid_os_Parcel_;
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLSettlementResponse (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@in);
			if (GetType () != typeof (CLSettlementResponse)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", __args);
				return;
			}

			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
		}

		/// <summary>
		/// Caches the JNI field ID of the static CREATOR field and is read by the Creator getter.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
	}
}
