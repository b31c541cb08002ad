/*
 * Lets managed code listen for reversal results from Java. The Implementor is a Java-visible
 * object: when Java calls OnReceiveReversalResult, it wraps the string map in
 * ReversalInterfaceEventArgs and raises Handler with the sender given at construction.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	partial interface IReversalInterfaceListener
	{
	}

	public class ReversalInterfaceEventArgs : EventArgs
	{
		public IDictionary<string, string> P0 { get; private set; }

		public ReversalInterfaceEventArgs (IDictionary<string, string> p0)
		{
			this.P0 = p0;
		}
	}

	[Register ("mono/com/albenix/sdk/ReversalInterfaceListenerImplementor")]
	internal sealed class IReversalInterfaceListenerImplementor : Java.Lang.Object, IReversalInterfaceListener
	{
		object sender;

		public EventHandler<ReversalInterfaceEventArgs> Handler;

		public IReversalInterfaceListenerImplementor (object sender)
				: base (
					Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/ReversalInterfaceListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnReceiveReversalResult (IDictionary<string, string> p0)
		{
			// Handler is copied first, so a handler removed on another thread after the null check
			// is still called rather than failing. With no handler attached, the result is
			// dropped.
			EventHandler<ReversalInterfaceEventArgs> handler = this.Handler;
			if (handler != null)
				handler (this.sender, new ReversalInterfaceEventArgs (p0));
		}

		internal static bool __IsEmpty (IReversalInterfaceListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
