/*
 * Runs a line-based request and reply exchange over the Ethernet socket connection: Send writes
 * one text line and waits for one line back. The connected thread's Run is empty, so the socket is
 * read only inside Send and never in a background loop. A timer-driven heartbeat sends a
 * serialized SocketRequest tagged HEARTBEAT through the same Send path every 5 seconds while the
 * timer runs.
 */
using System;
using System.Threading.Tasks;
using IO = System.IO;
using INET = Java.Net;
using Java.IO;

using Intersoft.Crosslight.Services.Connectivity;
using System.Timers;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	public class SocketConnection : EthernetConnection
	{
		private Timer heartbeatTimer;
		private Timer HeartbeatTimer { get { return heartbeatTimer; } set { heartbeatTimer = value; } }

		public SocketConnection(PeripheralDevice device) : base(device) { }

		private void OnHeartbeatTimerElapsed(object sender, ElapsedEventArgs e)
		{
			string heartbeatStr = SimpleJson.SerializeObject(new SocketRequest { Tag = "HEARTBEAT" });
			Send(heartbeatStr);
		}

		protected override PeripheralConnection.PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
		{
			return new SocketConnectThread(this, device);
		}

		protected override PeripheralConnection.PeripheralConnectedThread ResolveConnectedThread(PeripheralConnection.PeripheralConnectionData data)
		{
			return new SocketConnectedThread(this, data as EthernetConnection.EthernetConnectionData);
		}

		/// <summary>
		/// Reads the state and the connected thread under the connection lock but sends outside it.
		/// When not connected it returns a null Task rather than a task whose result is null, so
		/// callers must check before awaiting.
		/// </summary>
		public Task<string> Send(string str)
		{
			SocketConnectedThread thread;
			lock (this)
			{
				if (State != ConnectionState.Connected)
				{
					return null;
				}
				thread = ConnectedThread as SocketConnectedThread;
			}

			return thread.Send(str);
		}

		protected override void SetState(ConnectionState state)
		{
			base.SetState(state);
		}

		/// <summary>
		/// Interval is 5000 ms. StopHeartbeat detaches the handler, stops and closes the timer and
		/// clears the field, and does nothing when no timer exists.
		/// </summary>
		private void StartHeartbeat()
		{
			HeartbeatTimer = new Timer(5000);
			HeartbeatTimer.Elapsed += OnHeartbeatTimerElapsed;
			HeartbeatTimer.Start();
		}

		private void StopHeartbeat()
		{
			if (HeartbeatTimer != null)
			{
				HeartbeatTimer.Elapsed -= OnHeartbeatTimerElapsed;
				HeartbeatTimer.Stop();
				HeartbeatTimer.Close();
				HeartbeatTimer = null;
			}
		}

		public class SocketConnectThread : EthernetConnection.EthernetConnectThread
		{
			public SocketConnectThread(SocketConnection connection, PeripheralDevice device)
				: base(connection, device) { }
		}

		public class SocketConnectedThread : EthernetConnection.EthernetConnectedThread
		{
			public SocketConnectedThread(EthernetConnection connection, EthernetConnection.EthernetConnectionData data)
				: base(connection, data) { }

			public override void Run() { }

			public virtual async Task<string> Send(string str)
			{
				PeripheralConnection connection = Connection;
				IO.Stream inputStream = InputStream;
				IO.Stream outputStream = OutputStream;

				if (connection != null && inputStream != null && outputStream != null)
				{
					try
					{
						// The PrintWriter is created with auto-flush, so Println sends the line at
						// once; the reply is then read as a single line from a reader over the
						// input stream.
						PrintWriter printWriter = new PrintWriter(outputStream, true);
						printWriter.Println(str);

						Java.IO.BufferedReader bufferedReader = new Java.IO.BufferedReader(new Java.IO.InputStreamReader(inputStream));
						string str2 = await bufferedReader.ReadLineAsync();

						// A missing reply or the literal text null marks the connection lost, but
						// the value is still returned; any exception makes Send return null.
						if (str2 == null || str2 == "null")
						{
							connection.ConnectionLost();
						}
						return str2;
					}
					catch (Exception) { }
				}
				return null;
			}
		}
	}
}
