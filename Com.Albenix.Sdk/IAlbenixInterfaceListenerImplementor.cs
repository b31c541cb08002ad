/*
 * Bridges Java listener callbacks to .NET delegates. A Java peer object implementing
 * IAlbenixInterfaceListener receives each callback, wraps its arguments in the matching EventArgs
 * class and invokes the matching handler field, passing the sender object given at construction.
 * Each EventArgs class is a read-only holder whose properties return exactly what its constructor
 * received, in the callback's parameter order. Callers attach handlers to the fields after
 * creating the implementor. A callback whose handler is null does nothing, and __IsEmpty reports
 * whether no handler is set at all.
 */
namespace Com.Albenix.Sdk {

	using System;
	using Android.Runtime;
	using System.Collections.Generic;

	/// <summary>
	/// Holds the two strings passed to OnReceiveChangeMerchantPin; P0 and P1 keep the callback's
	/// parameter order and have no setters, so the values stay as constructed.
	/// </summary>
	public class ReceiveChangeMerchantPinEventArgs : EventArgs {
	
		public ReceiveChangeMerchantPinEventArgs (string p0, string p1)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Same two-string shape as the merchant PIN args; in this file it is built only by
	/// OnReceiveChangeUserPin.
	/// </summary>
	public class ReceiveChangeUserPinEventArgs : EventArgs {
	
		public ReceiveChangeUserPinEventArgs (string p0, string p1)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}
	}

	public class ReceiveCheckAutoSettlementEventArgs : EventArgs {
	
		/// <summary>
		/// The dictionary is stored by reference, not copied, so a handler reading P0 sees any
		/// later change made to that same dictionary object; a null p0 is kept as null.
		/// </summary>
		public ReceiveCheckAutoSettlementEventArgs (IDictionary <string, string> p0)
			: base ()
		{
			this.p0 = p0;
		}

		private IDictionary <string, string> p0;
		public IDictionary <string, string> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Pairs the two strings from OnReceiveCheckMerchantResult in callback order.
	/// </summary>
	public class ReceiveCheckMerchantResultEventArgs : EventArgs {
	
		public ReceiveCheckMerchantResultEventArgs (string p0, string p1)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}
	}

	public class ReceiveCreateDeviceEventArgs : EventArgs {
	
		public ReceiveCreateDeviceEventArgs (string p0, string p1)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}
	}

	public class ReceiveCreateUserEventArgs : EventArgs {
	
		/// <summary>
		/// The only args class here with four strings; P0 to P3 map to p0 to p3 of
		/// OnReceiveCreateUser in that order, so reordering constructor parameters would silently
		/// swap the values handlers see.
		/// </summary>
		public ReceiveCreateUserEventArgs (string p0, string p1, string p2, string p3)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}

		private string p2;
		public string P2 {
			get { return p2; }
		}

		private string p3;
		public string P3 {
			get { return p3; }
		}
	}

	public class ReceiveDeviceDetailEventArgs : EventArgs {
	
		/// <summary>
		/// The third value is a single DeviceInfo reference held as given, with no null check, so
		/// handlers should test P2 before use.
		/// </summary>
		public ReceiveDeviceDetailEventArgs (string p0, string p1, global::Com.Albenix.Sdk.DeviceInfo p2)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}

		private global::Com.Albenix.Sdk.DeviceInfo p2;
		public global::Com.Albenix.Sdk.DeviceInfo P2 {
			get { return p2; }
		}
	}

	public class ReceiveDeviceListEventArgs : EventArgs {
	
		/// <summary>
		/// P2 holds the list reference passed in rather than a copy; a null or empty list reaches
		/// handlers unchanged.
		/// </summary>
		public ReceiveDeviceListEventArgs (string p0, string p1, IList <global::Com.Albenix.Sdk.DeviceInfo> p2)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}

		private IList <global::Com.Albenix.Sdk.DeviceInfo> p2;
		public IList <global::Com.Albenix.Sdk.DeviceInfo> P2 {
			get { return p2; }
		}
	}

	public class ReceiveEditDeviceEventArgs : EventArgs {
	
		public ReceiveEditDeviceEventArgs (string p0, string p1)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}
	}

	public class ReceiveEditUserEventArgs : EventArgs {
	
		public ReceiveEditUserEventArgs (string p0, string p1)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}
	}

	public class ReceiveLinkedUserListEventArgs : EventArgs {
	
		/// <summary>
		/// Same layout as the device list args, but the third value is a list of plain strings.
		/// </summary>
		public ReceiveLinkedUserListEventArgs (string p0, string p1, IList <string> p2)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}

		private IList <string> p2;
		public IList <string> P2 {
			get { return p2; }
		}
	}

	public class ReceiveResendUserPinEventArgs : EventArgs {
	
		public ReceiveResendUserPinEventArgs (string p0, string p1)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}
	}

	public class ReceiveSSLErrorEventArgs : EventArgs {
	
		/// <summary>
		/// Carries one int by value, so unlike the reference-holding args classes nothing can
		/// change its P0 after construction.
		/// </summary>
		public ReceiveSSLErrorEventArgs (int p0)
			: base ()
		{
			this.p0 = p0;
		}

		private int p0;
		public int P0 {
			get { return p0; }
		}
	}

	public class ReceiveUserDetailEventArgs : EventArgs {
	
		public ReceiveUserDetailEventArgs (string p0, string p1, global::Com.Albenix.Sdk.UserInfo p2)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}

		private global::Com.Albenix.Sdk.UserInfo p2;
		public global::Com.Albenix.Sdk.UserInfo P2 {
			get { return p2; }
		}
	}

	public class ReceiveUserListEventArgs : EventArgs {
	
		public ReceiveUserListEventArgs (string p0, string p1, IList <global::Com.Albenix.Sdk.UserInfo> p2)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		private string p0;
		public string P0 {
			get { return p0; }
		}

		private string p1;
		public string P1 {
			get { return p1; }
		}

		private IList <global::Com.Albenix.Sdk.UserInfo> p2;
		public IList <global::Com.Albenix.Sdk.UserInfo> P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Registered under the Java name in the attribute so the Java side can create and call this
	/// peer; being internal, it is reachable only from this assembly.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/albenix/sdk/AlbenixInterfaceListenerImplementor")]
	internal sealed class IAlbenixInterfaceListenerImplementor : global::Java.Lang.Object, global::Com.Albenix.Sdk.IAlbenixInterfaceListener {

		/// <summary>
		/// Passed as the sender argument to every handler call; set once in the constructor and
		/// never reassigned in this class.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance begins creating the Java object for the registered class with the
		/// no-argument signature "()V" and returns a local reference that the base constructor
		/// takes over; FinishCreateInstance must then run on the resulting Handle to complete that
		/// creation.
		/// </summary>
		public IAlbenixInterfaceListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/albenix/sdk/AlbenixInterfaceListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");

			this.sender = sender;
		}

		/// <summary>
		/// A public delegate field rather than an event, so any code holding the implementor can
		/// assign, combine with += or clear it directly; null means this callback is ignored.
		/// </summary>
		public EventHandler<ReceiveChangeMerchantPinEventArgs> OnReceiveChangeMerchantPinHandler;

		public void OnReceiveChangeMerchantPin (string p0, string p1)
		{
			// Reading the field into a local first means a handler cleared by another thread
			// between the null test and the call cannot cause a NullReferenceException; every
			// callback below repeats this pattern.
			var __h = OnReceiveChangeMerchantPinHandler;
			// With no handler attached, no args object is created and the callback returns with no
			// effect.
			if (__h != null)
				__h (sender, new ReceiveChangeMerchantPinEventArgs (p0, p1));
		}

		public EventHandler<ReceiveChangeUserPinEventArgs> OnReceiveChangeUserPinHandler;

		public void OnReceiveChangeUserPin (string p0, string p1)
		{
			var __h = OnReceiveChangeUserPinHandler;
			if (__h != null)
				__h (sender, new ReceiveChangeUserPinEventArgs (p0, p1));
		}

		public EventHandler<ReceiveCheckAutoSettlementEventArgs> OnReceiveCheckAutoSettlementHandler;

		/// <summary>
		/// The dictionary is the only argument and is forwarded exactly as received.
		/// </summary>
		public void OnReceiveCheckAutoSettlement (IDictionary <string, string> p0)
		{
			var __h = OnReceiveCheckAutoSettlementHandler;
			if (__h != null)
				__h (sender, new ReceiveCheckAutoSettlementEventArgs (p0));
		}

		public EventHandler<ReceiveCheckMerchantResultEventArgs> OnReceiveCheckMerchantResultHandler;

		public void OnReceiveCheckMerchantResult (string p0, string p1)
		{
			var __h = OnReceiveCheckMerchantResultHandler;
			if (__h != null)
				__h (sender, new ReceiveCheckMerchantResultEventArgs (p0, p1));
		}

		public EventHandler<ReceiveCreateDeviceEventArgs> OnReceiveCreateDeviceHandler;

		public void OnReceiveCreateDevice (string p0, string p1)
		{
			var __h = OnReceiveCreateDeviceHandler;
			if (__h != null)
				__h (sender, new ReceiveCreateDeviceEventArgs (p0, p1));
		}

		public EventHandler<ReceiveCreateUserEventArgs> OnReceiveCreateUserHandler;

		/// <summary>
		/// All four strings go into the args in the order received.
		/// </summary>
		public void OnReceiveCreateUser (string p0, string p1, string p2, string p3)
		{
			var __h = OnReceiveCreateUserHandler;
			if (__h != null)
				__h (sender, new ReceiveCreateUserEventArgs (p0, p1, p2, p3));
		}

		public EventHandler<ReceiveDeviceDetailEventArgs> OnReceiveDeviceDetailHandler;

		public void OnReceiveDeviceDetail (string p0, string p1, global::Com.Albenix.Sdk.DeviceInfo p2)
		{
			var __h = OnReceiveDeviceDetailHandler;
			if (__h != null)
				__h (sender, new ReceiveDeviceDetailEventArgs (p0, p1, p2));
		}

		public EventHandler<ReceiveDeviceListEventArgs> OnReceiveDeviceListHandler;

		public void OnReceiveDeviceList (string p0, string p1, IList <global::Com.Albenix.Sdk.DeviceInfo> p2)
		{
			var __h = OnReceiveDeviceListHandler;
			if (__h != null)
				__h (sender, new ReceiveDeviceListEventArgs (p0, p1, p2));
		}

		public EventHandler<ReceiveEditDeviceEventArgs> OnReceiveEditDeviceHandler;

		public void OnReceiveEditDevice (string p0, string p1)
		{
			var __h = OnReceiveEditDeviceHandler;
			if (__h != null)
				__h (sender, new ReceiveEditDeviceEventArgs (p0, p1));
		}

		public EventHandler<ReceiveEditUserEventArgs> OnReceiveEditUserHandler;

		public void OnReceiveEditUser (string p0, string p1)
		{
			var __h = OnReceiveEditUserHandler;
			if (__h != null)
				__h (sender, new ReceiveEditUserEventArgs (p0, p1));
		}

		public EventHandler<ReceiveLinkedUserListEventArgs> OnReceiveLinkedUserListHandler;

		public void OnReceiveLinkedUserList (string p0, string p1, IList <string> p2)
		{
			var __h = OnReceiveLinkedUserListHandler;
			if (__h != null)
				__h (sender, new ReceiveLinkedUserListEventArgs (p0, p1, p2));
		}

		public EventHandler<ReceiveResendUserPinEventArgs> OnReceiveResendUserPinHandler;

		public void OnReceiveResendUserPin (string p0, string p1)
		{
			var __h = OnReceiveResendUserPinHandler;
			if (__h != null)
				__h (sender, new ReceiveResendUserPinEventArgs (p0, p1));
		}

		public EventHandler<ReceiveSSLErrorEventArgs> OnReceiveSSLErrorHandler;

		/// <summary>
		/// The int goes straight into ReceiveSSLErrorEventArgs; nothing here checks its range.
		/// </summary>
		public void OnReceiveSSLError (int p0)
		{
			var __h = OnReceiveSSLErrorHandler;
			if (__h != null)
				__h (sender, new ReceiveSSLErrorEventArgs (p0));
		}

		public EventHandler<ReceiveUserDetailEventArgs> OnReceiveUserDetailHandler;

		public void OnReceiveUserDetail (string p0, string p1, global::Com.Albenix.Sdk.UserInfo p2)
		{
			var __h = OnReceiveUserDetailHandler;
			if (__h != null)
				__h (sender, new ReceiveUserDetailEventArgs (p0, p1, p2));
		}

		public EventHandler<ReceiveUserListEventArgs> OnReceiveUserListHandler;

		public void OnReceiveUserList (string p0, string p1, IList <global::Com.Albenix.Sdk.UserInfo> p2)
		{
			var __h = OnReceiveUserListHandler;
			if (__h != null)
				__h (sender, new ReceiveUserListEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Returns true only when all fifteen handler fields are null, so one attached handler
		/// makes the implementor non-empty. value must not be null, since its fields are read
		/// without a check. A new handler field left out of this expression would let it report
		/// empty while that handler is still set.
		/// </summary>
		internal static bool __IsEmpty (IAlbenixInterfaceListenerImplementor value)
		{
			return value.OnReceiveChangeMerchantPinHandler == null && value.OnReceiveChangeUserPinHandler == null && value.OnReceiveCheckAutoSettlementHandler == null && value.OnReceiveCheckMerchantResultHandler == null && value.OnReceiveCreateDeviceHandler == null && value.OnReceiveCreateUserHandler == null && value.OnReceiveDeviceDetailHandler == null && value.OnReceiveDeviceListHandler == null && value.OnReceiveEditDeviceHandler == null && value.OnReceiveEditUserHandler == null && value.OnReceiveLinkedUserListHandler == null && value.OnReceiveResendUserPinHandler == null && value.OnReceiveSSLErrorHandler == null && value.OnReceiveUserDetailHandler == null && value.OnReceiveUserListHandler == null;
		}
	}
}
