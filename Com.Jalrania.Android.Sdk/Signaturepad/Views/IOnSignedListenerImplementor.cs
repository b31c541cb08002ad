using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Views {

	// Adapter that lets Java call back into .NET: each OnSignedListener callback raises the matching
	// handler of the SignaturePad events, with the pad as sender.
	[global::Android.Runtime.Register ("mono/com/jalrania/android/sdk/signaturepad/views/OnSignedListenerImplementor")]
	internal sealed partial class IOnSignedListenerImplementor : global::Java.Lang.Object, IOnSignedListener {

		object sender;

		public IOnSignedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/jalrania/android/sdk/signaturepad/views/OnSignedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler OnClearHandler;
#pragma warning restore 0649

		public void OnClear ()
		{
			var __h = OnClearHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler OnSignedHandler;
#pragma warning restore 0649

		public void OnSigned ()
		{
			var __h = OnSignedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler OnStartSigningHandler;
#pragma warning restore 0649

		public void OnStartSigning ()
		{
			var __h = OnStartSigningHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IOnSignedListenerImplementor value)
		{
			return value.OnClearHandler == null && value.OnSignedHandler == null && value.OnStartSigningHandler == null;
		}
	}
}
