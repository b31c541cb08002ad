// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.net.Socket over a managed TCP socket; both streams are the one network stream, throwing
// Java.IO.IOException when a read or write fails (the socket closed), as on Android.
using System;
using System.Net.Sockets;
using Android.Runtime;

namespace Java.Net
{
    [Register ("java/net/Socket", DoNotGenerateAcw = true)]
    public partial class Socket : global::Java.Lang.Object
    {
        System.Net.Sockets.Socket socket;
        System.IO.Stream stream;
        volatile bool closed;

        public Socket ()
        {
        }

        internal Socket (System.Net.Sockets.Socket accepted)
        {
            socket = accepted;
        }

        public bool IsClosed => closed;

        // timeout in milliseconds.
        public void Connect (SocketAddress endpoint, int timeout)
        {
            var address = endpoint as InetSocketAddress ?? throw new ArgumentException ("Unsupported address type");
            if (closed)
                throw new Java.IO.IOException ("Socket is closed");
            var s = new System.Net.Sockets.Socket (SocketType.Stream, ProtocolType.Tcp);
            try {
                var connect = s.ConnectAsync (address.HostName, address.Port);
                if (timeout > 0 ? !connect.Wait (timeout) : !connect.Wait (-1)) {
                    s.Dispose ();
                    throw new Java.IO.IOException ("failed to connect to " + address + " after " + timeout + "ms");
                }
            } catch (AggregateException e) {
                s.Dispose ();
                throw new Java.IO.IOException ("failed to connect to " + address + ": " + e.InnerException?.Message);
            }
            socket = s;
        }

        public System.IO.Stream InputStream => Stream ();

        public System.IO.Stream OutputStream => Stream ();

        System.IO.Stream Stream ()
        {
            if (closed)
                throw new Java.IO.IOException ("Socket is closed");
            if (socket == null || !socket.Connected)
                throw new Java.IO.IOException ("Socket is not connected");
            lock (this)
                return stream ?? (stream = new Android.Runtime.StreamInvoker (new NetworkStream (socket, false)));
        }

        public void Close ()
        {
            closed = true;
            stream?.Dispose ();
            socket?.Dispose ();
        }
    }
}
