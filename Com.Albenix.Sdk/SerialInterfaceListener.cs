/*
 * Exposes the Java listener's STATE_ integer codes as C# constants, each bound to its Java field
 * through Register. The values run from 0 to 16, with exactly one name for each value. The
 * internal constructor stops other assemblies from subclassing the type. The obsolete Consts
 * subtype maps to the same Java class and can be neither created nor extended.
 */
using System;
using Android.Runtime;

namespace Com.Albenix.Sdk
{
	[Register ("com/albenix/sdk/SerialInterfaceListener", DoNotGenerateAcw = true)]
	public abstract class SerialInterfaceListener : Java.Lang.Object
	{
		[Register ("STATE_CANCEL")]
		public const int StateCancel = 9;

		[Register ("STATE_CARDERROR")]
		public const int StateCarderror = 7;

		[Register ("STATE_CARDREMOVED")]
		public const int StateCardremoved = 8;

		[Register ("STATE_CARDWITHCHIP")]
		public const int StateCardwithchip = 12;

		[Register ("STATE_COMMAND_TIMEOUT")]
		public const int StateCommandTimeout = 14;

		[Register ("STATE_CONNECTED")]
		public const int StateConnected = 3;

		[Register ("STATE_CONNECTING")]
		public const int StateConnecting = 2;

		[Register ("STATE_ERROR")]
		public const int StateError = 10;

		[Register ("STATE_INVALIDSWIPE")]
		public const int StateInvalidswipe = 13;

		[Register ("STATE_LISTEN")]
		public const int StateListen = 1;

		[Register ("STATE_NONE")]
		public const int StateNone = 0;

		[Register ("STATE_NO_EMV")]
		public const int StateNoEmv = 5;

		[Register ("STATE_PINCANCEL")]
		public const int StatePincancel = 11;

		[Register ("STATE_READY")]
		public const int StateReady = 4;

		[Register ("STATE_SEE_PHONE")]
		public const int StateSeePhone = 16;

		[Register ("STATE_TIMEOUT")]
		public const int StateTimeout = 6;

		[Register ("STATE_TRANX_NOT_POSSIBLE")]
		public const int StateTranxNotPossible = 15;

		/// <summary>
		/// Being internal, this constructor leaves the type usable from other assemblies only
		/// through its constants.
		/// </summary>
		internal SerialInterfaceListener ()
		{
		}
	}

	[Obsolete ("Use the 'SerialInterfaceListener' type. This type will be removed in a future release.")]
	[Register ("com/albenix/sdk/SerialInterfaceListener", DoNotGenerateAcw = true)]
	public abstract class SerialInterfaceListenerConsts : SerialInterfaceListener
	{
		/// <summary>
		/// The constructor is private and the class abstract, so the type can be neither
		/// instantiated nor subclassed; it only re-exposes the inherited constants.
		/// </summary>
		private SerialInterfaceListenerConsts ()
		{
		}
	}
}
