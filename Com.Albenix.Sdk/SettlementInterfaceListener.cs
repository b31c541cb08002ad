/*
 * Turns the listener's two Java callbacks into .NET event handlers. The implementor is a Java-side
 * object created in two steps, StartCreateInstance and then FinishCreateInstance. When Java calls
 * one of its methods, it wraps the argument in an EventArgs object and invokes the matching
 * handler field with the stored sender. __IsEmpty reports when neither handler field is set.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Albenix.Sdk
{
	public class SettlementReceiveFailedVerifyFgsPin: EventArgs
	{
		public SettlementReceiveFailedVerifyFgsPin (int p0)
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}

		int p0;
	}
	
    public class ReceiveSettlementResponseEventArgs: EventArgs
	{
		public ReceiveSettlementResponseEventArgs (IDictionary<string, string> p0)
		{
			this.p0 = p0;
		}

		public IDictionary<string, string> P0 {
			get { return p0; }
		}

		IDictionary<string, string> p0;
	}
	[global::Android.Runtime.Register ("mono/com/albenix/sdk/SettlementInterfaceListenerImplementor")]
	internal sealed class ISettlementInterfaceListenerImplementor : global::Java.Lang.Object, global::Com.Albenix.Sdk.ISettlementInterfaceListener {
	
		object sender;
	
		public ISettlementInterfaceListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/SettlementInterfaceListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			// Has to run after the base constructor has bound the handle that StartCreateInstance
			// returned.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnReceiveFailedVerifyFgsPin (int p0)
		{
			// The handler is copied to a local so that an unsubscribe between the null check and
			// the call can't cause a null invoke; a callback with no handler is dropped.
			var __h = OnReceiveFailedVerifyFgsPinHandler;
			if (__h != null)
				__h (sender, new SettlementReceiveFailedVerifyFgsPin (p0));
		}
		
		public System.EventHandler<SettlementReceiveFailedVerifyFgsPin> OnReceiveFailedVerifyFgsPinHandler;

		public void OnReceiveSettlementResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnReceiveSettlementResponseHandler;
			if (__h != null)
				__h (sender, new ReceiveSettlementResponseEventArgs (p0));
		}
		
		public System.EventHandler<ReceiveSettlementResponseEventArgs> OnReceiveSettlementResponseHandler;

		/// <summary>
		/// True only when both handler fields are null; value itself must not be null.
		/// </summary>
		internal static bool __IsEmpty (ISettlementInterfaceListenerImplementor value)
		{
			return value.OnReceiveFailedVerifyFgsPinHandler == null && value.OnReceiveSettlementResponseHandler == null;
		}
	}
}
