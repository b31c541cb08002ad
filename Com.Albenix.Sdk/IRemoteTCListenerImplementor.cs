/*
 * Bridges the two Java RemoteTCListener callbacks to two independent .NET delegate fields. Each
 * callback wraps its arguments in its own EventArgs type and invokes its delegate with the sender
 * captured at construction; it does nothing if that delegate is null.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Android.Views;
using System.Runtime.CompilerServices;

namespace Com.Albenix.Sdk
{
	[Register ("mono/com/albenix/sdk/RemoteTCListenerImplementor")]
	sealed unsafe class IRemoteTCListenerImplementor : Java.Lang.Object, IRemoteTCListener
	{		

		object sender;

		public IRemoteTCListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/RemoteTCListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the two-step Java construction begun in the base call. The sender is
			// stored afterwards and is passed unchanged to both handlers.
			JNIEnv.FinishCreateInstance (((Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<ReceiveTerminalStatusEventArgs> OnReceiveTerminalStatusHandler;

		public void OnReceiveTerminalStatus (int p0, RemoteTCListenerUPDATE_TYPE p1, string p2, string p3, bool p4)
		{
			var __h = OnReceiveTerminalStatusHandler;
			if (__h != null)
				__h (sender, new ReceiveTerminalStatusEventArgs (p0, p1, p2, p3, p4));
		}

		public EventHandler<ReceiveVerifyServerResponseEventArgs> OnReceiveVerifyServerResponseHandler;

		public void OnReceiveVerifyServerResponse (int p0)
		{
			var __h = OnReceiveVerifyServerResponseHandler;
			if (__h != null)
				__h (sender, new ReceiveVerifyServerResponseEventArgs (p0));
		}
		internal static bool __IsEmpty (IRemoteTCListenerImplementor value)
		{
			// True only when both handlers are null; a single remaining subscriber keeps it false.
			return value.OnReceiveTerminalStatusHandler == null && value.OnReceiveVerifyServerResponseHandler == null;
		}
	}
}
