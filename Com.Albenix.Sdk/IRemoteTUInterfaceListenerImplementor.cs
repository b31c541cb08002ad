/*
 * Bridges the Java callbacks onReceiveStatus and onReceiveVerifyServerResponse to two separate
 * .NET delegate fields. Each integer is wrapped in ReceiveStatusEventArgs or
 * RemoteTUReceiveVerifyServerResponse and passed along with the sender given to the constructor.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Android.Views;
using System.Runtime.CompilerServices;

namespace Com.Albenix.Sdk
{
	[Register ("mono/com/albenix/sdk/RemoteTUInterfaceListenerImplementor")]
	sealed unsafe class IRemoteTUInterfaceListenerImplementor : Java.Lang.Object, IRemoteTUInterfaceListener
	{		

		object sender;

		public IRemoteTUInterfaceListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/RemoteTUInterfaceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<ReceiveStatusEventArgs> OnReceiveStatusHandler;

		public void OnReceiveStatus (int p0)
		{
			// The local copy keeps the null check and the call on the same delegate, even if
			// another thread unsubscribes in between.
			var __h = OnReceiveStatusHandler;
			if (__h != null)
				__h (sender, new ReceiveStatusEventArgs (p0));
		}

		public EventHandler<RemoteTUReceiveVerifyServerResponse> OnReceiveVerifyServerResponseHandler;

		public void OnReceiveVerifyServerResponse (int p0)
		{
			var __h = OnReceiveVerifyServerResponseHandler;
			if (__h != null)
				__h (sender, new RemoteTUReceiveVerifyServerResponse (p0));
		}
		internal static bool __IsEmpty (IRemoteTUInterfaceListenerImplementor value)
		{
			// Reports empty only when neither delegate has a subscriber.
			return value.OnReceiveStatusHandler == null && value.OnReceiveVerifyServerResponseHandler == null;
		}
	}
}
