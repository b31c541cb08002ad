/*
 * Polls a Bluetooth peripheral by writing a fixed 4-byte command, reading the reply and passing
 * each text line of it to the UI thread. Write and the polling loop both write under the
 * connection lock, so their writes do not interleave. Any write or read failure reports the
 * connection lost and closes the Bluetooth socket.
 */
using System;
using System.Text;
using IO = System.IO;

using Java.IO;

using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	public class StarMPopConnection : BluetoothConnection
	{
		public StarMPopConnection(PeripheralDevice device) : base (device) { }

		protected override PeripheralConnection.PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
		{
			return new StarMPopConnectThread(this, device);
		}

		protected override PeripheralConnection.PeripheralConnectedThread ResolveConnectedThread(PeripheralConnection.PeripheralConnectionData data)
		{
			return new StarMPopConnectedThread(this, data as BluetoothConnection.BluetoothConnectionData);
		}

		public class StarMPopConnectThread : BluetoothConnectThread
		{
			public StarMPopConnectThread(BluetoothConnection connection, PeripheralDevice device) : base(connection, device) { }
		}

		public class StarMPopConnectedThread : BluetoothConnectedThread
		{
			public StarMPopConnectedThread(BluetoothConnection connection, BluetoothConnection.BluetoothConnectionData data)
				: base(connection, data) { }

			public void CloseBluetoothSocket()
			{
				var data = Data as BluetoothConnection.BluetoothConnectionData;
				if (data != null)
				{
					try
					{
						if (data.BluetoothSocket != null)
						{
							data.BluetoothSocket.Close();
						}
					}
					catch { }
				}
			}

			/// <summary>
			/// Rethrows the caught exception after reporting the loss and closing the socket, so
			/// the caller still sees the failure.
			/// </summary>
			public override void Write(byte[] buffer)
			{
				lock (Connection)
				{
					try
					{
						OutputStream.Write(buffer, 0, buffer.Length);
					}
					catch (Exception exception) 
					{
						Connection.ConnectionLost();
						CloseBluetoothSocket();
						throw exception;
					}
				}
			}

			public override void Run()
			{
				PeripheralConnection connection = Connection;
				IO.Stream inputStream = InputStream;
				IO.Stream outputStream = OutputStream;

				if (connection != null && inputStream != null && outputStream != null)
				{
					byte[] buffer = new byte[connection.BufferLength];

					while (true)
					{
						try
						{
							byte[] setTextMode = new byte[4] { 0x1B, (byte)'\x1d', (byte)'B', (byte)'2' };
							lock (Connection)
							{
								outputStream.Write(setTextMode, 0, setTextMode.Length);
							}

							// The read happens outside the lock, so Write can send while this
							// thread waits for a reply.
							int bytesRead = inputStream.Read(buffer, 0, buffer.Length);

							bool setTextModeSucceeded = false;
							// A reply counts only if it is longer than 6 bytes and starts with the
							// same 4 bytes that were sent; bytes 4 and 5 are skipped, and the text
							// starts at index 6.
							if (bytesRead > 6 &&
								buffer[0] == 0x1B && buffer[1] == '\x1d' && buffer[2] == 'B' && buffer[3] == '2')
							{
								setTextModeSucceeded = true;
							}

							if (setTextModeSucceeded)
							{
								// Example: a 20-byte reply gives 14 ASCII characters. If that text
								// is AB, CRLF, CRLF, C, the loop makes two UI sends, AB and C,
								// because the CRLF separators and empty entries are dropped.
								foreach (string subString in Encoding.ASCII.GetString(buffer, 6, bytesRead - 6).Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
								{
									byte[] bufferedString = Encoding.ASCII.GetBytes(subString);
									connection.SendToUIThread(bufferedString, 0, bufferedString.Length);
								}
							}
							else
							{
								// Any other reply waits 200 ms before the next poll.
								System.Threading.Thread.Sleep(200);
							}
						}
						catch
						{
							connection.ConnectionLost();
							CloseBluetoothSocket();
							return;
						}
					}
				}
			}
		}
	}
}
