using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using Android.Util;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.Services.Connectivity.Android;
using Org.Nanohttpd.Protocols.Http.Threading;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.NanoHttpd.Android
{

    /// <summary>
    /// Connection to one PeripheralDevice. "Connecting" is only a handshake request; no socket
    /// stays open between calls.
    /// </summary>
    public class NanoHttpdSocketConnection : IPeripheralConnection
    {

        private Exception lastConnectionError;

        /// <summary>
        /// Created by ConnectAsync and completed by SetState: true on Connected, false on
        /// Disconnected.
        /// </summary>
        private TaskCompletionSource<bool> connectTaskSource;

        private ConnectionState state;

        private PeripheralDevice device;

        public NanoHttpdSocketConnection(PeripheralDevice device)
        {
            Device = device;
            State = ConnectionState.Disconnected;
        }

        public Exception LastConnectionError
        {
            get
            {
                return lastConnectionError;
            }
            set
            {
                lastConnectionError = value;
            }
        }

        private TaskCompletionSource<bool> ConnectCompletionSource
        {
            get
            {
                return connectTaskSource;
            }
            set
            {
                connectTaskSource = value;
            }
        }

        #region IPeripheralConnection Members

        public ConnectionState State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }

        public PeripheralDevice Device
        {
            get
            {
                return device;
            }
            set
            {
                device = value;
            }
        }

        public void ConnectionFailed()
        {
            SetState(ConnectionState.Disconnected);
        }

        public void ConnectionLost()
        {
            SetState(ConnectionState.Disconnected);
        }

        /// <summary>
        /// Returns at once when the state is unchanged, so repeated calls publish no duplicate
        /// events and leave the completion source as it is. Otherwise it publishes the event for
        /// the new state, then settles the pending connect task.
        /// </summary>
        protected virtual void SetState(ConnectionState state)
        {
            if (State != state)
            {
                State = state;

                switch (state)
                {
                    case ConnectionState.Connecting:
                        EventAggregator.Default.Publish<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(new PeripheralConnectingEventArgs(Device));
                        break;
                    case ConnectionState.Connected:
                        EventAggregator.Default.Publish<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(new PeripheralConnectedEventArgs(Device));
                        break;
                    case ConnectionState.Disconnected:
                        EventAggregator.Default.Publish<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(new PeripheralDisconnectedEventArgs(Device));
                        break;
                }

                // TrySetResult ignores a source that has already completed, so a second settle
                // cannot throw.
                if (ConnectCompletionSource != null)
                {
                    if (state == ConnectionState.Connected)
                    {
                        ConnectCompletionSource.TrySetResult(true);
                    }
                    else if (state == ConnectionState.Disconnected)
                    {
                        ConnectCompletionSource.TrySetResult(false);
                    }
                }

                // Connecting keeps the source pending. Connected and Disconnected clear it, so the
                // next ConnectAsync starts fresh.
                if (state != ConnectionState.Connecting)
                {
                    ConnectCompletionSource = null;
                }
            }
        }

        public String GetIpAddress()
        {
            // The context looks up the "wifi" system service. When no WifiManager is returned, the
            // method gives the literal "unknown".
            var wifiManager = global::Android.App.Application.Context.GetSystemService("wifi") as global::Android.Net.Wifi.WifiManager;
            if (wifiManager != null)
            {
                var ip = wifiManager.ConnectionInfo.IpAddress;
                return (ip & 0xFF) + "." + ((ip >> 8) & 0xFF) + "." + ((ip >> 16) & 0xFF) + "." + ((ip >> 24) & 0xFF);
            }

            return "unknown";
        }

        /// <summary>
        /// Never throws. Any failure is caught and returned in SocketResponse.Exception, which Send
        /// and ConnectAsync then inspect. This includes a registered ISocketService that is not a
        /// NanoHttpdSocketService: the "as" cast yields null and the first member access fails.
        /// </summary>
        public async Task<SocketResponse> ExecuteAsync(SocketRequest socketRequest, int timeout = 0)
        {
            try
            {
                var socketService = ServiceProvider.GetService<ISocketService>() as NanoHttpdSocketService;
                var client = new RestClient.RestClient("http://" + Device.IpAddress + ":" + Device.Port);
                if (socketService.TypeResolver != null)
                {
                    client.TypeResolver = socketService.TypeResolver;
                }

                // Writes this device's Wi-Fi address into the caller's request object before it is
                // serialized.
                socketRequest.Sender = GetIpAddress();

                var request = new RestRequest(HttpMethod.POST);
                request.RequestFormat = RequestDataFormat.Json;
                request.AddBody(socketRequest);

                // The timeout is in milliseconds, as CancellationTokenSource(int) expects. Zero or
                // a negative value sends the request with no cancellation token.
                var response = timeout > 0
                    ? await client.ExecuteAsync<SocketResponse>(request, new CancellationTokenSource(timeout).Token)
                    : await client.ExecuteAsync<SocketResponse>(request);
                // Rethrown so the catch below wraps transport and deserialization errors the same
                // way as other failures.
                if (response.ErrorException != null)
                    throw response.ErrorException;
                return response.Data;
            }
            catch (Exception ex)
            {
                return new SocketResponse() { Exception = ex };
            }
        }

        /// <summary>
        /// Turns a failed response back into a thrown exception. It returns null when Device is
        /// null or ExecuteAsync gives null.
        /// </summary>
        public virtual async Task<SocketResponse> Send(SocketRequest socketRequest)
        {
            
            if (Device != null)
            {
                var socketResponse = await ExecuteAsync(socketRequest);
                if (socketResponse != null)
                {
                    if (socketResponse.Exception != null)
                    {
                        throw socketResponse.Exception;
                    }
                    return socketResponse;
                }
            }

            return null;
        }

        /// <summary>
        /// Sends a handshake and reports the outcome. The Connecting event fires only when starting
        /// from Disconnected. If the state is already Connected, SetState(Connected) does nothing,
        /// so the new completion source is not cleared.
        /// </summary>
        public virtual async Task<Boolean> ConnectAsync()
        {
            ConnectCompletionSource = new TaskCompletionSource<bool>();

            if (Device != null)
            {
                if (State == ConnectionState.Disconnected)
                {
                    SetState(ConnectionState.Connecting);
                }

                // The "CONNECT" tag marks the handshake. It is bounded by the service's
                // ConnectTimeout; a value of 0 means it waits without a limit.
                var socketRequest = new SocketRequest() { Tag = "CONNECT" };
                var socketService = ServiceProvider.GetService<ISocketService>() as NanoHttpdSocketService;

                var socketResponse = await ExecuteAsync(socketRequest, socketService.ConnectTimeout);
                if (socketResponse != null && socketResponse.Exception == null)
                {
                    SetState(ConnectionState.Connected);

                    return true;
                }
                else
                {
                    // The state drops to Disconnected, publishing the event and settling the
                    // completion source with false, before the error is rethrown to the caller.
                    SetState(ConnectionState.Disconnected);
                    if (socketResponse == null)
                    {
                        return false;
                    }
                    throw socketResponse.Exception;
                }
            }

            return false;
        }

        /// <summary>
        /// Only resets local state and publishes the disconnect. Nothing is sent to the device.
        /// </summary>
        public virtual async Task<Boolean> DisconnectAsync()
        {
            SetState(ConnectionState.Disconnected);

            return true;
        }

        public virtual void Write(byte[] @out)
        {
            throw new NotImplementedException();
        }

        public virtual void Write(String str)
        {
            throw new NotImplementedException();
        }

        public virtual void Write(char chr, int repeatCount)
        {
            throw new NotImplementedException();
        }

        #endregion

    }

    /// <summary>
    /// Thread source for the NanoHttpd server. Each incoming ClientHandler runs on the supplied
    /// Java executor and stays in Running until Closed reports it.
    /// </summary>
    public class NanoHttpdRunner : Java.Lang.Object, IAsyncRunner
    {

        private Java.Util.Concurrent.IExecutorService executorService;

        /// <summary>
        /// All access goes through the list's ICollection.SyncRoot, because Exec, Closed and
        /// CloseAll may run on different server threads.
        /// </summary>
        private System.Collections.Generic.List<Org.Nanohttpd.Protocols.Http.ClientHandler> running;

        public NanoHttpdRunner(Java.Util.Concurrent.IExecutorService executorService)
        {
            ExecutorService = executorService;
            Running = new System.Collections.Generic.List<Org.Nanohttpd.Protocols.Http.ClientHandler>();
        }

        private Java.Util.Concurrent.IExecutorService ExecutorService
        {
            get
            {
                return executorService;
            }
            set
            {
                executorService = value;
            }
        }

        private System.Collections.Generic.List<Org.Nanohttpd.Protocols.Http.ClientHandler> Running
        {
            get
            {
                return running;
            }
            set
            {
                running = value;
            }
        }

        #region IAsyncRunner Members

        public void CloseAll()
        {
            // The lock is held for the whole loop, so Exec and Closed on other threads wait until
            // every handler has been asked to close.
            lock (((System.Collections.ICollection)Running).SyncRoot)
            {
                foreach (var clientHandler in Running)
                {
                    clientHandler.Close();
                }
            }
        }

        public void Closed(Org.Nanohttpd.Protocols.Http.ClientHandler clientHandler)
        {
            lock (((System.Collections.ICollection)Running).SyncRoot)
            {
                running.Remove(clientHandler);
            }
        }

        public void Exec(Org.Nanohttpd.Protocols.Http.ClientHandler clientHandler)
        {
            // The handler is handed to the executor first and recorded afterwards. The Future
            // returned by Submit is not kept.
            var task = ExecutorService.Submit(clientHandler);

            lock (((System.Collections.ICollection)Running).SyncRoot)
            {
                running.Add(clientHandler);
            }
        }

        #endregion

    }

}
