/*
 * Exposes a Java Bezier object to C#: four TimedPoint fields (startPoint, control1, control2,
 * endPoint) are read and written through JNI field IDs, and the Java methods length, point and set
 * are forwarded through JNIEnv. Calls made from C# use a virtual JNI call when the instance is
 * exactly Bezier and a nonvirtual one for a managed subclass. Calls made from Java into the
 * overridable methods arrive through the static n_ callbacks, which find the existing managed peer
 * and invoke the virtual C# method. Every class, field and method ID is looked up lazily on first
 * use and kept in a static field shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Utils
{
	/// <java-name>
	/// com/jalrania/android/sdk/signaturepad/utils/Bezier
	/// </java-name>
	[global::Android.Runtime.Register("com/jalrania/android/sdk/signaturepad/utils/Bezier", DoNotGenerateAcw=true)]
	public partial class Bezier : global::Java.Lang.Object
	{
		/// <summary>
		/// Resolves the Java class through JNIEnv.FindClass, which stores the reference in
		/// java_class_handle on the first call and reuses it afterwards; the cached field and
		/// method ID lookups below are all made against this class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/signaturepad/utils/Bezier", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType mark where Bezier's own Java implementation lives. When
		/// GetType() differs from ThresholdType, the method wrappers call ThresholdClass
		/// nonvirtually, so a managed override that calls the base member reaches Java's code
		/// instead of dispatching back into itself.
		/// </summary>
		protected override nint ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (Bezier); } }

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the given reference, as with TransferLocalRef in the getters and in Set, or leaves it
		/// with the caller.
		/// </summary>
		protected Bezier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Field ID for control1, zero until the first get or set of Control1 resolves it. Field
		/// IDs belong to the class, so one static value serves every instance.
		/// </summary>
		static IntPtr control1_jfieldId;

		/// <java-name>
		/// control1
		/// </java-name>
		[global::Android.Runtime.Register ("control1")]
		public global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint Control1 {
			get {
				if (control1_jfieldId == IntPtr.Zero)
					control1_jfieldId = JNIEnv.GetFieldID (class_ref, "control1", "Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
				// GetObjectField returns a new local reference on each read. TransferLocalRef
				// hands it to the wrapper, which releases it, so repeated reads do not pile up
				// local references.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, control1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (control1_jfieldId == IntPtr.Zero)
					control1_jfieldId = JNIEnv.GetFieldID (class_ref, "control1", "Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
				// ToLocalJniHandle makes a temporary local reference for the managed value. The
				// finally deletes it even when SetField throws, so repeated writes do not fill the
				// JNI local reference table, and the Java field keeps its own reference to the
				// object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, control1_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the control2 field, resolved on the first access from either the getter or
		/// the setter of Control2.
		/// </summary>
		static IntPtr control2_jfieldId;

		/// <java-name>
		/// control2
		/// </java-name>
		[global::Android.Runtime.Register ("control2")]
		public global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint Control2 {
			get {
				if (control2_jfieldId == IntPtr.Zero)
					control2_jfieldId = JNIEnv.GetFieldID (class_ref, "control2", "Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, control2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (control2_jfieldId == IntPtr.Zero)
					control2_jfieldId = JNIEnv.GetFieldID (class_ref, "control2", "Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, control2_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The C# name is end_jfieldId, but the lookup is for the Java field endPoint. Only the
		/// string passed to GetFieldID has to match the Java class.
		/// </summary>
		static IntPtr end_jfieldId;

		/// <java-name>
		/// endPoint
		/// </java-name>
		[global::Android.Runtime.Register ("endPoint")]
		public global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint EndPoint {
			get {
				if (end_jfieldId == IntPtr.Zero)
					end_jfieldId = JNIEnv.GetFieldID (class_ref, "endPoint", "Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, end_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (end_jfieldId == IntPtr.Zero)
					end_jfieldId = JNIEnv.GetFieldID (class_ref, "endPoint", "Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, end_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java field startPoint, following the same lazy rule as the other three
		/// field IDs.
		/// </summary>
		static IntPtr start_jfieldId;

		/// <java-name>
		/// startPoint
		/// </java-name>
		[global::Android.Runtime.Register ("startPoint")]
		public global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint StartPoint {
			get {
				if (start_jfieldId == IntPtr.Zero)
					start_jfieldId = JNIEnv.GetFieldID (class_ref, "startPoint", "Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, start_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (start_jfieldId == IntPtr.Zero)
					start_jfieldId = JNIEnv.GetFieldID (class_ref, "startPoint", "Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, start_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Method ID of Bezier's no-argument Java constructor. It is only used when the instance
		/// being built is exactly Bezier.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']/constructor[@name='Bezier' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Bezier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this peer, so a second
			// Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// Java type, found through GetType(), so that Java calls to overridden methods
				// such as length come back into the subclass. Bezier's constructor ID would
				// produce a plain Java Bezier that knows nothing of the override.
				if (GetType () != typeof (Bezier)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle takes over the local reference returned by StartCreateInstance and
				// binds it to this wrapper. FinishCreateInstance then completes construction with
				// the same constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The callback delegate is built once and held in this static field. The same instance is
		/// returned on every request and stays referenced for as long as Java may call it.
		/// </summary>
		static Delegate cb_length;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on Length; the runtime looks it up by
		/// that name when it binds Java's length to a managed callback.
		/// </summary>
		static Delegate GetLengthHandler ()
		{
			if (cb_length == null)
				cb_length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Length);
			return cb_length;
		}

		/// <summary>
		/// Entry point from Java. native__this is owned by the JNI call, so it is wrapped with
		/// DoNotTransfer. The lookup returns the existing managed peer, so calling the virtual
		/// Length runs a subclass override if one exists.
		/// </summary>
		static float n_Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length ();
		}
#pragma warning restore 0169

		static IntPtr id_length;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']/method[@name='length' and count(parameter)=0]"
		[global::Android.Runtime.Register ("length", "()F", "GetLengthHandler")]
		public virtual unsafe float Length ()
		{
			// The virtual path uses the ID cached from class_ref. The nonvirtual path looks the ID
			// up on ThresholdClass on every call.
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()F");
			try {

				// For an exact Bezier, this is a normal virtual call. For a managed subclass, the
				// call is nonvirtual on Bezier's Java class. A virtual call there would reach the
				// Java-side override, which calls n_Length and then the managed override, and
				// would recurse without end if that override calls base.Length().
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_length);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "length", "()F"));
			} finally {
			}
		}

		static Delegate cb_point_FFFFF;
#pragma warning disable 0169
		static Delegate GetPoint_FFFFFHandler ()
		{
			if (cb_point_FFFFF == null)
				cb_point_FFFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, float, double>) n_Point_FFFFF);
			return cb_point_FFFFF;
		}

		/// <summary>
		/// The parameter t and the four coordinates arrive as Java floats and are passed straight
		/// to Point; the double result returns to Java unchanged.
		/// </summary>
		static double n_Point_FFFFF (IntPtr jnienv, IntPtr native__this, float t, float start, float c1, float c2, float end)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Point (t, start, c1, c2, end);
		}
#pragma warning restore 0169

		static IntPtr id_point_FFFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']/method[@name='point' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[global::Android.Runtime.Register ("point", "(FFFFF)D", "GetPoint_FFFFFHandler")]
		public virtual unsafe double Point (float t, float start, float c1, float c2, float end)
		{
			// The signature (FFFFF)D means five float parameters and a double result, matching the
			// JValue buffer and the CallDoubleMethod calls below.
			if (id_point_FFFFF == IntPtr.Zero)
				id_point_FFFFF = JNIEnv.GetMethodID (class_ref, "point", "(FFFFF)D");
			try {
				// Arguments are placed in a stack buffer in Java parameter order. Swapping two
				// entries, for example start and end, would silently pass the wrong values, since
				// all five share the type float.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (t);
				__args [1] = new JValue (start);
				__args [2] = new JValue (c1);
				__args [3] = new JValue (c2);
				__args [4] = new JValue (end);

				// Same dispatch rule as Length: a virtual call for an exact Bezier, and a
				// nonvirtual call on ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_point_FFFFF, __args);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "point", "(FFFFF)D"), __args);
			} finally {
			}
		}

		static Delegate cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in Set's Register attribute. The delegate type takes six IntPtr
		/// values (the JNI environment, this, and four points) and returns an IntPtr result.
		/// </summary>
		static Delegate GetSet_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler ()
		{
			if (cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ == null)
				cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_);
			return cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		}

		static IntPtr n_Set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startPoint, IntPtr native_control1, IntPtr native_control2, IntPtr native_endPoint)
		{
			// Each incoming handle is a reference owned by the JNI call, so every wrapper here
			// uses DoNotTransfer and leaves freeing it to the JVM.
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint startPoint = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_startPoint, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint control1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_control1, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint control2 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_control2, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint endPoint = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_endPoint, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier __ret = __this.Set (startPoint, control1, control2, endPoint);
			// The Bezier returned by the managed Set goes back to Java as a new local reference,
			// which the JVM takes over when the native method returns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']/method[@name='set' and count(parameter)=4 and parameter[1][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint'] and parameter[2][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint'] and parameter[3][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint'] and parameter[4][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint']]"
		[global::Android.Runtime.Register ("set", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)Lcom/jalrania/android/sdk/signaturepad/utils/Bezier;", "GetSet_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler")]
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier Set (global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint startPoint, global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint control1, global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint control2, global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint endPoint)
		{
			if (id_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ == IntPtr.Zero)
				id_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ = JNIEnv.GetMethodID (class_ref, "set", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)Lcom/jalrania/android/sdk/signaturepad/utils/Bezier;");
			try {
				// The four points go in the order startPoint, control1, control2, endPoint, which
				// is the parameter order of the Java signature. Reordering them would mix up the
				// curve's points without any type error.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (startPoint);
				__args [1] = new JValue (control1);
				__args [2] = new JValue (control2);
				__args [3] = new JValue (endPoint);

				global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier __ret;
				// The returned handle is a new local reference that the wrapper takes over through
				// TransferLocalRef. Dispatch follows the same exact-type rule as Length and Point.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier> (JNIEnv.CallObjectMethod  (Handle, id_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)Lcom/jalrania/android/sdk/signaturepad/utils/Bezier;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Backing storage for class_ref. It stays zero until the first FindClass call fills it.
		/// </summary>
		static IntPtr java_class_handle;
	}
}
