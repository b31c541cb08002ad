/*
 * Bridges callbacks from a Java listener object to .NET events. The constructor creates a Java
 * peer instance. When a listener method is called, it wraps its arguments in an event-args object
 * and raises the matching handler field, using the sender given to the constructor. Handlers are
 * public delegate fields that callers combine or remove directly, and a callback with no handler
 * attached is silently dropped. __IsEmpty lets a caller test whether any handler is still
 * attached.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Albenix.Sdk {

	[global::Android.Runtime.RegisterAttribute ("mono/com/albenix/sdk/MiuraInterfaceListenerImplementor")]
	internal sealed class IMiuraInterfaceListenerImplementor : global::Java.Lang.Object, global::Com.Albenix.Sdk.IMiuraInterfaceListener {

		/// <summary>
		/// Object passed as the sender to every handler this instance raises; set once in the
		/// constructor and never changed.
		/// </summary>
		object sender;

		public System.EventHandler<MiuraReceiveDeviceAddress> OnReceiveDeviceAddressHandler;
		public System.EventHandler<MiuraReceiveMagSwipeResponse> OnReceiveMagSwipeResponseHandler;
		public System.EventHandler<ReceiveMiuraStatusEventArgs> OnReceiveMiuraStatusHandler;
		public System.EventHandler<MiuraReceiveNameConnectedDevice> OnReceiveNameConnectedDeviceHandler;
		public System.EventHandler<MiuraReceivePinBlockResponse> OnReceivePinBlockResponseHandler;
		public System.EventHandler<MiuraReceiveRequestGoOnline> OnReceiveRequestGoOnlineHandler;
		public System.EventHandler<MiuraReceiveResponseReader> OnReceiveResponseReaderHandler;
		public System.EventHandler<ReceiveSWEventArgs> OnReceiveSWHandler;
		public System.EventHandler<MiuraReceiveSelectAIDs> OnReceiveSelectAIDsHandler;
		public System.EventHandler<ReceiveTRMResponseEventArgs> OnReceiveTRMResponseHandler;

		/// <summary>
		/// Creates the Java instance of the registered class through its no-argument constructor
		/// and takes ownership of the returned local reference. FinishCreateInstance completes that
		/// construction before sender is stored, so the Java object exists before any handler can
		/// run.
		/// </summary>
		public IMiuraInterfaceListenerImplementor (object sender) : base(JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/MiuraInterfaceListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnReceiveDeviceAddress (string p0)
		{
			// The field is copied to a local before the null test. A handler removed on another
			// thread between the test and the call then cannot cause a NullReferenceException;
			// every callback below uses the same pattern.
			var __h = OnReceiveDeviceAddressHandler;
			if (__h != null)
				__h (sender, new MiuraReceiveDeviceAddress (p0));
		}

		public void OnReceiveMagSwipeResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnReceiveMagSwipeResponseHandler;
			if (__h != null)
				__h (sender, new MiuraReceiveMagSwipeResponse (p0));
		}

		public void OnReceiveMiuraStatus (int p0)
		{
			var __h = OnReceiveMiuraStatusHandler;
			if (__h != null)
				__h (sender, new ReceiveMiuraStatusEventArgs (p0));
		}

		public void OnReceiveNameConnectedDevice (string p0)
		{
			var __h = OnReceiveNameConnectedDeviceHandler;
			if (__h != null)
				__h (sender, new MiuraReceiveNameConnectedDevice (p0));
		}

		public void OnReceivePinBlockResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnReceivePinBlockResponseHandler;
			if (__h != null)
				__h (sender, new MiuraReceivePinBlockResponse (p0));
		}

		public void OnReceiveRequestGoOnline (global::System.Collections.Generic.IDictionary<string, string> p0, string p1)
		{
			var __h = OnReceiveRequestGoOnlineHandler;
			if (__h != null)
				__h (sender, new MiuraReceiveRequestGoOnline (p0, p1));
		}

		public void OnReceiveResponseReader (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnReceiveResponseReaderHandler;
			if (__h != null)
				__h (sender, new MiuraReceiveResponseReader (p0));
		}

		public void OnReceiveSW (string p0)
		{
			var __h = OnReceiveSWHandler;
			if (__h != null)
				__h (sender, new ReceiveSWEventArgs (p0));
		}

		/// <summary>
		/// The Java LinkedHashMap is passed through as received, while the other map-carrying
		/// callbacks take an IDictionary&lt;string, string&gt;.
		/// </summary>
		public void OnReceiveSelectAIDs (global::Java.Util.LinkedHashMap p0)
		{
			var __h = OnReceiveSelectAIDsHandler;
			if (__h != null)
				__h (sender, new MiuraReceiveSelectAIDs (p0));
		}

		public void OnReceiveTRMResponse (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			var __h = OnReceiveTRMResponseHandler;
			if (__h != null)
				__h (sender, new ReceiveTRMResponseEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all ten handler fields are null, so a single attached handler of
		/// any kind makes it false. value is dereferenced without a null check.
		/// </summary>
		internal static bool __IsEmpty (IMiuraInterfaceListenerImplementor value)
		{
			return (value.OnReceiveDeviceAddressHandler == null && value.OnReceiveMagSwipeResponseHandler == null && value.OnReceiveMiuraStatusHandler == null && value.OnReceiveNameConnectedDeviceHandler == null && value.OnReceivePinBlockResponseHandler == null && value.OnReceiveRequestGoOnlineHandler == null && value.OnReceiveResponseReaderHandler == null && value.OnReceiveSWHandler == null && value.OnReceiveSelectAIDsHandler == null && value.OnReceiveTRMResponseHandler == null);
		}

	}
}
