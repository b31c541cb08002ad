/*
 * Turns the Java onReceivePinResult callback into a C# event. The peer wraps the bool result in
 * GetMerchantPinInterfaceEventArgs and raises Handler with the stored sender, and does nothing
 * when no handler is attached.
 */
using System;

namespace Com.Albenix.Sdk {
	public class GetMerchantPinInterfaceEventArgs : global::System.EventArgs {
		private bool p0;

		public GetMerchantPinInterfaceEventArgs (bool p0)
		{
			this.p0 = p0;
		}
		public bool P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/albenix/sdk/GetMerchantPinInterfaceListenerImplementor")]
	internal sealed class IGetMerchantPinInterfaceListenerImplementor : global::Java.Lang.Object, global::Com.Albenix.Sdk.IGetMerchantPinInterfaceListener {

		object sender;

		/// <summary>
		/// StartCreateInstance builds the Java object and hands over its local reference
		/// (TransferLocalRef), and FinishCreateInstance runs the "()V" constructor on that handle;
		/// sender is stored afterward and is what handlers receive, not this peer.
		/// </summary>
		public IGetMerchantPinInterfaceListenerImplementor (object sender) :
			base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/GetMerchantPinInterfaceListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<GetMerchantPinInterfaceEventArgs> Handler;
		public void OnReceivePinResult (bool p0)
		{
			EventHandler<GetMerchantPinInterfaceEventArgs> handler = Handler;
			if (handler != null)
				handler (this.sender, new GetMerchantPinInterfaceEventArgs (p0));
		}

		internal static bool __IsEmpty (IGetMerchantPinInterfaceListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
