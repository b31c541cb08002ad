/*
 * Binds four no-argument Java callbacks of the nested device listener to C#. Each callback has
 * three parts: a delegate getter, an n_ entry point that Java invokes, and a virtual method that
 * calls the Java method. They share the listener's static delegate and method ID fields, each
 * filled on first use.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Companion.Hybrid {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler']"
	public partial class CLBBReaderHandler
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.hybrid']/class[@name='CLBBReaderHandler.CLBBDeviceListener']"
		public partial class CLBBDeviceListener
		{
#pragma warning disable 0169
			/// <summary>
			/// Creates the wrapper for n_OnSessionInitialized only once; later requests return the
			/// stored delegate.
			/// </summary>
			static Delegate GetOnSessionInitializedHandler ()
			{
				if (cb_onSessionInitialized == null)
					cb_onSessionInitialized = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSessionInitialized);
				return cb_onSessionInitialized;
			}

			/// <summary>
			/// The Java receiver is mapped to its managed listener without taking ownership of the
			/// reference, and the virtual is called so a C# override handles the event.
			/// </summary>
			static void n_OnSessionInitialized (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSessionInitialized ();
			}
#pragma warning restore 0169

			[Register ("onSessionInitialized", "()V", "GetOnSessionInitializedHandler")]
			public virtual void OnSessionInitialized ()
			{
				// The method ID is looked up on first use and then reused.
				if (id_onSessionInitialized == IntPtr.Zero)
					id_onSessionInitialized = JNIEnv.GetMethodID (class_ref, "onSessionInitialized", "()V");
				try {

					// For the exact type this is a plain virtual Java call. For a subclass it is a
					// nonvirtual call on ThresholdClass, so a base call from an override runs the
					// Java code instead of re-entering managed code.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onSessionInitialized);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSessionInitialized", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Same lazy pattern for the USB-connected callback.
			/// </summary>
			static Delegate GetOnUsbConnectedHandler ()
			{
				if (cb_onUsbConnected == null)
					cb_onUsbConnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUsbConnected);
				return cb_onUsbConnected;
			}

			/// <summary>
			/// Delivers onUsbConnected from Java to the virtual OnUsbConnected of the managed
			/// listener.
			/// </summary>
			static void n_OnUsbConnected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnUsbConnected ();
			}

			[Register ("onUsbConnected", "()V", "GetOnUsbConnectedHandler")]
			public virtual void OnUsbConnected ()
			{
				if (id_onUsbConnected == IntPtr.Zero)
					id_onUsbConnected = JNIEnv.GetMethodID (class_ref, "onUsbConnected", "()V");
				try {

					// A subclass takes the nonvirtual branch, which looks up its method ID on
					// every call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onUsbConnected);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUsbConnected", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onUsbDisconnected, built once from n_OnUsbDisconnected.
			/// </summary>
			static Delegate GetOnUsbDisconnectedHandler ()
			{
				if (cb_onUsbDisconnected == null)
					cb_onUsbDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUsbDisconnected);
				return cb_onUsbDisconnected;
			}

			/// <summary>
			/// Borrows the receiver reference with DoNotTransfer before calling the virtual.
			/// </summary>
			static void n_OnUsbDisconnected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnUsbDisconnected ();
			}

			[Register ("onUsbDisconnected", "()V", "GetOnUsbDisconnectedHandler")]
			public virtual void OnUsbDisconnected ()
			{
				// Cached method ID, shared by every listener instance.
				if (id_onUsbDisconnected == IntPtr.Zero)
					id_onUsbDisconnected = JNIEnv.GetMethodID (class_ref, "onUsbDisconnected", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onUsbDisconnected);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUsbDisconnected", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onWaitingReprintOrPrintNext, built once and reused.
			/// </summary>
			static Delegate GetOnWaitingReprintOrPrintNextHandler ()
			{
				if (cb_onWaitingReprintOrPrintNext == null)
					cb_onWaitingReprintOrPrintNext = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWaitingReprintOrPrintNext);
				return cb_onWaitingReprintOrPrintNext;
			}

			/// <summary>
			/// Routes the Java callback to the virtual method so a C# override receives it.
			/// </summary>
			static void n_OnWaitingReprintOrPrintNext (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Hybrid.CLBBReaderHandler.CLBBDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnWaitingReprintOrPrintNext ();
			}

			[Register ("onWaitingReprintOrPrintNext", "()V", "GetOnWaitingReprintOrPrintNextHandler")]
			public virtual void OnWaitingReprintOrPrintNext ()
			{
				if (id_onWaitingReprintOrPrintNext == IntPtr.Zero)
					id_onWaitingReprintOrPrintNext = JNIEnv.GetMethodID (class_ref, "onWaitingReprintOrPrintNext", "()V");
				try {

					// Chooses virtual or nonvirtual dispatch in the same way as the other three
					// callbacks.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onWaitingReprintOrPrintNext);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWaitingReprintOrPrintNext", "()V"));
				} finally {
				}
			}
		}
	}
}
