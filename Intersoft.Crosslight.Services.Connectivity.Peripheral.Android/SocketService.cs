/*
 * Sends JSON requests to peripheral devices and runs line-based TCP servers on Android. Each
 * public method creates a TaskCompletionSource, hands the work to the view service's
 * RunOnBackgroundThread and returns the task, which the background method completes. SendAsync
 * wraps the data with the device's Wi-Fi IPv4 address in a SocketRequest, serializes it, sends it
 * through the socket adapter and unwraps the Data of the reply. StartAsync opens one ServerSocket
 * per port, recorded in SocketsInUse, and a background loop accepts clients, reads one JSON
 * request per line, calls the handler and writes one JSON response per line. StopAsync removes the
 * port's entry and closes its socket, which ends that loop.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Crosslight.Services.Connectivity;
using Java.Net;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// An implementation of the ISocketService for the platform Android.
    /// </summary>
    public class SocketService : PeripheralService, ISocketService
    {
        #region Private Fields
        /// <summary>
        /// Maps the port number, as a decimal string, to its listening socket; start and stop share
        /// it, so one instance opens a given port at most once.
        /// </summary>
        private Dictionary<string, ServerSocket> socketsInUse;
        #endregion

        #region Private Properties
        private Dictionary<string, ServerSocket> SocketsInUse
        {
            // Created on first access, so the field itself may still be null before then.
            get { return socketsInUse ?? (socketsInUse = new Dictionary<string, ServerSocket>()); }
        }
        #endregion

        #region Global Overrides
        protected override IPeripheralAdapter ResolveAdapter(PeripheralDevice device)
        {
            // The device argument is not used; every device gets the adapter registered under this
            // name.
            return Container.Resolve<IPeripheralAdapter>("DefaultSocket");
        }
        #endregion

        #region Private Implementation
        private async void SendAsyncCore(TaskCompletionSource<object> task, PeripheralDevice device, object data, object tag = null)
        {
            // An adapter that is not an ISocketAdapter cannot send, so the caller gets null at
            // once.
            var deviceAdapter = ResolveAdapter(device) as ISocketAdapter;
            if (deviceAdapter == null)
            {
                task.TrySetResult(null);
                return;
            }

            var wifi = global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.WifiService) as global::Android.Net.Wifi.WifiManager;
            if (wifi != null)
            {
                // WifiManager reports the address as an int whose lowest byte is the first octet.
                int ip = wifi.ConnectionInfo.IpAddress;
                var ipString = String.Concat(new object[] { (ip & 255), '.', (ip >> 8 & 255), '.', (ip >> 16 & 255), '.', (ip >> 24 & 255) });

                // Sender tells the receiving side which address the request came from.
                var request = new SocketRequest
                {
                    Sender = ipString,
                    Data = data,
                    Tag = tag
                };

                string requestString;
                try
                {
                    requestString = SimpleJson.SerializeObject(request);
                }
                catch (Exception)
                {
                    throw;
                }

                // The adapter gives null, not a task, while the device is not connected.
                var responseString = await (deviceAdapter.Send(device, requestString) ?? Task.FromResult<string>(null));

                // A null or empty reply skips to the final TrySetResult, so the caller gets null.
                if (!String.IsNullOrEmpty(responseString))
                {
                    SocketResponse response;
                    try
                    {
                        response = SimpleJson.DeserializeObject<SocketResponse>(responseString);
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                    // TrySetResult succeeds only once, so the later call with null has no effect
                    // after this one.
                    task.TrySetResult(response.Data);
                }
            }

            // Reached when Wi-Fi is unavailable or the reply is empty; otherwise it does nothing
            // because the result is already set.
            task.TrySetResult(null);
        }
        #endregion

        #region Private File Consumer
        private async void StartAsyncCore(ServerSocket serverSocket, Func<SocketRequest, object> handler)
        {
            if (serverSocket != null)
            {
                try
                {
                    // Accept blocks until a client connects; closing the server socket from
                    // StopAsyncCore makes Accept throw, and the outer catch then leaves the loop.
                    while (serverSocket.IsClosed == false)
                    {
                        // Clients are served one at a time; a second client waits until this
                        // connection ends.
                        Java.Net.Socket socket = serverSocket.Accept();
                        try
                        {
                            var reader = new Java.IO.BufferedReader(new Java.IO.InputStreamReader(socket.InputStream));
                            while (socket.IsClosed == false)
                            {
                                // ReadLine returns null at end of stream, and a null or empty line
                                // ends the conversation.
                                string requestString = reader.ReadLine();

                                SocketResponse response = null;
                                bool close = false;

                                if (String.IsNullOrEmpty(requestString) == false)
                                {
                                    SocketRequest request;
                                    try
                                    {
                                        request = SimpleJson.DeserializeObject<SocketRequest>(requestString);
                                    }
                                    catch
                                    {
                                        throw;
                                    }

                                    // Created even without a handler, so the client still gets a
                                    // reply with null Data.
                                    response = new SocketResponse();
                                    if (handler != null)
                                    {
                                        try
                                        {
                                            var result = handler(request);

                                            // Only Task<object> is awaited and unwrapped; any
                                            // other result, including other task types, is sent as
                                            // it is.
                                            var task = result as Task<object>;
                                            if (task != null)
                                            {
                                                result = await task;
                                            }

                                            response.Data = result;
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failing handler is reported to the client in the
                                            // response instead of dropping the connection.
                                            response.Exception = ex;
                                        }
                                    }
                                }
                                else
                                {
                                    // The reply is still written below before the loop breaks, so
                                    // the client always gets one line back.
                                    close = true;
                                }

                                // Autoflush is on, so Println sends the line at once instead of
                                // buffering it.
                                var dataOutputStream = new Java.IO.PrintWriter(socket.OutputStream, true);

                                string responseString;
                                try
                                {
                                    responseString = SimpleJson.SerializeObject(response);
                                }
                                catch
                                {
                                    throw;
                                }

                                dataOutputStream.Println(responseString);

                                // Keeps the connection open and reads the next request line from
                                // the same client.
                                if (close == false)
                                {
                                    response = null;                            
                                    continue;
                                }
                                break;
                            }
                        }
                        catch (Exception) { }
                        // Errors while closing are ignored so the server can go on accepting the
                        // next client.
                        try { socket.Close(); } catch (Exception) { }
                        socket = null;
                    }
                }
                catch (Exception) { }
            }
        }

        private void StartAsyncOnBackground(TaskCompletionSource<SocketServerResponse> task, int port, Func<SocketRequest, object> handler)
        {
            var response = new SocketServerResponse();

            // A port that is already listed gets no new socket, and the caller gets a response
            // without an Exception.
            if (SocketsInUse.ContainsKey(port.ToString()) == false)
            {
                ServerSocket serverSocket = null;
                try
                {
                    // A bind failure, such as a port already in use, is returned in
                    // response.Exception instead of being thrown.
                    serverSocket = new ServerSocket(port);
                    SocketsInUse.Add(port.ToString(), serverSocket);
                }
                catch (Exception ex)
                {
                    response.Exception = ex;
                    task.SetResult(response);
                    return;
                }

                // The accept loop runs in its own background call, so the task below completes as
                // soon as the socket is bound.
                ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() => StartAsyncCore(serverSocket, handler), 200);
            }

            task.SetResult(response);
        }

        private void StopAsyncCore(TaskCompletionSource<SocketServerResponse> task, int port)
        {
            var response = new SocketServerResponse();
            if (SocketsInUse.ContainsKey(port.ToString()))
            {
                try
                {
                    var socket = SocketsInUse[port.ToString()];
                    // The entry is removed before closing, so a later StartAsync can open the same
                    // port even if Close throws.
                    SocketsInUse.Remove(port.ToString());
                    if (socket.IsClosed == false)
                    {
                        // Closing makes the blocked Accept in StartAsyncCore throw, which ends
                        // that accept loop.
                        socket.Close();
                    }
                }
                catch (Exception ex)
                {
                    response.Exception = ex;
                    task.SetResult(response);
                    return;
                }
            }

            // Stopping a port that is not listed is not an error: the response has no Exception.
            task.SetResult(response);
        }
        #endregion

        #region Public Implementation

        /// <summary>
        /// Gets the response from the receiver.
        /// </summary>
        /// <param name="device">The PeripheralDevice to send or receive data on.</param>
        /// <param name="data">The object to send.</param>
        /// <param name="tag">A tag to use if needed.</param>        
        /// <returns>The data returned by the receiver.</returns>
        public Task<object> SendAsync(PeripheralDevice device, object data, object tag = null)
        {
            var task = new TaskCompletionSource<object>();

            // SendAsyncCore completes the task; the caller waits on it here.
            ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() => SendAsyncCore(task, device, data, tag), 200);

            return task.Task;
        }

        /// <summary>
        /// Starts to receive data from remote devices.
        /// </summary>
        /// <param name="port">The port to receiver to listen.</param>
        /// <param name="handler">The handler for received data.</param>             
        /// <returns>The data returned by the receiver.</returns>
        public Task<SocketServerResponse> StartAsync(int port, Func<SocketRequest, object> handler)
        {
            var task = new TaskCompletionSource<SocketServerResponse>();

            // The returned task completes once the socket is bound or binding fails, not when the
            // server stops.
            ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() => StartAsyncOnBackground(task, port, handler), 200);

            return task.Task;
        }

        /// <summary>
        /// Stops to receive data from remote devices.
        /// </summary>
        /// <param name="port">The port to stop socket service.</param>
        /// <returns>The data returned by the receiver.</returns>
        public Task<SocketServerResponse> StopAsync(int port)
        {
            var task = new TaskCompletionSource<SocketServerResponse>();

            ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() => StopAsyncCore(task, port), 200);

            return task.Task;
        }

        public void CloseSocket()
        {

        }
        #endregion
    }    
}
