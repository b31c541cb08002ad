/*
 * Reads from a Bluetooth peripheral and forwards only the middle part of each read to the UI
 * thread, reusing the Bluetooth connect thread unchanged. The connected thread loops on blocking
 * reads until the stream ends or a read fails, and reports a lost connection in both cases.
 */
using System.IO;
using Android.OS;
using Android.Bluetooth;
using Java.IO;
using Java.Lang;
using Java.Util;
using Java.Nio;
using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	public class SocketCHSConnection : BluetoothConnection
	{
		public SocketCHSConnection(PeripheralDevice device) : base (device) { }

		protected override PeripheralConnection.PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
		{
			return new SocketCHSConnectThread(this, device);
		}

		protected override PeripheralConnection.PeripheralConnectedThread ResolveConnectedThread(PeripheralConnection.PeripheralConnectionData data)
		{
			return new SocketCHSConnectedThread(this, data as BluetoothConnection.BluetoothConnectionData);
		}

		public class SocketCHSConnectThread : BluetoothConnectThread
		{
			public SocketCHSConnectThread(BluetoothConnection connection, PeripheralDevice device) : base(connection, device) { }
		}

		public class SocketCHSConnectedThread : BluetoothConnectedThread
		{
			public SocketCHSConnectedThread(BluetoothConnection connection, BluetoothConnection.BluetoothConnectionData data)
				: base(connection, data) { }

			public override void Run()
			{
				PeripheralConnection connection = Connection;
				Stream inputStream = InputStream;

				if (connection != null && inputStream != null )
				{
					// One buffer sized by the connection's BufferLength is reused for every read.
					byte[] buffer = new byte[connection.BufferLength];

					while (true)
					{
						try
						{
							int bytes = inputStream.Read(buffer, 0, buffer.Length);

							if (bytes >= 7)
							{
								// Drops a 5-byte header and a 2-byte trailer from each read. For
								// example, 20 bytes read sends bytes 5 to 17 (13 bytes). A read
								// shorter than 7 bytes is skipped.
								connection.SendToUIThread(buffer, 5, bytes - 7);
							}
							else if (bytes == 0)
							{
								// A zero-byte read means the stream has ended; reads of 1 to 6
								// bytes fall through and the loop simply reads again.
								connection.ConnectionLost();
								break;
							}
						}
						catch
						{
							// A failure in the read or in the send to the UI thread also ends the
							// loop after the loss is reported.
							connection.ConnectionLost();
							break;
						}
					}
				}
			}
		}
	}
}
