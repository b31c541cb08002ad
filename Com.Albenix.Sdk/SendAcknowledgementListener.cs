/*
 * Bridges the Java acknowledgement-result listener in both directions. The Invoker wraps a Java
 * object that implements the listener and forwards managed calls to it over JNI. Its static n_
 * callback turns calls arriving from Java into managed calls on whatever object the Java handle
 * maps to. The Implementor goes the other way: it gives Java an object whose callback raises a
 * managed event. In every path the result is a string-to-string map, copied to or from a Java
 * HashMap.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	partial interface ISendAcknowledgementListener
	{
	}

	[Register ("com/albenix/sdk/SendAcknowledgementListener", DoNotGenerateAcw = true)]
	internal class ISendAcknowledgementListenerInvoker : Java.Lang.Object, ISendAcknowledgementListener
	{
		/// <summary>
		/// This is resolved once, when the type is first used, and Validate checks every wrapped
		/// handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/albenix/sdk/SendAcknowledgementListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ISendAcknowledgementListenerInvoker); }
		}

		public static ISendAcknowledgementListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISendAcknowledgementListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base-constructor arguments, so a handle of the wrong Java
			// type throws InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.albenix.sdk.SendAcknowledgementListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISendAcknowledgementListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
		{
			// The object's class comes back as a local reference, which is valid only during the
			// current JNI frame. It is promoted to a global reference and the local one is
			// released; Dispose frees the global one.
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onReceiveSendAcknowledgementResult_Ljava_util_HashMap_;

		static Delegate GetOnReceiveSendAcknowledgementResult_Ljava_util_HashMap_Handler ()
		{
			// The native-callback delegate is built on first request and then shared by all
			// instances, since the field is static.
			if (cb_onReceiveSendAcknowledgementResult_Ljava_util_HashMap_ == null)
				cb_onReceiveSendAcknowledgementResult_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveSendAcknowledgementResult_Ljava_util_HashMap_);
			return cb_onReceiveSendAcknowledgementResult_Ljava_util_HashMap_;
		}

		static void n_OnReceiveSendAcknowledgementResult_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of both incoming Java references with the caller, so
			// neither is released here.
			ISendAcknowledgementListener __this = Java.Lang.Object.GetObject<ISendAcknowledgementListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveSendAcknowledgementResult (p0);
		}

		IntPtr id_onReceiveSendAcknowledgementResult_Ljava_util_HashMap_;

		public unsafe void OnReceiveSendAcknowledgementResult (IDictionary<string, string> p0)
		{
			// The method ID is looked up by name and JNI signature on the first call and then
			// cached in this instance.
			if (id_onReceiveSendAcknowledgementResult_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onReceiveSendAcknowledgementResult_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onReceiveSendAcknowledgementResult", "(Ljava/util/HashMap;)V");
			// The map is copied into a new Java local reference, which is deleted once
			// CallVoidMethod returns.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_onReceiveSendAcknowledgementResult_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	public class SendAcknowledgementEventArgs : EventArgs
	{
		public IDictionary<string, string> P0 { get; private set; }

		public SendAcknowledgementEventArgs (IDictionary<string, string> p0)
		{
			this.P0 = p0;
		}
	}

	[Register ("mono/com/albenix/sdk/SendAcknowledgementListenerImplementor")]
	internal sealed class ISendAcknowledgementListenerImplementor : Java.Lang.Object, ISendAcknowledgementListener
	{
		object sender;

		public EventHandler<SendAcknowledgementEventArgs> Handler;

		/// <summary>
		/// StartCreateInstance allocates the Java peer with its no-argument constructor signature,
		/// and TransferLocalRef hands that local reference to the base object. FinishCreateInstance
		/// then runs the Java constructor.
		/// </summary>
		public ISendAcknowledgementListenerImplementor (object sender)
				: base (
					Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/SendAcknowledgementListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnReceiveSendAcknowledgementResult (IDictionary<string, string> p0)
		{
			// Reading Handler once into a local keeps the null check and the invocation on the
			// same delegate.
			EventHandler<SendAcknowledgementEventArgs> handler = this.Handler;
			if (handler != null)
				handler (this.sender, new SendAcknowledgementEventArgs (p0));
		}

		/// <summary>
		/// Returns true when no handler is attached. A null argument throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (ISendAcknowledgementListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
