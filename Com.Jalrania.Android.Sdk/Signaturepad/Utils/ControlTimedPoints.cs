/*
 * Exposes a Java ControlTimedPoints object, which holds two TimedPoint values c1 and c2, to C#. It
 * offers a property for each field, a no-argument constructor, and set(c1, c2), which returns a
 * ControlTimedPoints. Class, field and method IDs are resolved on first use and cached in static
 * fields. Calls from C# dispatch virtually for an exact ControlTimedPoints and nonvirtually for a
 * managed subclass. Java's calls to set come in through n_Set and reach the managed Set, which may
 * be overridden.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='ControlTimedPoints']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/signaturepad/utils/ControlTimedPoints", DoNotGenerateAcw=true)]
	public partial class ControlTimedPoints : global::Java.Lang.Object
	{
		/// <summary>
		/// FindClass fills java_class_handle on first use; later reads return the stored reference.
		/// </summary>
		internal static new nint class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/signaturepad/utils/ControlTimedPoints", ref java_class_handle);
			}
		}
		protected override nint ThresholdClass { get { return class_ref; } }

		/// <summary>
		/// Set compares ThresholdType with GetType() to choose between a virtual and a nonvirtual
		/// JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType { get { return typeof (ControlTimedPoints); } }

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance it already holds, such as the
		/// object returned by Set.
		/// </summary>
		protected ControlTimedPoints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolved on the first access to C1, from either the getter or the setter, and then
		/// shared by every instance.
		/// </summary>
		static IntPtr c1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='ControlTimedPoints']/field[@name='c1']"
		[global::Android.Runtime.Register ("c1")]
		public global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint C1 {
			get {
				if (c1_jfieldId == IntPtr.Zero)
					c1_jfieldId = JNIEnv.GetFieldID (class_ref, "c1", "Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, c1_jfieldId);
				// The local reference from GetObjectField is taken over by the wrapper through
				// TransferLocalRef, so it is not left in the local reference table.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (c1_jfieldId == IntPtr.Zero)
					c1_jfieldId = JNIEnv.GetFieldID (class_ref, "c1", "Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
				// The temporary local reference made for value is deleted in the finally, whether
				// or not SetField succeeds; the Java field holds its own reference afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, c1_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for field c2, filled the same way as c1_jfieldId.
		/// </summary>
		static IntPtr c2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='ControlTimedPoints']/field[@name='c2']"
		[global::Android.Runtime.Register ("c2")]
		public global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint C2 {
			get {
				if (c2_jfieldId == IntPtr.Zero)
					c2_jfieldId = JNIEnv.GetFieldID (class_ref, "c2", "Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, c2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (c2_jfieldId == IntPtr.Zero)
					c2_jfieldId = JNIEnv.GetFieldID (class_ref, "c2", "Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, c2_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='ControlTimedPoints']/constructor[@name='ControlTimedPoints' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ControlTimedPoints () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer, so only one Java
			// instance exists for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java instance of its own Java type rather than plain
				// ControlTimedPoints, so Java-side calls to set reach the subclass override
				// through n_Set.
				if (GetType () != typeof (ControlTimedPoints)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only an exact ControlTimedPoints uses the constructor ID cached from class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The static field keeps the JNI callback delegate alive, and the handler returns that
		/// same instance on every request.
		/// </summary>
		static Delegate cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
#pragma warning disable 0169
		static Delegate GetSet_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler ()
		{
			if (cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ == null)
				cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_);
			return cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		}

		static IntPtr n_Set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c1, IntPtr native_c2)
		{
			// Wraps this and both point handles with DoNotTransfer, because the JNI caller owns
			// those references. The call to Set then runs the managed method, which may be a
			// subclass override.
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.ControlTimedPoints __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.ControlTimedPoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint c1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_c1, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint c2 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_c2, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.ControlTimedPoints __ret = __this.Set (c1, c2);
			// The result is handed back to Java as a new local reference, which the JVM frees when
			// the native method returns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='ControlTimedPoints']/method[@name='set' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint'] and parameter[2][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint']]"
		[global::Android.Runtime.Register ("set", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)Lcom/jalrania/android/sdk/signaturepad/utils/ControlTimedPoints;", "GetSet_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler")]
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.ControlTimedPoints Set (global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint c1, global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint c2)
		{
			if (id_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ == IntPtr.Zero)
				id_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ = JNIEnv.GetMethodID (class_ref, "set", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)Lcom/jalrania/android/sdk/signaturepad/utils/ControlTimedPoints;");
			try {
				// The points go in the order c1 then c2, matching the Java signature; swapping
				// them would not raise a type error, since both are TimedPoint.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (c1);
				__args [1] = new JValue (c2);

				global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.ControlTimedPoints __ret;
				// For an exact type, the call is virtual. A managed subclass calls Java's set
				// nonvirtually, looking the ID up on ThresholdClass each time, so base.Set called
				// from an override does not loop back through n_Set.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.ControlTimedPoints> (JNIEnv.CallObjectMethod  (Handle, id_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.ControlTimedPoints> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)Lcom/jalrania/android/sdk/signaturepad/utils/ControlTimedPoints;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Backing storage for class_ref, zero until the first FindClass call stores the class
		/// reference.
		/// </summary>
		static IntPtr java_class_handle;
	}
}
