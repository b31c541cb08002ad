using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Graphics;

namespace Com.Albenix.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']"
	[global::Android.Runtime.Register ("com/albenix/sdk/MiuraInterfaceListener", DoNotGenerateAcw = true)]
	public abstract partial class MiuraInterfaceListener : Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_CARD_REMOVED']"
		[Register ("STATE_CARD_REMOVED")]
		public const int StateCardRemoved = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_CONNECTED']"
		[Register ("STATE_CONNECTED")]
		public const int StateConnected = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_CONNECTING']"
		[Register ("STATE_CONNECTING")]
		public const int StateConnecting = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_FALLBACK_ALLOWED']"
		[Register ("STATE_FALLBACK_ALLOWED")]
		public const int StateFallbackAllowed = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_FALLBACK_NOTALLOWED']"
		[Register ("STATE_FALLBACK_NOTALLOWED")]
		public const int StateFallbackNotallowed = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_LISTEN']"
		[Register ("STATE_LISTEN")]
		public const int StateListen = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_MIURA_TRX_TIMEOUT']"
		[Register ("STATE_MIURA_TRX_TIMEOUT")]
		public const int StateMiuraTrxTimeout = 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_NFC']"
		[Register ("STATE_NFC")]
		public const int StateNfc = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_NONE']"
		[Register ("STATE_NONE")]
		public const int StateNone = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_NO_EMV']"
		[Register ("STATE_NO_EMV")]
		public const int StateNoEmv = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_READY']"
		[Register ("STATE_READY")]
		public const int StateReady = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_TRANX_NOT_POSSIBLE1']"
		[Register ("STATE_TRANX_NOT_POSSIBLE1")]
		public const int StateTranxNotPossible1 = 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_TRANX_NOT_POSSIBLE2']"
		[Register ("STATE_TRANX_NOT_POSSIBLE2")]
		public const int StateTranxNotPossible2 = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_TRANX_NOT_POSSIBLE3']"
		[Register ("STATE_TRANX_NOT_POSSIBLE3")]
		public const int StateTranxNotPossible3 = 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albenix.sdk']/class[@name='MiuraInterfaceListener']/field[@name='STATE_USER_CANCELLED']"
		[Register ("STATE_USER_CANCELLED")]
		public const int StateUserCancelled = 7;

		/// <summary>
		/// Internal, so only this assembly can derive from the class; other code uses it only for
		/// its state codes. The codes are const, so each value is copied into calling assemblies at
		/// build time. If the Java fields named in Register change value, those callers must be
		/// rebuilt. The values 0 through 14 are each used exactly once, and they are listed by
		/// name, not by number. For example, StateFallbackAllowed is 6 while
		/// StateFallbackNotallowed is 9. A switch over these codes can therefore map each value to
		/// exactly one state.
		/// </summary>
		internal MiuraInterfaceListener ()
		{
		}
	}
}
