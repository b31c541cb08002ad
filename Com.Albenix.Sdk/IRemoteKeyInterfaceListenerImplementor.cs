/*
 * Turns Java onReceiveStatus callbacks into a .NET event. The constructor creates and binds the
 * matching Java peer object, and each callback invokes Handler with the stored sender and the
 * status integer wrapped in RemoteKeyInterfaceEventArgs.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Android.Views;
using System.Runtime.CompilerServices;

namespace Com.Albenix.Sdk
{
	[Register ("mono/com/albenix/sdk/RemoteKeyInterfaceListenerImplementor")]
	sealed unsafe class IRemoteKeyInterfaceListenerImplementor : Java.Lang.Object, IRemoteKeyInterfaceListener
	{		

		object sender;

		public IRemoteKeyInterfaceListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/RemoteKeyInterfaceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<RemoteKeyInterfaceEventArgs> Handler;

		public void OnReceiveStatus (int p0)
		{
			// The delegate is copied to a local so that a concurrent unsubscribe cannot null it
			// between the check and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new RemoteKeyInterfaceEventArgs (p0));
		}
		internal static bool __IsEmpty (IRemoteKeyInterfaceListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
