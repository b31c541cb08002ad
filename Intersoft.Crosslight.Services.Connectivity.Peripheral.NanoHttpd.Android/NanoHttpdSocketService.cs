/*
 * Runs NanoHTTPD-based HTTP servers on Android and sends queued requests to network peripherals
 * through the Crosslight socket service contract. StartAsync and StopAsync hand their work to a
 * background thread through IViewService and report back through a TaskCompletionSource, keeping
 * one NanoHttpdServer per port in a shared dictionary. SendAsync places each request in the
 * device's own queue, and RunQueue drains that queue one item at a time through the adapter
 * resolved for "DefaultSocket", which passes it to the device's NanoHttpdSocketConnection. On the
 * server side, Serve parses each POST body as JSON into a SocketRequest, answers a CONNECT tag
 * directly, hands other requests to the registered handler and returns the result as JSON, with an
 * HTML page for bodies that are not requests.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Mobile;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Intersoft.Crosslight.Services.Connectivity.Peripheral.Android;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Android.Content;
using Android.Net;
using Android.App;
using Android.Runtime;
using Android.OS;
using Android.Widget;
using Android.Views;
using Java.Net;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.NanoHttpd.Android
{
    /// <summary>
    /// Implements ISocketService on top of PeripheralService; one instance can host several servers
    /// at once, one per port, and orders outgoing sends per device.
    /// </summary>
    public class NanoHttpdSocketService : PeripheralService, ISocketService
    {
        /// <summary>
        /// Backing field for servers; it stays null until the property is first read.
        /// </summary>
        Dictionary<int, NanoHttpdServer> _servers;
        /// <summary>
        /// Maps each listening port to its running server. StartAsyncOnBackground adds an entry
        /// only after the pool starts, and StopAsyncOnBackground removes it only after Stop
        /// returns, so a key here means a server that started and has not been stopped.
        /// </summary>
        Dictionary<int, NanoHttpdServer> servers
        {
            get
            {
                if (_servers == null)
                    _servers = new Dictionary<int, NanoHttpdServer>();

                return _servers;
            }
        }

        /// <summary>
        /// Sets defaults: an EntityTypeResolver, a ConnectTimeout of 2000 and ten server threads.
        /// MaxServerThreads is read when a server starts, so changing it later affects only servers
        /// started afterwards.
        /// </summary>
        public NanoHttpdSocketService()
        {
            TypeResolver = new EntityTypeResolver();
            ConnectTimeout = 2000;
            MaxServerThreads = 10;
        }

        ITypeResolver _typeResolver;
        public ITypeResolver TypeResolver
        {
            get
            {
                return _typeResolver;
            }
            set
            {
                _typeResolver = value;
            }
        }

        int _connectTimeout;
        public int ConnectTimeout
        {
            get
            {
                return _connectTimeout;
            }
            set
            {
                _connectTimeout = value;
            }
        }

        int _maxServerThreads;
        public int MaxServerThreads
        {
            get
            {
                return _maxServerThreads;
            }
            set
            {
                _maxServerThreads = value;
            }
        }

        public void CloseSocket() { }

        /// <summary>
        /// Resolves the adapter registered under "DefaultSocket" in the container, whatever the
        /// device; SendAsyncOnBackgroundCore needs it to be a NanoHttpdSocketAdapter for the send
        /// to go ahead.
        /// </summary>
        protected override IPeripheralAdapter ResolveAdapter(PeripheralDevice device)
        {
            return Container.Resolve<IPeripheralAdapter>("DefaultSocket");
        }

        /// <summary>
        /// Runs on the background thread started by StartAsync and completes the task with a
        /// response object rather than faulting it.
        /// </summary>
        private void StartAsyncOnBackground(TaskCompletionSource<SocketServerResponse> task, int port, Func<SocketRequest, object> handler)
        {
            SocketServerResponse result = new SocketServerResponse();

            // Asking for a port that already has a server does not start a second one: the task
            // completes with a fresh response whose Success was never set and whose Exception is
            // null.
            if (!servers.ContainsKey(port))
            {
                try
                {
                    var server = new NanoHttpdServer(port, handler);
                    // The pool must start before the server is recorded, so a port whose start
                    // throws is never added and can be retried.
                    server.StartPool(MaxServerThreads, 0);

                    servers.Add(port, server);

                    result.Success = true;
                }
                catch (Exception ex)
                {
                    // A failed start is reported through the response's Exception while the task
                    // still completes normally, so callers must check Success or Exception rather
                    // than catch.
                    result.Exception = ex;
                }
            }

            task.SetResult(result);
        }

        /// <summary>
        /// Runs on a background thread like StartAsyncOnBackground, stops the server registered for
        /// the port and completes the task with a response instead of faulting it.
        /// </summary>
        private void StopAsyncOnBackground(TaskCompletionSource<SocketServerResponse> task, int port)
        {
            SocketServerResponse result = new SocketServerResponse();

            // An unknown port is not an error: the response comes back with Success unset and no
            // Exception.
            if (servers.ContainsKey(port))
            {
                try
                {
                    servers[port].Stop();

                    result.Success = true;

                    // Removal comes after Stop, so a port whose Stop throws stays recorded and can
                    // be stopped again.
                    servers.Remove(port);
                }
                catch (Exception ex)
                {
                    result.Exception = ex;
                }
            }

            task.SetResult(result);
        }

        /// <summary>
        /// Wraps the payload, tag and completion source in a SendData and appends it to the
        /// device's queue; the task is completed later by SendAsyncOnBackgroundCore, not here.
        /// </summary>
        private void SendAsyncOnBackground(TaskCompletionSource<object> task, PeripheralDevice device, object data, object tag)
        {
            SendData sendData = new SendData()
            {
                Data = data,
                Tag = tag,
                Task = task
            };

            // The queue is locked through its ICollection.SyncRoot because RunQueue dequeues from
            // other threads, and both sides lock the same object.
            lock (((System.Collections.ICollection)device.QueueData).SyncRoot)
            {
                device.QueueData.Enqueue(sendData);
            }

            this.RunQueue(device);
        }

        /// <summary>
        /// Drains the device's queue one item at a time: it takes the head under the lock, awaits
        /// its send and then calls itself again for the next item, so sends to one device go out in
        /// the order they were queued. It does nothing while device.IsSendingData is true or the
        /// queue is empty.
        /// </summary>
        async void RunQueue(PeripheralDevice device)
        {
            if (!device.IsSendingData)
            {
                SendData data = null;

                lock (((System.Collections.ICollection)device.QueueData).SyncRoot)
                {
                    if (device.QueueData.Count > 0)
                        data = device.QueueData.Dequeue();
                }

                if (data != null)
                {
                    // The queued Task is stored untyped on SendData and is cast back here to the
                    // completion source created in SendAsync.
                    TaskCompletionSource<object> task = data.Task as TaskCompletionSource<object>;
                    object message = data.Data;
                    object tag = data.Tag;

                    await this.SendAsyncOnBackgroundCore(task, device, message, tag);

                    // The next call happens only after the previous send finished, and each call
                    // sends at most one item.
                    this.RunQueue(device);
                }
            }
        }

        /// <summary>
        /// Sends one request through the adapter and maps its SocketResponse onto the caller's
        /// task: Data becomes the result, and a non-null Exception faults it.
        /// </summary>
        private async Task SendAsyncOnBackgroundCore(TaskCompletionSource<object> task, PeripheralDevice device, object data, object tag)
        {
            NanoHttpdSocketAdapter adapter = ResolveAdapter(device) as NanoHttpdSocketAdapter;

            if (adapter != null)
            {
                try
                {
                    SocketRequest sendData = new SocketRequest()
                    {
                        Data = data,
                        Tag = tag
                    };

                    // SendAsync returns null for a device whose Connection is not a
                    // NanoHttpdSocketConnection; awaiting that null throws, and the catch below
                    // turns it into a faulted task.
                    SocketResponse sendResult = await adapter.SendAsync(device, sendData);

                    if (sendResult != null)
                    {
                        if (sendResult.Exception == null)
                        {
                            task.SetResult(sendResult.Data);
                        }
                        else
                        {
                            task.SetException(sendResult.Exception);
                        }
                    }
                }
                catch (Exception ex)
                {
                    task.SetException(ex);
                }
            }
        }

        #region ISocket Members
        /// <summary>
        /// Returns at once; the send runs on a background thread, and the returned task finishes
        /// when this item's turn in the device queue has been sent.
        /// </summary>
        public Task<object> SendAsync(PeripheralDevice device, object data, object tag = null)
        {
            TaskCompletionSource<object> task = new TaskCompletionSource<object>();

            ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() => SendAsyncOnBackground(task, device, data, tag));

            return task.Task;
        }

        /// <summary>
        /// Starts a server on the port in the background; the handler is called for every request
        /// whose tag is not CONNECT.
        /// </summary>
        public Task<SocketServerResponse> StartAsync(int port, Func<SocketRequest, object> handler)
        {
            TaskCompletionSource<SocketServerResponse> task = new TaskCompletionSource<SocketServerResponse>();

            ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() => StartAsyncOnBackground(task, port, handler));

            return task.Task;
        }

        /// <summary>
        /// Stops the server on the port in the background; an unknown port is reported as described
        /// in StopAsyncOnBackground.
        /// </summary>
        public Task<SocketServerResponse> StopAsync(int port)
        {
            TaskCompletionSource<SocketServerResponse> task = new TaskCompletionSource<SocketServerResponse>();

            ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() => StopAsyncOnBackground(task, port));

            return task.Task;
        }
        #endregion
    }

    /// <summary>
    /// NanoHTTPD subclass that turns JSON POST bodies into SocketRequest calls on Handler and
    /// replies with a serialised SocketResponse.
    /// </summary>
    public class NanoHttpdServer : Org.Nanohttpd.Protocols.Http.NanoHTTPD
    {
        Func<SocketRequest, object> _handler;
        public Func<SocketRequest, object> Handler
        {
            get
            {
                return this._handler;
            }
            set
            {
                this._handler = value;
            }
        }

        public NanoHttpdServer(int port, Func<SocketRequest, object> handler) : base(port)
        {
            this.Handler = handler;
        }

        public NanoHttpdServer(string hostname, int port, Func<SocketRequest, object> handler) : base(hostname, port)
        {
            this.Handler = handler;
        }

        /// <summary>
        /// Constructor used when the runtime wraps an existing Java object; Handler stays null in
        /// that case.
        /// </summary>
        public NanoHttpdServer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Every JSON reply, including those with Status "ERROR", is sent with HTTP status OK, so
        /// clients tell success from failure by the Status field.
        /// </summary>
        public override Org.Nanohttpd.Protocols.Http.Response.Response Serve(Org.Nanohttpd.Protocols.Http.IHTTPSession httpSession)
        {
            try
            {
                // ParseBody must run first: NanoHTTPD places the raw request body under the
                // "postData" key only after parsing.
                httpSession.ParseBody();

                string postData = string.Empty;
                if (httpSession.PostData != null && httpSession.PostData.ContainsKey("postData"))
                {
                    postData = httpSession.PostData["postData"];
                }

                // An empty body or one that does not deserialize yields null, and the request gets
                // the HTML page instead of JSON.
                SocketRequest receivedRequest = this.ProcessPostBody(postData);
                if (receivedRequest != null)
                {
                    SocketResponse response = new SocketResponse();

                    // The tag is compared by its ToString text, so only an exact, case-sensitive
                    // "CONNECT" takes the first branch.
                    string tag = receivedRequest.Tag != null ? receivedRequest.Tag.ToString() : "";

                    switch (tag)
                    {
                        // A "CONNECT" tag only confirms that the server is reachable; the handler
                        // is not called.
                        case "CONNECT":
                            response.Status = "OK";
                            break;
                        default:
                            try
                            {
                                // Handler exceptions are caught here, so the caller receives
                                // "ERROR" in the reply rather than a failed request.
                                object jsonResult = Handler(receivedRequest);
                                response.Data = jsonResult;
                                response.Status = "OK";
                            }
                            catch (Exception ex)
                            {
                                response.Exception = ex;
                                response.Status = "ERROR";
                            }
                            break;
                    }

                    try
                    {
                        // If serialising the response throws, the empty catch falls through and
                        // the client gets the HTML page instead of JSON.
                        string responseResult = SimpleJson.SerializeObject(response);
                        return Org.Nanohttpd.Protocols.Http.Response.Response.NewFixedLengthResponse(Org.Nanohttpd.Protocols.Http.Response.Status.Ok, "application/json", responseResult);
                    }
                    catch (Exception)
                    {
                    }
                }
                return GenerateDefaultResponse();
            }
            catch (Exception ex)
            {
                // Any exception from parsing the body or reading PostData lands here and is
                // reported as a JSON SocketResponse with Status "ERROR".
                SocketResponse exceptionResponse = new SocketResponse();
                exceptionResponse.Exception = ex;
                exceptionResponse.Status = "ERROR";

                string exResult = "";
                try
                {
                    exResult = SimpleJson.SerializeObject(exceptionResponse);
                }
                catch
                {
                    // Reached when the exception itself can't be serialised; its text is rebuilt
                    // as a plain Exception holding only messages, each followed by " \n".
                    string message = "";

                    if (exceptionResponse.Exception != null)
                    {
                        if (exceptionResponse.Exception is AggregateException)
                        {
                            AggregateException aggregate = exceptionResponse.Exception as AggregateException;
                            if (aggregate.InnerException != null)
                            {
                                // For an AggregateException wrapping two plain exceptions with
                                // messages "a" and "b", InnerException is the first of them, so
                                // the built message is "a \na \nb \n".
                                message = message + aggregate.InnerException.Message + " \n";
                            }
                            if (aggregate.InnerExceptions != null)
                            {
                                foreach (Exception inner in aggregate.InnerExceptions)
                                {
                                    // Uses the inner exception's message where there is one, since
                                    // that is usually the underlying cause.
                                    message = message + (inner.InnerException ?? inner).Message + " \n";
                                }
                            }
                        }
                        else
                        {
                            message = exceptionResponse.Exception.Message + " \n";
                        }
                    }
                    try
                    {
                        Exception exception = new Exception(message);
                        exceptionResponse.Exception = exception;

                        exResult = SimpleJson.SerializeObject(exceptionResponse);
                    }
                    catch
                    {
                        // Last resort with a fixed message; if this also throws, the exception
                        // escapes Serve.
                        Exception exception = new Exception("Error when serializing response");
                        exceptionResponse.Exception = exception;

                        exResult = SimpleJson.SerializeObject(exceptionResponse);
                    }
                }

                return Org.Nanohttpd.Protocols.Http.Response.Response.NewFixedLengthResponse(
                    Org.Nanohttpd.Protocols.Http.Response.Status.Ok,
                    "application/json",
                    exResult
                    );
            }
        }

        /// <summary>
        /// Reads the device's Wi-Fi IPv4 address from WifiManager, or returns "unknown" when the
        /// service is not available.
        /// </summary>
        public string GetIpAddress()
        {
            var wifiMgr = global::Android.App.Application.Context.GetSystemService("wifi") as global::Android.Net.Wifi.WifiManager;
            if (null != wifiMgr)
            {
                var ip = wifiMgr.ConnectionInfo.IpAddress;
                // The address is an int whose lowest byte is the first octet, so each byte is
                // shifted and masked from low to high; 0x0100A8C0 gives 192.168.0.1.
                return ((ip & 0xFF) + "." + ((ip >> 8) & 0xFF) + "." + ((ip >> 16) & 0xFF) + "." + ((ip >> 24) & 0xFF));
            }
            else
                return "unknown";
        }

        /// <summary>
        /// Returns null for a null or empty body and for any body SimpleJson can't deserialise into
        /// a SocketRequest, since that exception is swallowed.
        /// </summary>
        SocketRequest ProcessPostBody(string postBody)
        {
            if (!string.IsNullOrEmpty(postBody))
            {
                try
                {
                    return SimpleJson.DeserializeObject<SocketRequest>(postBody);
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the HTML page showing this device's Wi-Fi address and the port the server is
        /// listening on; the one-argument NanoHTTPD factory sends it with status OK as text/html.
        /// </summary>
        Org.Nanohttpd.Protocols.Http.Response.Response GenerateDefaultResponse()
        {
            StringBuilder responseContent = new StringBuilder();
            responseContent.AppendLine("<html>");
            responseContent.AppendLine("<body>");
            responseContent.AppendLine("<h1>Hello Server</h1>");
            responseContent.AppendLine(string.Format("<h2>{0}:{1}</h2>", this.GetIpAddress(), this.ListeningPort));
            responseContent.AppendLine("</body>");
            responseContent.AppendLine("</html>");

            return Org.Nanohttpd.Protocols.Http.Response.Response.NewFixedLengthResponse(responseContent.ToString());
        }
    }

    /// <summary>
    /// Adapter that gives network devices a NanoHttpdSocketConnection and forwards sends to it.
    /// </summary>
    public class NanoHttpdSocketAdapter : PeripheralAdapter
    {
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            // Only devices with ConnectionType.Network get a connection; for any other type null
            // comes back and ConnectAsync returns false.
            if (device.ConnectionType == ConnectionType.Network)
            {
                return new NanoHttpdSocketConnection(device);
            }
            return null;
        }

        public override async Task<bool> ConnectAsync(PeripheralDevice device)
        {
            if (device != null)
            {
                var connection = device.Connection;
                // Reuses a connection already on the device and creates one only when none is set.
                if (connection == null)
                {
                    connection = this.CreateConnection(device);
                    if (connection != null)
                        device.Connection = connection;
                }
                // The connection's own ConnectAsync result is returned as is; false comes back for
                // a null device or when no connection could be made.
                if (connection != null)
                    return await connection.ConnectAsync();
            }

            return false;
        }

        /// <summary>
        /// Virtual so a subclass can change how requests are sent; the returned task is the one
        /// from the connection's Send.
        /// </summary>
        public virtual Task<SocketResponse> SendAsync(PeripheralDevice device, SocketRequest socketRequest)
        {
            var connection = device.Connection as NanoHttpdSocketConnection;
            if (connection != null)
            {
                return connection.Send(socketRequest);
            }
            return null;
        }
    }
}
