/*
 * Wraps a Java response object so managed code can read and replace its companion value through
 * the Java getCompanion and setCompanion methods over JNI. The class handle, the CREATOR field ID,
 * the constructor IDs and the method IDs are each looked up on first use and cached in static
 * fields, so later calls skip the lookup. The constructors either adopt a Java object that already
 * exists or create the Java instance themselves. The static n_ methods carry calls in the other
 * direction, from Java into a managed subclass that overrides Companion.
 */
using System;
using Android.OS;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Companion;
using Java.Interop;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Checkcompanion {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCompanionResponse']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/checkcompanion/CLCompanionResponse", DoNotGenerateAcw=true)]
	public partial class CLCompanionResponse : global::Com.Jalrania.Android.Sdk.CLResponse, global::Android.OS.IParcelable {
		/// <summary>
		/// Field ID of the static CREATOR field. It stays zero until the Creator getter first
		/// resolves it.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCompanionResponse']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The field value arrives as a local reference. TransferLocalRef hands that
				// reference to the returned wrapper, which then takes responsibility for releasing
				// it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// JNIEnv.FindClass fills this on the first read of class_ref and reuses it afterwards, so
		/// the class is resolved only once.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/checkcompanion/CLCompanionResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class whose implementation the nonvirtual calls below target when the
		/// runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CLCompanionResponse); }
		}

		/// <summary>
		/// Used when a Java object already exists. The wrapper takes over the given handle as
		/// transfer directs instead of creating a new Java instance.
		/// </summary>
		protected CLCompanionResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCompanionResponse']/constructor[@name='CLCompanionResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CLCompanionResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side has already created this object, for example
			// when Java constructs a managed subclass. Creating another instance here would give
			// the wrapper a second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java class instantiated, found from the runtime
				// type and the "()V" signature, so that Java calls reach its overrides. The base
				// Java class is created directly only when the type is exactly
				// CLCompanionResponse.
				if (GetType () != typeof (CLCompanionResponse)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved once and kept in a static field for later
				// instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCompanionResponse']/constructor[@name='CLCompanionResponse' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLCompanionResponse (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot JNI argument array on the stack that carries the parcel to the Java
				// constructor. It lives only for the duration of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (@in);
				// Same split as the parameterless constructor: a subclass gets its own Java class
				// built with the parcel, and the exact type uses the cached parcel constructor.
				if (GetType () != typeof (CLCompanionResponse)) {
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
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java invokes when getCompanion is called on a managed subclass.
		/// GetGetCompanionHandler builds it once and reuses it afterwards.
		/// </summary>
		static Delegate cb_getCompanion;
#pragma warning disable 0169
		static Delegate GetGetCompanionHandler ()
		{
			if (cb_getCompanion == null)
				cb_getCompanion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanion);
			return cb_getCompanion;
		}

		/// <summary>
		/// Maps the Java receiver to its managed wrapper without taking ownership of the caller's
		/// reference. It then reads the Companion property, which may be overridden, and returns a
		/// new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetCompanion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Companion);
		}
#pragma warning restore 0169

		static Delegate cb_setCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_;
#pragma warning disable 0169
		static Delegate GetSetCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_Handler ()
		{
			if (cb_setCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_ == null)
				cb_setCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_);
			return cb_setCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_;
		}

		/// <summary>
		/// Both handles belong to the Java caller, so DoNotTransfer keeps the wrappers from
		/// releasing them. The setter then runs on the managed object, including any override it
		/// has.
		/// </summary>
		static void n_SetCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_companion)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.CLCompanion companion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.CLCompanion> (native_companion, JniHandleOwnership.DoNotTransfer);
			__this.Companion = companion;
		}
#pragma warning restore 0169

		static IntPtr id_getCompanion;
		static IntPtr id_setCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_;
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Companion.CLCompanion Companion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCompanionResponse']/method[@name='getCompanion' and count(parameter)=0]"
			[Register ("getCompanion", "()Lcom/jalrania/android/sdk/companion/CLCompanion;", "GetGetCompanionHandler")]
			get {
				if (id_getCompanion == IntPtr.Zero)
					id_getCompanion = JNIEnv.GetMethodID (class_ref, "getCompanion", "()Lcom/jalrania/android/sdk/companion/CLCompanion;");
				// For the exact type, the call dispatches virtually. For a managed subclass, it
				// calls the ThresholdClass implementation nonvirtually, because virtual dispatch
				// would reach the subclass's Java override and route back into the managed
				// override that may have called base.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.CLCompanion> (JNIEnv.CallObjectMethod  (Handle, id_getCompanion), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.CLCompanion> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompanion", "()Lcom/jalrania/android/sdk/companion/CLCompanion;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.checkcompanion']/class[@name='CLCompanionResponse']/method[@name='setCompanion' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.CLCompanion']]"
			[Register ("setCompanion", "(Lcom/jalrania/android/sdk/companion/CLCompanion;)V", "GetSetCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_Handler")]
			set {
				if (id_setCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_ == IntPtr.Zero)
					id_setCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_ = JNIEnv.GetMethodID (class_ref, "setCompanion", "(Lcom/jalrania/android/sdk/companion/CLCompanion;)V");
				// The new value is passed to Java in a one-slot argument array on the stack.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompanion", "(Lcom/jalrania/android/sdk/companion/CLCompanion;)V"), __args);
				} finally {
				}
			}
		}
	}
}
