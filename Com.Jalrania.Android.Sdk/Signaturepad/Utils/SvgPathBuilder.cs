/*
 * Exposes two Java classes, a path builder that turns points into SVG text and a timestamped
 * point, to C# by forwarding each field access and method call through JNI to the Java object
 * behind Handle. Each type finds its Java class lazily through class_ref and caches field and
 * method IDs in static IntPtr fields on first use, so later calls skip the lookup. Calls from C#
 * enter through the public members, which pack arguments into JValue buffers and invoke Java.
 * Calls from Java into an overriding managed subclass enter through the static n_ methods, reached
 * via the Get...Handler delegates named in each Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgPathBuilder']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/signaturepad/utils/SvgPathBuilder", DoNotGenerateAcw=true)]
	public class SvgPathBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the static Java field. IntPtr.Zero means it has not been looked
		/// up yet. Two threads racing here would both perform the lookup, and both would store the
		/// same ID.
		/// </summary>
		static IntPtr SVG_MOVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgPathBuilder']/field[@name='SVG_MOVE']"
		[Register ("SVG_MOVE")]
		public static global::Java.Lang.Character SvgMove {
			get {
				if (SVG_MOVE_jfieldId == IntPtr.Zero)
					SVG_MOVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SVG_MOVE", "Ljava/lang/Character;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef hands that
				// reference to the returned wrapper, so the getter does not release it itself.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SVG_MOVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for the second static character field, filled lazily in the same way as
		/// the one above.
		/// </summary>
		static IntPtr SVG_RELATIVE_CUBIC_BEZIER_CURVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgPathBuilder']/field[@name='SVG_RELATIVE_CUBIC_BEZIER_CURVE']"
		[Register ("SVG_RELATIVE_CUBIC_BEZIER_CURVE")]
		public static global::Java.Lang.Character SvgRelativeCubicBezierCurve {
			get {
				if (SVG_RELATIVE_CUBIC_BEZIER_CURVE_jfieldId == IntPtr.Zero)
					SVG_RELATIVE_CUBIC_BEZIER_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SVG_RELATIVE_CUBIC_BEZIER_CURVE", "Ljava/lang/Character;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SVG_RELATIVE_CUBIC_BEZIER_CURVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills through the ref argument on first
		/// use and returns from then on.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/signaturepad/utils/SvgPathBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper and the virtual methods which
		/// Java class and managed type this wrapper stands for exactly. This lets them detect when
		/// the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SvgPathBuilder); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// ownership of the reference. No public constructor is declared, so C# code can only get
		/// instances that Java hands out.
		/// </summary>
		protected SvgPathBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getLastPoint;
		/// <summary>
		/// The Java getter is declared to return Object, so callers must convert the result
		/// themselves. The property is not virtual, so it always makes a plain virtual Java call
		/// with no subclass check.
		/// </summary>
		public global::Java.Lang.Object LastPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgPathBuilder']/method[@name='getLastPoint' and count(parameter)=0]"
			[Register ("getLastPoint", "()Ljava/lang/Object;", "GetGetLastPointHandler")]
			get {
				if (id_getLastPoint == IntPtr.Zero)
					id_getLastPoint = JNIEnv.GetMethodID (class_ref, "getLastPoint", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getLastPoint), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getStrokeWidth;
		/// <summary>
		/// Returns a boxed Java Integer rather than an int, unwrapped from the local reference that
		/// the Java call produced.
		/// </summary>
		public global::Java.Lang.Integer StrokeWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgPathBuilder']/method[@name='getStrokeWidth' and count(parameter)=0]"
			[Register ("getStrokeWidth", "()Ljava/lang/Integer;", "GetGetStrokeWidthHandler")]
			get {
				if (id_getStrokeWidth == IntPtr.Zero)
					id_getStrokeWidth = JNIEnv.GetMethodID (class_ref, "getStrokeWidth", "()Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getStrokeWidth), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delegate is created once and reused. Java reaches it when it calls toSvgString on an
		/// instance whose managed type overrides ToSvgString. Warning 0169 is silenced because
		/// these members are only reached by name through the Register attribute.
		/// </summary>
		static Delegate cb_toSvgString_II;
#pragma warning disable 0169
		static Delegate GetToSvgString_IIHandler ()
		{
			if (cb_toSvgString_II == null)
				cb_toSvgString_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ToSvgString_II);
			return cb_toSvgString_II;
		}

		/// <summary>
		/// native__this belongs to the JNI call frame, so it is wrapped with DoNotTransfer. The
		/// managed result is copied into a new Java string, and that string's local reference is
		/// returned to Java.
		/// </summary>
		static IntPtr n_ToSvgString_II (IntPtr jnienv, IntPtr native__this, int xMin, int yMin)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgPathBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgPathBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToSvgString (xMin, yMin));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for toSvgString(int, int), used only on the exact-type path.
		/// </summary>
		static IntPtr id_toSvgString_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgPathBuilder']/method[@name='toSvgString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("toSvgString", "(II)Ljava/lang/String;", "GetToSvgString_IIHandler")]
		public virtual unsafe string ToSvgString (int xMin, int yMin)
		{
			// Looks up the method ID lazily before the first call.
			if (id_toSvgString_II == IntPtr.Zero)
				id_toSvgString_II = JNIEnv.GetMethodID (class_ref, "toSvgString", "(II)Ljava/lang/String;");
			// Both offsets are passed as JNI ints in order. For example, ToSvgString(10, 20) fills
			// the buffer with [10, 20], and Java receives toSvgString(10, 20).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (xMin);
			__args [1] = new JValue (yMin);
			// When the instance is exactly SvgPathBuilder, a normal virtual call is made. When it
			// is a managed subclass, the call is made nonvirtually against this Java class.
			// Otherwise, a subclass calling the base method would be dispatched back into its own
			// override and recurse. The subclass path looks up its method ID on every call rather
			// than caching it.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toSvgString_II, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toSvgString", "(II)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/signaturepad/utils/TimedPoint", DoNotGenerateAcw=true)]
	public class TimedPoint : global::Java.Lang.Object {
		/// <summary>
		/// Cached ID of the Java instance field timestamp, whose JNI type is "J" (long).
		/// </summary>
		static IntPtr timestamp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/field[@name='timestamp']"
		[Register ("timestamp")]
		public long Timestamp {
			// Both the getter and the setter do the lazy lookup because either may run first. They
			// read and write the Java field directly, so no Java method runs.
			get {
				if (timestamp_jfieldId == IntPtr.Zero)
					timestamp_jfieldId = JNIEnv.GetFieldID (class_ref, "timestamp", "J");
				return JNIEnv.GetLongField (Handle, timestamp_jfieldId);
			}
			set {
				if (timestamp_jfieldId == IntPtr.Zero)
					timestamp_jfieldId = JNIEnv.GetFieldID (class_ref, "timestamp", "J");
				JNIEnv.SetField (Handle, timestamp_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the float field x, whose JNI type is "F". It is shared by the getter and
		/// the setter.
		/// </summary>
		static IntPtr x_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/field[@name='x']"
		[Register ("x")]
		public float X {
			// Reads the current value from the Java object on every access. Nothing is cached on
			// the managed side, so changes made from Java are seen at once.
			get {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				return JNIEnv.GetFloatField (Handle, x_jfieldId);
			}
			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				JNIEnv.SetField (Handle, x_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the float field y. It follows the same lazy pattern as x.
		/// </summary>
		static IntPtr y_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/field[@name='y']"
		[Register ("y")]
		public float Y {
			// Like X, this reads and writes the Java field directly through the cached ID on each
			// access.
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				return JNIEnv.GetFloatField (Handle, y_jfieldId);
			}
			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				JNIEnv.SetField (Handle, y_jfieldId, value);
			}
		}

		/// <summary>
		/// Class reference cache for TimedPoint, kept separate from the one in the builder class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/signaturepad/utils/TimedPoint", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TimedPoint); }
		}

		/// <summary>
		/// Wraps a Java TimedPoint that already exists, with ownership decided by the transfer
		/// value.
		/// </summary>
		protected TimedPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, used only when the exact type is
		/// constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/constructor[@name='TimedPoint' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TimedPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set when Java is creating this object and attaching the
			// managed peer. In that case, going on would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own Java type
			// via GetType(). This lets Java dispatch to the subclass's overrides instead of to
			// plain TimedPoint.
			if (GetType () != typeof (TimedPoint)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact type: the Java TimedPoint constructor is called directly through the lazily
			// cached ID, and the resulting local reference is handed to this wrapper.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate through which Java calls distanceTo on a managed subclass that overrides
		/// DistanceTo.
		/// </summary>
		static Delegate cb_distanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
#pragma warning disable 0169
		static Delegate GetDistanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler ()
		{
			if (cb_distanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ == null)
				cb_distanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_DistanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_);
			return cb_distanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		}

		/// <summary>
		/// Both references are owned by the JNI call, so they are wrapped with DoNotTransfer. The
		/// float result is returned to Java unchanged.
		/// </summary>
		static float n_DistanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint point = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_point, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.DistanceTo (point);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of distanceTo(TimedPoint), used on the exact-type path.
		/// </summary>
		static IntPtr id_distanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/method[@name='distanceTo' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint']]"
		[Register ("distanceTo", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)F", "GetDistanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler")]
		public unsafe virtual float DistanceTo (global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint point)
		{
			if (id_distanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ == IntPtr.Zero)
				id_distanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ = JNIEnv.GetMethodID (class_ref, "distanceTo", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)F");
			// The other point is passed as a single JNI object reference built from its handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (point);
			float __ret;
			// The same exact-type versus subclass split as in ToSvgString. A nonvirtual call on
			// the subclass path keeps a base call from looping back into the override.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallFloatMethod (Handle, id_distanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_, __args);
			else
				__ret = JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "distanceTo", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)F"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate through which Java calls set(float, float) on a managed override.
		/// </summary>
		static Delegate cb_set_FF;
#pragma warning disable 0169
		static Delegate GetSet_FFHandler ()
		{
			if (cb_set_FF == null)
				cb_set_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_Set_FF);
			return cb_set_FF;
		}

		/// <summary>
		/// The TimedPoint returned by the managed override is turned into a new local JNI
		/// reference, which is what Java expects as the return value.
		/// </summary>
		static IntPtr n_Set_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set (x, y));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of set(float, float). Its return type is the TimedPoint class itself.
		/// </summary>
		static IntPtr id_set_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/method[@name='set' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("set", "(FF)Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;", "GetSet_FFHandler")]
		public unsafe virtual global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint Set (float x, float y)
		{
			if (id_set_FF == IntPtr.Zero)
				id_set_FF = JNIEnv.GetMethodID (class_ref, "set", "(FF)Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;");
			// x and y are packed in order. For example, Set(3.5f, 4f) passes [3.5, 4.0] to Java
			// set.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			// Wraps whatever object Java returns. The local reference passes to that wrapper
			// through TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (JNIEnv.CallObjectMethod (Handle, id_set_FF, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(FF)Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate through which Java calls velocityFrom on a managed override.
		/// </summary>
		static Delegate cb_velocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
#pragma warning disable 0169
		static Delegate GetVelocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler ()
		{
			if (cb_velocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ == null)
				cb_velocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_VelocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_);
			return cb_velocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		}

		/// <summary>
		/// start arrives as a reference owned by the JNI call and is wrapped without taking
		/// ownership before being passed to the managed VelocityFrom.
		/// </summary>
		static float n_VelocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_start)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint start = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_start, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.VelocityFrom (start);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of velocityFrom(TimedPoint), which takes the starting point and returns a
		/// float.
		/// </summary>
		static IntPtr id_velocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/method[@name='velocityFrom' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint']]"
		[Register ("velocityFrom", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)F", "GetVelocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler")]
		public unsafe virtual float VelocityFrom (global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint start)
		{
			if (id_velocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ == IntPtr.Zero)
				id_velocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ = JNIEnv.GetMethodID (class_ref, "velocityFrom", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)F");
			// The start point is the only argument and is passed as an object reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (start);
			float __ret;
			// The same dispatch rule as the other virtual methods: a virtual Java call for the
			// exact type, and a nonvirtual call with a freshly looked-up method ID for managed
			// subclasses.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallFloatMethod (Handle, id_velocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_, __args);
			else
				__ret = JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "velocityFrom", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)F"), __args);
			return __ret;
		}

	}
}
