/*
 * Turns the Java onReceiveFGSMessage callback into a C# event. The Java-registered peer receives
 * the string, wraps it unchanged in GetFGSInterfaceEventArgs and invokes Handler, passing the
 * sender supplied when the peer was created.
 */
using System;

namespace Com.Albenix.Sdk {
	public class GetFGSInterfaceEventArgs : global::System.EventArgs {
		private string p0;

		public GetFGSInterfaceEventArgs (string p0)
		{
			this.p0 = p0;
		}
		public string P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/albenix/sdk/GetFGSInterfaceListenerImplementor")]
	internal sealed class IGetFGSInterfaceListenerImplementor : global::Java.Lang.Object, global::Com.Albenix.Sdk.IGetFGSInterfaceListener {

		object sender;

		public IGetFGSInterfaceListenerImplementor (object sender) :
			base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/GetFGSInterfaceListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<GetFGSInterfaceEventArgs> Handler;
		public void OnReceiveFGSMessage (string p0)
		{
			// The local copy keeps the null check and the call on the same delegate even if
			// Handler changes in between.
			EventHandler<GetFGSInterfaceEventArgs> handler = Handler;
			if (handler != null)
				handler (this.sender, new GetFGSInterfaceEventArgs (p0));
		}

		/// <summary>
		/// True when no delegate is attached; value must not be null, since Handler is read from it
		/// directly.
		/// </summary>
		internal static bool __IsEmpty (IGetFGSInterfaceListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
