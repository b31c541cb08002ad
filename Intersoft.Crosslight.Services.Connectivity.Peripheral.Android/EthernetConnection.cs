/*
 * Connects to a peripheral over a TCP socket built from Java networking types, then hands that
 * socket's streams to the shared connection logic. The connect thread creates an unconnected
 * socket and target address in Initialize and connects in Run. The connected thread takes the
 * input and output streams of that same socket. An EthernetConnectionData object carries the
 * socket and address from the first thread to the second. Both Cancel methods and the connect step
 * lock on the connection object.
 */
using System;
using Intersoft.Crosslight.Services.Connectivity;
using IO = System.IO;
using Java.Net;
using Java.IO;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	public class EthernetConnection : PeripheralConnection
	{
		/// <summary>
		/// Connect timeout in milliseconds, passed to Socket.Connect; Initialize sets it to 3000.
		/// </summary>
		private int time;

		public EthernetConnection(PeripheralDevice device) : base(device) { }

		public int Timeout { get { return time; } set { time = value; } }

		protected override void Initialize()
		{
			base.Initialize();
			Timeout = 3000;
		}

		protected override PeripheralConnection.PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
		{
			return new EthernetConnectThread(this, device);
		}

		protected override PeripheralConnection.PeripheralConnectedThread ResolveConnectedThread(PeripheralConnection.PeripheralConnectionData data)
		{
			// The cast yields null if data is not an EthernetConnectionData; the connected thread
			// then finds no socket and leaves its streams unset.
			return new EthernetConnectedThread(this, data as EthernetConnection.EthernetConnectionData);
		}

		public class EthernetConnectThread : PeripheralConnection.PeripheralConnectThread
		{
			public EthernetConnectThread(EthernetConnection connection, PeripheralDevice device) : base(connection, device) { }

			protected EthernetConnection EthernetConnection 
			{
				get { return Connection as EthernetConnection;	}
			}

			protected EthernetConnection.EthernetConnectionData EthernetData
			{
				get { return Data as EthernetConnection.EthernetConnectionData; }
			}

			public override void Cancel() 
			{
				lock (Connection)
				{
					Java.Net.Socket socket = null;
					if (EthernetData != null) { socket = EthernetData.ClientSocket; }

					// Closing the socket is how a pending or open connection is stopped; any
					// failure while closing is ignored.
					if (socket != null) 
					{
						try 
						{

							socket.Close();
						}
						catch {}
					}
				}
			}

			protected override void Initialize()
			{
				base.Initialize();

				// The socket is created unconnected; Run connects it to the address built here
				// from the device's IP address and port.
				Java.Net.Socket socket = new Java.Net.Socket();

				Data = new EthernetConnection.EthernetConnectionData
				{
					SocketAddress = new Java.Net.InetSocketAddress(Device.IpAddress, Device.Port),
					ClientSocket = socket
				};
			}

			public override void Run()
			{
				EthernetConnection connection = EthernetConnection;
				lock (connection) 
				{
					Java.Net.Socket service = null;
					SocketAddress socketAddress = null;
					if (EthernetData != null)
					{
						service = EthernetData.ClientSocket;
						socketAddress = EthernetData.SocketAddress;
					}

					if (connection != null && service != null && socketAddress != null)
					{
						try
						{
							// Blocks for up to Timeout milliseconds while still holding the
							// connection lock.
							service.Connect(socketAddress, connection.Timeout);
						}
						catch (System.Exception)
						{
							// On any connect failure the connection is reported failed and the
							// socket closed, and Run returns without calling the base Run.
							connection.ConnectionFailed();
							try
							{
								service.Close();
							}
							catch (System.Exception) { }
							return;
						}

						lock (this)
						{
							// Clears the connection's reference to this connect thread once the
							// socket is connected, before the base Run continues.
							connection.ConnectThread = null;
						}

						base.Run();
					}
				}
			}
		}

		public class EthernetConnectedThread : PeripheralConnection.PeripheralConnectedThread
		{
			public EthernetConnectedThread(EthernetConnection connection, EthernetConnection.EthernetConnectionData data)
				: base(connection, data) { }

			protected EthernetConnection EthernetConnection
			{
				get { return Connection as EthernetConnection; }
			}

			protected EthernetConnection.EthernetConnectionData EthernetData
			{
				get { return Data as EthernetConnection.EthernetConnectionData; }
			}

			public override void Cancel()
			{
				lock (Connection)
				{
					Java.Net.Socket socket = null;

					if (EthernetData != null)
					{
						socket = EthernetData.ClientSocket;
					}

					if (socket != null)
					{
						try
						{
							socket.Close();
						}
						catch { }
					}
				}
			}

			protected override void Initialize()
			{
				base.Initialize();

				Java.Net.Socket socket = null;
				if (EthernetData != null)
				{
					socket = EthernetData.ClientSocket;
				}

				if (socket != null)
				{
					IO.Stream inputStream = null;
					IO.Stream outputStream = null;

					// If reading a stream property throws, any stream not yet read stays null, and
					// that null is what gets assigned below.
					try
					{
						inputStream = socket.InputStream;
						outputStream = socket.OutputStream;
					}
					catch { }

					InputStream = inputStream;
					OutputStream = outputStream;
				}
			}

			public override void Run()
			{
				EthernetConnection connection = EthernetConnection;
				// No read loop is run for a device on port 9100
				if (connection == null || EthernetConnection.Device == null || EthernetConnection.Device.Port != 9100)
				{
					// The base read loop also runs when the connection or its device is missing.
					base.Run();
				}
			}
		}

		/// <summary>
		/// Holds the socket and target address that the connect thread creates; the same object is
		/// passed to the connected thread, so both threads work on one socket.
		/// </summary>
		public class EthernetConnectionData : PeripheralConnection.PeripheralConnectionData
		{
			private Java.Net.Socket clientSocket;
			private Java.Net.SocketAddress socketAddress;

			public Java.Net.Socket ClientSocket
			{
				get
				{
					return clientSocket;
				}
				set
				{
					clientSocket = value;
				}
			}

			public Java.Net.SocketAddress SocketAddress
			{
				get
				{
					return socketAddress;
				}
				set
				{
					socketAddress = value;
				}
			}
		}
	}
}
