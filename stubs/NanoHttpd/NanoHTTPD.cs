// Stand-in for the NanoHTTPD Java library (org.nanohttpd), whose Java side is not here: a small HTTP server of
// its own, with only the members part 014 calls. It listens on the loopback address only.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Android.Runtime;

namespace Org.Nanohttpd.Protocols.Http
{
    public abstract class NanoHTTPD : Java.Lang.Object
    {
        private readonly int port;
        private TcpListener listener;
        private Thread acceptThread;
        private SemaphoreSlim slots;

        protected NanoHTTPD(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public NanoHTTPD(int port) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            this.port = port;
        }

        // The host name is the device's address for its clients; the server itself listens on loopback only.
        public NanoHTTPD(string hostname, int port) : this(port)
        {
        }

        public int ListeningPort
        {
            get { return listener == null ? -1 : ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public abstract Response.Response Serve(IHTTPSession session);

        // Starts listening; each connection is served on a pool thread, at most maxThreads at once, with reads
        // timing out after timeout milliseconds (0: no timeout).
        public void StartPool(int maxThreads, int timeout)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            slots = new SemaphoreSlim(Math.Max(1, maxThreads));
            var server = listener;
            acceptThread = new Thread(() => Accept(server, timeout)) { IsBackground = true, Name = "NanoHttpd Main Listener" };
            acceptThread.Start();
        }

        public void Stop()
        {
            var server = listener;
            listener = null;
            server?.Stop();
            acceptThread?.Join(1000);
        }

        private void Accept(TcpListener server, int timeout)
        {
            while (true)
            {
                TcpClient client;
                try { client = server.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }

                client.ReceiveTimeout = timeout;
                slots.Wait();
                var handler = new ClientHandler(this, client);
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { handler.Run(); }
                    finally { slots.Release(); }
                });
            }
        }
    }
}
