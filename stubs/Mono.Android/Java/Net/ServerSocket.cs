// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.net.ServerSocket over a managed TCP listener. The stand-in device listens on loopback only.
using System;
using System.Net;
using System.Net.Sockets;
using Android.Runtime;

namespace Java.Net
{
    [Register ("java/net/ServerSocket", DoNotGenerateAcw = true)]
    public partial class ServerSocket : global::Java.Lang.Object
    {
        readonly TcpListener listener;
        volatile bool closed;

        public ServerSocket (int port)
        {
            listener = new TcpListener (IPAddress.Loopback, port);
            try {
                listener.Start ();
            } catch (SocketException e) {
                throw new Java.IO.IOException (e.Message);
            }
        }

        public bool IsClosed => closed;

        // Waits for the next connection; fails once the server socket is closed.
        public Socket Accept ()
        {
            try {
                return new Socket (listener.AcceptSocket ());
            } catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException) {
                throw new Java.IO.IOException (closed ? "Socket is closed" : e.Message);
            }
        }

        public void Close ()
        {
            closed = true;
            listener.Stop ();
        }
    }
}
