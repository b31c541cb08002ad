/*
 * Connects managed code to the Java signature-result listener. The Invoker wraps an existing Java
 * implementation: managed calls go to Java through a cached method ID, and Java calls come back
 * through the static n_ callback. The Implementor is a Java-visible object whose callback raises a
 * managed event with the sender fixed at construction. In every path the result is a
 * string-to-string map that is converted to or from a Java HashMap.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	partial interface ISendSignatureInterfaceListener
	{
	}

	[Register ("com/albenix/sdk/sendSignatureInterfaceListener", DoNotGenerateAcw = true)]
	internal class ISendSignatureInterfaceListenerInvoker : Java.Lang.Object, ISendSignatureInterfaceListener
	{
		/// <summary>
		/// This is looked up once per process when the type is initialised, and Validate checks
		/// each wrapped handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/sendSignatureInterfaceListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ISendSignatureInterfaceListenerInvoker); }
		}

		public static ISendSignatureInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISendSignatureInterfaceListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate is called from the base-constructor argument list, so a handle that is not
			// an instance of the listener throws InvalidCastException before the wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.sendSignatureInterfaceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISendSignatureInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
		{
			// The local class reference would expire with the current JNI frame, so a global copy
			// is kept for method lookups and the local one is freed. Dispose deletes the global
			// copy and zeroes the field.
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onReceiveSendSignatureResult_Ljava_util_HashMap_;

		static Delegate GetOnReceiveSendSignatureResult_Ljava_util_HashMap_Handler ()
		{
			// The delegate is created lazily and stored statically, so every instance reuses a
			// single wrapper.
			if (cb_onReceiveSendSignatureResult_Ljava_util_HashMap_ == null)
				cb_onReceiveSendSignatureResult_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveSendSignatureResult_Ljava_util_HashMap_);
			return cb_onReceiveSendSignatureResult_Ljava_util_HashMap_;
		}

		static void n_OnReceiveSendSignatureResult_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISendSignatureInterfaceListener __this = Java.Lang.Object.GetObject<ISendSignatureInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java HashMap is exposed as a managed dictionary without taking ownership of its
			// reference.
			IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveSendSignatureResult (p0);
		}

		IntPtr id_onReceiveSendSignatureResult_Ljava_util_HashMap_;

		public unsafe void OnReceiveSendSignatureResult (IDictionary<string, string> p0)
		{
			// The lookup happens only while the cached ID is zero, so each instance resolves the
			// method once.
			if (id_onReceiveSendSignatureResult_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveSendSignatureResult_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveSendSignatureResult", "(Ljava/util/HashMap;)V");
			// A fresh local reference holds the copied map and is deleted right after the Java
			// call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_onReceiveSendSignatureResult_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	public class SendSignatureInterfaceEventArgs : EventArgs
	{
		public IDictionary<string, string> P0 { get; private set; }

		public SendSignatureInterfaceEventArgs (IDictionary<string, string> p0)
		{
			this.P0 = p0;
		}
	}

	[Register ("mono/com/albenix/sdk/sendSignatureInterfaceListenerImplementor")]
	internal sealed class ISendSignatureInterfaceListenerImplementor : Java.Lang.Object, ISendSignatureInterfaceListener
	{
		object sender;

		public EventHandler<SendSignatureInterfaceEventArgs> Handler;

		public ISendSignatureInterfaceListenerImplementor (object sender)
				: base (
					Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/sendSignatureInterfaceListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnReceiveSendSignatureResult (IDictionary<string, string> p0)
		{
			// A local copy of Handler protects the null check from a concurrent unsubscribe
			// between check and call.
			EventHandler<SendSignatureInterfaceEventArgs> handler = this.Handler;
			if (handler != null)
				handler (this.sender, new SendSignatureInterfaceEventArgs (p0));
		}

		/// <summary>
		/// Reports whether no handler is attached; passing null throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (ISendSignatureInterfaceListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
