/*
 * Wraps a Java object that implements the Java interface ICLPrinterConnection so that managed code
 * can call its printer-event methods, and supplies static entry points that carry calls made from
 * Java into a managed ICLPrinterConnection. On the outbound path, each public method looks up its
 * JNI method ID against class_ref on first use, packs its arguments into a stack-allocated JValue
 * array, and invokes the Java method. On the inbound path, each n_ method resolves the managed
 * receiver and arguments without taking ownership of the JNI references, then calls the matching
 * interface method. The constructor must validate the handle and fill class_ref before any
 * outbound call, because every method ID lookup depends on it; Dispose releases that reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Printer
{
	/// <summary>
	/// Maps this class to the Java interface name. DoNotGenerateAcw=true means no Java callable
	/// wrapper is produced, because this type wraps Java objects that already exist rather than
	/// defining a new Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/ICLPrinterConnection", DoNotGenerateAcw=true)]
	internal class ICLPrinterConnectionInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection {
		/// <summary>
		/// Class reference for the interface itself, looked up once when the type is initialized
		/// and shared by all instances. Only Validate uses it, for instance checks; this class
		/// never releases it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrania/android/sdk/companion/printer/ICLPrinterConnection");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface. Method
		/// IDs are resolved against it, so calls reach the concrete Java implementation. It stays
		/// valid across JNI frames until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base Java.Lang.Object the Java class to use as its reference point for this
		/// wrapper, which here is the object's own runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, naming this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICLPrinterConnectionInvoker); }
		}

		/// <summary>
		/// Delegates to Java.Lang.Object.GetObject, which finds or creates the managed peer for the
		/// handle. The transfer value tells it whether the caller's reference is handed over.
		/// </summary>
		public static global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type is rejected
		/// before any wrapper state is attached to it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Checks against the interface class, so any Java class that implements
			// ICLPrinterConnection passes. For any other object, the exception message names its
			// actual Java class next to the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.companion.printer.ICLPrinterConnection"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance class reference before the base class gives up the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below keeps a second Dispose call from
			// deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters: Validate checks the handle, the base constructor takes it according to
		/// transfer, and only then can the body query the object's class through Handle.
		/// </summary>
		public ICLPrinterConnectionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only inside the current
			// native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promotes it to a global reference so class_ref can be used in later calls made from
			// other frames.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Frees the local reference right away so it does not sit in the JNI local reference
			// table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached static delegate for the Java-to-managed onBatteryLow path. Holding it in a static
		/// field keeps the same instance reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_onBatteryLow;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate only on the first request and returns the cached one
		/// afterward. JNINativeWrapper.CreateDelegate wraps n_OnBatteryLow so that it can be used
		/// as a native method entry point.
		/// </summary>
		static Delegate GetOnBatteryLowHandler ()
		{
			if (cb_onBatteryLow == null)
				cb_onBatteryLow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBatteryLow);
			return cb_onBatteryLow;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the receiver's reference. DoNotTransfer is
		/// used because these references belong to the Java caller for the length of the call only.
		/// </summary>
		static void n_OnBatteryLow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to whatever managed type backs the Java receiver, which may be user code
			// rather than this invoker.
			__this.OnBatteryLow ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onBatteryLow;
		public void OnBatteryLow ()
		{
			// "()V" is the JNI signature for a method that takes no arguments and returns void.
			// The lookup happens once per instance and is reused by later calls.
			if (id_onBatteryLow == IntPtr.Zero)
				id_onBatteryLow = JNIEnv.GetMethodID (class_ref, "onBatteryLow", "()V");
			// Makes a virtual call on the wrapped Java object, so the implementing class's
			// override runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBatteryLow);
		}

		static Delegate cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate caching as the other handlers, typed Action&lt;IntPtr, IntPtr,
		/// IntPtr&gt; because the Java method passes one object argument after the environment and
		/// receiver.
		/// </summary>
		static Delegate GetOnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		static void n_OnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java companion reference as a managed CLPrinterCompanion without taking
			// ownership, because the Java caller still owns it.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNoPrinterConnected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// Same lookup-then-call pattern as OnBatteryLow, with one object argument.
		/// </summary>
		public unsafe void OnNoPrinterConnected (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			if (id_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onNoPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			// One slot for the single argument. stackalloc avoids heap allocation, and the buffer
			// is freed when the method returns.
			JValue* __args = stackalloc JValue [1];
			// JValue built from a Java object carries that object's JNI handle.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		static Delegate cb_onOverHeat;
#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern for the overheat event, which has no parameters.
		/// </summary>
		static Delegate GetOnOverHeatHandler ()
		{
			if (cb_onOverHeat == null)
				cb_onOverHeat = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOverHeat);
			return cb_onOverHeat;
		}

		static void n_OnOverHeat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOverHeat ();
		}
#pragma warning restore 0169

		IntPtr id_onOverHeat;
		public void OnOverHeat ()
		{
			if (id_onOverHeat == IntPtr.Zero)
				id_onOverHeat = JNIEnv.GetMethodID (class_ref, "onOverHeat", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOverHeat);
		}

		static Delegate cb_onPaperEmpty;
#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern for the paper-empty event, which has no parameters.
		/// </summary>
		static Delegate GetOnPaperEmptyHandler ()
		{
			if (cb_onPaperEmpty == null)
				cb_onPaperEmpty = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPaperEmpty);
			return cb_onPaperEmpty;
		}

		static void n_OnPaperEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPaperEmpty ();
		}
#pragma warning restore 0169

		IntPtr id_onPaperEmpty;
		public void OnPaperEmpty ()
		{
			if (id_onPaperEmpty == IntPtr.Zero)
				id_onPaperEmpty = JNIEnv.GetMethodID (class_ref, "onPaperEmpty", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPaperEmpty);
		}

		static Delegate cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetOnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		static void n_OnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterConnected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		public unsafe void OnPrinterConnected (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			if (id_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		static Delegate cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern for the connecting event, which has one companion argument.
		/// </summary>
		static Delegate GetOnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		static void n_OnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterConnecting (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		public unsafe void OnPrinterConnecting (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			if (id_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrinterConnecting", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		/// <summary>
		/// The trailing Z in the name follows the JNI code for the extra boolean parameter.
		/// </summary>
		static Delegate cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z;
#pragma warning disable 0169
		static Delegate GetOnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ZHandler ()
		{
			if (cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z == null)
				cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z);
			return cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so it needs no wrapping, unlike the companion
		/// reference.
		/// </summary>
		static void n_OnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterDisconnected (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z;
		public unsafe void OnPrinterDisconnected (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0, bool p1)
		{
			// In "(L...CLPrinterCompanion;Z)V", the object type comes first and Z stands for the
			// Java boolean, so the argument order below must match it.
			if (id_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z == IntPtr.Zero)
				id_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z = JNIEnv.GetMethodID (class_ref, "onPrinterDisconnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Z)V");
			// Two slots, filled in Java parameter order: the companion handle at index 0 and the
			// boolean at index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z, __args);
		}

		static Delegate cb_onPrintingFailed;
#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern for the printing-failed event.
		/// </summary>
		static Delegate GetOnPrintingFailedHandler ()
		{
			if (cb_onPrintingFailed == null)
				cb_onPrintingFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrintingFailed);
			return cb_onPrintingFailed;
		}

		static void n_OnPrintingFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onPrintingFailed;
		public void OnPrintingFailed ()
		{
			if (id_onPrintingFailed == IntPtr.Zero)
				id_onPrintingFailed = JNIEnv.GetMethodID (class_ref, "onPrintingFailed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPrintingFailed);
		}

		static Delegate cb_onPrintingFinished;
#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern for the printing-finished event.
		/// </summary>
		static Delegate GetOnPrintingFinishedHandler ()
		{
			if (cb_onPrintingFinished == null)
				cb_onPrintingFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrintingFinished);
			return cb_onPrintingFinished;
		}

		static void n_OnPrintingFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingFinished ();
		}
#pragma warning restore 0169

		IntPtr id_onPrintingFinished;
		public void OnPrintingFinished ()
		{
			if (id_onPrintingFinished == IntPtr.Zero)
				id_onPrintingFinished = JNIEnv.GetMethodID (class_ref, "onPrintingFinished", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPrintingFinished);
		}

		static Delegate cb_onPrintingOnProgress;
#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern for the printing-progress event. The Java method takes no
		/// progress value, so only the event itself is reported.
		/// </summary>
		static Delegate GetOnPrintingOnProgressHandler ()
		{
			if (cb_onPrintingOnProgress == null)
				cb_onPrintingOnProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrintingOnProgress);
			return cb_onPrintingOnProgress;
		}

		static void n_OnPrintingOnProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingOnProgress ();
		}
#pragma warning restore 0169

		IntPtr id_onPrintingOnProgress;
		public void OnPrintingOnProgress ()
		{
			if (id_onPrintingOnProgress == IntPtr.Zero)
				id_onPrintingOnProgress = JNIEnv.GetMethodID (class_ref, "onPrintingOnProgress", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPrintingOnProgress);
		}

		static Delegate cb_onConnectionError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnConnectionError_Ljava_lang_String_Handler ()
		{
			if (cb_onConnectionError_Ljava_lang_String_ == null)
				cb_onConnectionError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionError_Ljava_lang_String_);
			return cb_onConnectionError_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument arrives as a java.lang.String reference and must be converted before
		/// managed code can use it.
		/// </summary>
		static void n_OnConnectionError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The JNI reference stays owned by the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConnectionError_Ljava_lang_String_;
		/// <summary>
		/// Unlike object arguments, a managed string has no Java handle, so a Java string has to be
		/// created for the call and then released.
		/// </summary>
		public unsafe void OnConnectionError (string p0)
		{
			if (id_onConnectionError_Ljava_lang_String_ == IntPtr.Zero)
				id_onConnectionError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onConnectionError", "(Ljava/lang/String;)V");
			// NewString creates a new Java string and returns a local reference to it, which this
			// method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConnectionError_Ljava_lang_String_, __args);
			// Deleted only after the call returns, since the Java side reads the string during the
			// call. Freeing it keeps repeated calls from piling up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
