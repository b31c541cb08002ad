/*
 * Maps the two Java callbacks of the user-setting listener onto two independent C# delegates. A
 * successful result delivers an IDictionary<string, string> in ReceiveUserSettingsEventArgs, and
 * an error delivers an int and a string in ReceiveUserSettingsErrorEventArgs. Both are raised with
 * the sender supplied when the Java peer was created, and a null delegate means that callback is
 * dropped.
 */
using System;

namespace Com.Albenix.Sdk {
	public class ReceiveUserSettingsEventArgs : global::System.EventArgs {
		private global::System.Collections.Generic.IDictionary<string, string> p0;

		public ReceiveUserSettingsEventArgs (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			this.p0 = p0;
		}
		public global::System.Collections.Generic.IDictionary<string, string> P0 {
			get { return p0; }
		}
	}


	public class ReceiveUserSettingsErrorEventArgs : global::System.EventArgs {
		private int p0;
		private string p1;

		/// <summary>
		/// P0 and P1 keep the callback's argument order, so OnReceiveUserSettingsError(5, "x")
		/// yields P0 = 5 and P1 = "x".
		/// </summary>
		public ReceiveUserSettingsErrorEventArgs (int p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public int P0 {
			get { return p0; }
		}
		public string P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/albenix/sdk/GetUserSettingListenerImplementor")]
	internal sealed class IGetUserSettingListenerImplementor : global::Java.Lang.Object, global::Com.Albenix.Sdk.IGetUserSettingListener {

		object sender;

		public IGetUserSettingListenerImplementor (object sender) :
			base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/GetUserSettingListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<ReceiveUserSettingsEventArgs> OnReceiveUserSettingsHandler;
		public void OnReceiveUserSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Reading the field once means the null check and the call use the same delegate even
			// if it is replaced concurrently.
			EventHandler<ReceiveUserSettingsEventArgs> handler = OnReceiveUserSettingsHandler;
			if (handler != null)
				handler (this.sender, new ReceiveUserSettingsEventArgs (p0));
		}

		public EventHandler<ReceiveUserSettingsErrorEventArgs> OnReceiveUserSettingsErrorHandler;
		public void OnReceiveUserSettingsError (int p0, string p1)
		{
			EventHandler<ReceiveUserSettingsErrorEventArgs> handler = OnReceiveUserSettingsErrorHandler;
			if (handler != null)
				handler (this.sender, new ReceiveUserSettingsErrorEventArgs (p0, p1));
		}

		/// <summary>
		/// Counts as empty only when both delegates are null; one attached delegate is enough to
		/// make it non-empty.
		/// </summary>
		internal static bool __IsEmpty (IGetUserSettingListenerImplementor value)
		{
			return value.OnReceiveUserSettingsHandler == null && value.OnReceiveUserSettingsErrorHandler == null;
		}
	}
}
