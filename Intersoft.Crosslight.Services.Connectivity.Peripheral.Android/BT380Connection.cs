using Android.OS;
using System;
using System.Text;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	/// <summary>
	/// Bluetooth scanner connection whose handler turns each raw reading into a string message.
	/// </summary>
	public class BT380Connection : SocketCHSConnection
	{
		private class BT380MessageHandler : PeripheralConnection.ConnectionHandler
		{
			public BT380MessageHandler(PeripheralConnection owner) : base(owner)
			{
			}
			
			public override void HandleMessage(Message msg)
			{
				byte[] array = (byte[])msg.Obj;
				string message = Encoding.ASCII.GetString(array, 0, array.Length);
				int num;
				// The reading is cut at the first carriage return, or else at the first NUL. If
				// neither is present, the whole reading is kept.
				if ((num = message.IndexOf('\r')) < 0)
				{
					num = message.IndexOf('\0');
				}
				if (num < 0)
				{
					num = message.Length;
				}
				message = message.Substring(0, num);
				PeripheralConnection owner = ConnectionOwner;
				if (owner != null)
				{
					owner.OnMessageReceived(message);
				}
			}
		}

		public BT380Connection(PeripheralDevice device) : base(device)
		{
			MessageHandler = new BT380Connection.BT380MessageHandler(this);
		}
	}
}
