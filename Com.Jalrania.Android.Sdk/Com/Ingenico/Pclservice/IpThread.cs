/*
 * Binds a Java Thread subclass, constructed from a BluetoothService, so managed code can create it
 * and call cancel and write, and so managed subclasses can override those methods via the n_ entry
 * points that Java calls. The Java class is found lazily and cached in java_class_handle. Each
 * method makes a normal virtual call when the object is exactly IpThread, and otherwise makes a
 * nonvirtual call to this class's Java implementation.
 */
using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice {

	/// <java-name>
	/// com/ingenico/pclservice/IpThread
	/// </java-name>
	[global::Android.Runtime.Register ("com/ingenico/pclservice/IpThread", DoNotGenerateAcw=true)]
	public class IpThread : global::Java.Lang.Thread {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument looks the class up on first use and caches it in
		/// java_class_handle; new hides Thread's own members of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ingenico/pclservice/IpThread", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IpThread); }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one; transfer says who owns the
		/// reference.
		/// </summary>
		protected IpThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_ingenico_pclservice_BluetoothService_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='IpThread']/constructor[@name='IpThread' and count(parameter)=1 and parameter[1][@type='com.ingenico.pclservice.BluetoothService']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/ingenico/pclservice/BluetoothService;)V", "")]
		public unsafe IpThread (global::Com.Ingenico.Pclservice.BluetoothService bluetoothService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java handle is already set, so no second Java object is
			// created for this managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bluetoothService);
				// For a managed subclass the Java instance is created from the managed type, so
				// the subclass's Java peer is built with the same constructor signature, and the
				// normal path is skipped.
				if (GetType () != typeof (IpThread)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/ingenico/pclservice/BluetoothService;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/ingenico/pclservice/BluetoothService;)V", __args);
					return;
				}

				// Exact-type path: caches the constructor ID and creates the Java instance from
				// this class, taking ownership of the returned local reference.
				if (id_ctor_Lcom_ingenico_pclservice_BluetoothService_ == IntPtr.Zero)
					id_ctor_Lcom_ingenico_pclservice_BluetoothService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ingenico/pclservice/BluetoothService;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_ingenico_pclservice_BluetoothService_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_ingenico_pclservice_BluetoothService_, __args);
			} finally {
			}
		}

		static Delegate cb_cancel;
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Java-to-managed entry point for cancel, so an overriding managed subclass receives the
		/// call.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ingenico.Pclservice.IpThread __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.IpThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}

		static IntPtr id_cancel;
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");

			// When the object is exactly IpThread a virtual call is used; in a subclass a
			// nonvirtual call goes straight to the Java cancel, so a managed override calling
			// base.Cancel does not loop back into itself. That branch looks up the method ID on
			// every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
		}

		static Delegate cb_write_arrayBI;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBIHandler ()
		{
			if (cb_write_arrayBI == null)
				cb_write_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Write_arrayBI);
			return cb_write_arrayBI;
		}

		/// <summary>
		/// Copies the Java array in, calls Write, and copies any changes back to the Java array
		/// unless it was null.
		/// </summary>
		static void n_Write_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes, int len)
		{
			global::Com.Ingenico.Pclservice.IpThread __this = global::Java.Lang.Object.GetObject<global::Com.Ingenico.Pclservice.IpThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bytes = (byte[]) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (bytes, len);
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
		}
#pragma warning restore 0169

		static IntPtr id_write_arrayBI;
		[global::Android.Runtime.Register ("write", "([BI)V", "GetWrite_arrayBIHandler")]
		public virtual unsafe void Write (byte[] bytes, int len)
		{
			if (id_write_arrayBI == IntPtr.Zero)
				id_write_arrayBI = JNIEnv.GetMethodID (class_ref, "write", "([BI)V");
			// The Java copy made here is copied back into bytes in the finally block, even when
			// the call throws, and its local reference is deleted there.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_bytes);
				__args [1] = new JValue (len);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_arrayBI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([BI)V"), __args);
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

	}
}
