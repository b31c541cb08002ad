/*
 * Wraps any Java object that implements the settlement handler interface, so .NET code can call
 * doSettlement with a user name and password. The constructor validates that the handle implements
 * the interface and keeps a global reference to its concrete class. Method IDs are looked up from
 * that class and cached per instance. Dispose releases the class reference first, then the base
 * disposal. A static n_ method and its delegate carry Java calls on managed implementers back into
 * .NET.
 */
using System;
using Android.Runtime;
using Com.Jalrania.Android.Sdk.Settlement;

namespace Com.Jalrania.Android.Sdk.Settlement
{
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/settlement/ICLSettlementHandler", DoNotGenerateAcw=true)]
	internal class ICLSettlementHandlerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandler {

		/// <summary>
		/// The interface class is looked up once at type initialization and is used only to
		/// validate handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/settlement/ICLSettlementHandler");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICLSettlementHandlerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ICLSettlementHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLSettlementHandler> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a handle that does not implement the
		/// interface fails with InvalidCastException naming the handle's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.settlement.ICLSettlementHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// After the delete the field is cleared, so repeated disposal does not free the global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLSettlementHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is turned into a global one so it
			// stays valid after this call, and the local is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		static Delegate? cb_doSettlement_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetDoSettlement_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doSettlement_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doSettlement_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoSettlement_Ljava_lang_String_Ljava_lang_String_);
			return cb_doSettlement_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for managed implementers: it copies both Java strings into .NET strings
		/// without taking ownership, then calls DoSettlement on the resolved wrapper.
		/// </summary>
		static void n_DoSettlement_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoSettlement (p0, p1);
		}

		/// <summary>
		/// The method ID is held per instance because it comes from this wrapped object's class.
		/// </summary>
		IntPtr id_doSettlement_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void DoSettlement (string? p0, string? p1)
		{
			if (id_doSettlement_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_doSettlement_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doSettlement", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each argument becomes a new Java string local reference; these are deleted after the
			// call below returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// A virtual call runs whichever doSettlement the wrapped Java object's class provides.
			JNIEnv.CallVoidMethod (Handle, id_doSettlement_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

}
