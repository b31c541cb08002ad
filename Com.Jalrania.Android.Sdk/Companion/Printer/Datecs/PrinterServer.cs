/*
 * Exposes a Java runnable printer-server class to managed code, relaying each call across JNI to
 * the Java object behind this wrapper. The two constructors create that Java object with a
 * listener and an optional port, and store its handle. Close and Run look up and cache their Java
 * method IDs on first use, then call into Java. GetCloseHandler and GetRunHandler supply the
 * delegates through which Java calls reach the managed Close and Run, including any overrides.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Jalrania.Android.Sdk.Companion.Printer.Datecs {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='PrinterServer']"
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/companion/printer/datecs/PrinterServer", DoNotGenerateAcw=true)]
	public class PrinterServer : Java.Lang.Object, IRunnable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='PrinterServer']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// The method ID is looked up once and kept in a static field, so later calls skip the
			// JNI lookup.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");

			// When the runtime type is exactly this class, a normal virtual call is enough. For a
			// managed subclass, a nonvirtual call runs the Java implementation declared on this
			// class. This way, a managed override that calls base.Close() does not dispatch back
			// into itself.
			if (((object) this).GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_close);
			} else {
				// This branch looks up the method ID on every call and does not use the cached
				// id_close.
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			}
		}
		
		/// <summary>
		/// This field backs class_ref: FindClass fills it on the first lookup and reuses it after
		/// that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrania/android/sdk/companion/printer/datecs/PrinterServer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark the boundary that Close and Run test
		/// against, to choose between virtual and nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterServer); }
		}

		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// The Register attributes name this method, and it is used when Java needs to call Close
		/// on a managed subclass. It builds the wrapping delegate once and returns the same
		/// instance after that.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the caller. The call
			// returns the managed peer, whose Close may be an override.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.PrinterServer __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.PrinterServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		static Delegate cb_run;
#pragma warning disable 0169
		/// <summary>
		/// This mirrors GetCloseHandler, but for Run, which this class implements as part of
		/// IRunnable.
		/// </summary>
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// If a thread started with this object calls run on the Java side, the call arrives here
		/// and is forwarded to the managed Run.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.PrinterServer __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.PrinterServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='PrinterServer']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");

			if (((object) this).GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_run);
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}
		}
		
		/// <summary>
		/// This constructor wraps a Java reference that already exists, with transfer saying who
		/// owns it, and creates no new Java object.
		/// </summary>
		protected PrinterServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static IntPtr id_ctor_Lcom_jalrania_android_sdk_companion_printer_datecs_PrinterServerListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='PrinterServer']/constructor[@name='PrinterServer' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.datecs.PrinterServerListener']]"
		[Register (".ctor", "(Lcom/jalrania/android/sdk/companion/printer/datecs/PrinterServerListener;)V", "")]
		public unsafe PrinterServer (global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.IPrinterServerListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists for this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			
			// The constructor arguments sit in stack memory for the JNI call, and a null listener
			// is passed as a null Java reference.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (listener);
			// A managed subclass creates its Java object from its own runtime type and this
			// signature, so the Java-side type matches the subclass.
			if (((object) this).GetType () != typeof (PrinterServer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/jalrania/android/sdk/companion/printer/datecs/PrinterServerListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrania/android/sdk/companion/printer/datecs/PrinterServerListener;)V", __args);
				return;
			}
			
			// For the exact type, the constructor ID is looked up once and cached, just as the
			// method IDs are.
			if (id_ctor_Lcom_jalrania_android_sdk_companion_printer_datecs_PrinterServerListener_ == IntPtr.Zero)
				id_ctor_Lcom_jalrania_android_sdk_companion_printer_datecs_PrinterServerListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrania/android/sdk/companion/printer/datecs/PrinterServerListener;)V");
			// TransferLocalRef hands the local reference to this object, which takes over its
			// lifetime.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrania_android_sdk_companion_printer_datecs_PrinterServerListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Creation takes two steps: StartCreateInstance allocates the object and sets the
			// handle first, then FinishCreateInstance runs the Java constructor with the same
			// arguments.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrania_android_sdk_companion_printer_datecs_PrinterServerListener_, __args);
		}
		
		static IntPtr id_ctor_ILcom_jalrania_android_sdk_companion_printer_datecs_PrinterServerListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.datecs']/class[@name='PrinterServer']/constructor[@name='PrinterServer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.jalrania.android.sdk.companion.printer.datecs.PrinterServerListener']]"
		[Register (".ctor", "(ILcom/jalrania/android/sdk/companion/printer/datecs/PrinterServerListener;)V", "")]
		public unsafe PrinterServer (int port, global::Com.Jalrania.Android.Sdk.Companion.Printer.Datecs.IPrinterServerListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			// Argument order follows the JNI signature: the int port comes first, then the
			// listener.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (port);
			__args [1] = new global::Android.Runtime.JValue (listener);
			// This follows the same subclass and exact-type split as the single-argument
			// constructor, but with the two-argument signature.
			if (((object) this).GetType () != typeof (PrinterServer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(ILcom/jalrania/android/sdk/companion/printer/datecs/PrinterServerListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ILcom/jalrania/android/sdk/companion/printer/datecs/PrinterServerListener;)V", __args);
				return;
			}
			
			if (id_ctor_ILcom_jalrania_android_sdk_companion_printer_datecs_PrinterServerListener_ == IntPtr.Zero)
				id_ctor_ILcom_jalrania_android_sdk_companion_printer_datecs_PrinterServerListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILcom/jalrania/android/sdk/companion/printer/datecs/PrinterServerListener;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ILcom_jalrania_android_sdk_companion_printer_datecs_PrinterServerListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILcom_jalrania_android_sdk_companion_printer_datecs_PrinterServerListener_, __args);
		}
	}
}
