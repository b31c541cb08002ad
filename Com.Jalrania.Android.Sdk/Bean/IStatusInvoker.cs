/*
 * Lets managed code treat a Java object implementing the Java Status interface as an IStatus. The
 * constructor checks the handle against that interface, then keeps a global reference to the
 * object's actual class. Each getter resolves its method ID against that class, caches it, and
 * calls the method on Handle. The n_ methods serve the reverse direction: when Java calls a bound
 * method, they find the managed IStatus for the Java object and convert its result back to a JNI
 * value.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Bean {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/Status", DoNotGenerateAcw=true)]
	internal class IStatusInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Bean.IStatus {
		IntPtr class_ref;

		/// <summary>
		/// The interface class is resolved once at type initialisation and used only by Validate;
		/// class_ref below is per instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/bean/Status");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IStatusInvoker); }
		}

		public static IStatus GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IStatus> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor receives the handle, so a wrongly typed object
			// throws InvalidCastException naming its real Java class instead of yielding a wrapper
			// that would fail later.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.bean.Status"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference taken in the constructor and zeroes it, so a
			// second Dispose does not delete it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStatusInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would not outlive this call, so it is
			// promoted to a global reference for the wrapper's lifetime and the local one is
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCode;
#pragma warning disable 0169
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCode);
			return cb_getCode;
		}

		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the Java caller for the duration of
			// this callback and must not be released by the wrapper.
			global::Com.Jalrania.Android.Sdk.Bean.IStatus __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.IStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Code;
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// An instance field, not static, because the ID is resolved against this object's own
		/// class_ref, which can differ between wrappers.
		/// </summary>
		IntPtr id_getCode;
		public int Code {
			get {
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCode);
			}
		}
#pragma warning restore 0649

		static Delegate cb_getCodeInStringFormat;
#pragma warning disable 0169
		static Delegate GetGetCodeInStringFormatHandler ()
		{
			if (cb_getCodeInStringFormat == null)
				cb_getCodeInStringFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeInStringFormat);
			return cb_getCodeInStringFormat;
		}

		static IntPtr n_GetCodeInStringFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.IStatus __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.IStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new string local reference created by
			// NewString.
			return JNIEnv.NewString (__this.CodeInStringFormat);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		IntPtr id_getCodeInStringFormat;
		public string CodeInStringFormat {
			get {
				if (id_getCodeInStringFormat == IntPtr.Zero)
					id_getCodeInStringFormat = JNIEnv.GetMethodID (class_ref, "getCodeInStringFormat", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCodeInStringFormat), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0649

		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.IStatus __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.IStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		IntPtr id_getMessage;
		public string Message {
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0649

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.IStatus __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.IStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		IntPtr id_getName;
		public string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0649

	}
}
