/*
 * Turns a Java listener callback into a C# event. The Java-registered peer receives
 * onReceiveErrorMsg as OnReceiveErrorMsg, wraps the int in GeoLocationInterfaceEventArgs and
 * raises Handler with the sender given at construction.
 */
using System;

namespace Com.Albenix.Sdk {
	public class GeoLocationInterfaceEventArgs : global::System.EventArgs {
		private int p0;

		public GeoLocationInterfaceEventArgs (int p0)
		{
			this.p0 = p0;
		}
		public int P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/albenix/sdk/GeoLocationInterfaceListenerImplementor")]
	internal sealed class IGeoLocationInterfaceListenerImplementor : global::Java.Lang.Object, global::Com.Albenix.Sdk.IGeoLocationInterfaceListener {

		object sender;

		/// <summary>
		/// The Java peer is created through its no-argument "()V" constructor before sender is
		/// stored, so handlers later receive sender rather than this peer.
		/// </summary>
		public IGeoLocationInterfaceListenerImplementor (object sender) :
			base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/GeoLocationInterfaceListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<GeoLocationInterfaceEventArgs> Handler;
		public void OnReceiveErrorMsg (int p0)
		{
			// Copying to a local first means a handler removed on another thread after the null
			// check cannot cause a NullReferenceException.
			EventHandler<GeoLocationInterfaceEventArgs> handler = Handler;
			if (handler != null)
				handler (this.sender, new GeoLocationInterfaceEventArgs (p0));
		}

		internal static bool __IsEmpty (IGeoLocationInterfaceListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
