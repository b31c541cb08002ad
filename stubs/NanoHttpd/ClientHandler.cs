// Stand-in for the NanoHTTPD Java library (org.nanohttpd): serves one connection (one request, then closes).
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Android.Runtime;

namespace Org.Nanohttpd.Protocols.Http
{
    public class ClientHandler : Java.Lang.Object, Java.Lang.IRunnable
    {
        private readonly NanoHTTPD server;
        private readonly TcpClient client;

        protected ClientHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal ClientHandler(NanoHTTPD server, TcpClient client)
        {
            this.server = server;
            this.client = client;
        }

        public void Close()
        {
            client?.Close();
        }

        public void Run()
        {
            try
            {
                var stream = client.GetStream();
                var session = HttpSession.Read(stream);
                if (session == null)
                    return;

                Response.Response response;
                try { response = server.Serve(session); }
                catch (Exception e) { response = Response.Response.NewFixedLengthResponse(Response.Status.InternalError, "text/plain", e.Message); }

                byte[] body = Encoding.UTF8.GetBytes(response.Text ?? string.Empty);
                string head = "HTTP/1.1 " + response.Status.Code + " " + response.Status.Description + "\r\n" +
                    "Content-Type: " + response.MimeType + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
                byte[] headBytes = Encoding.ASCII.GetBytes(head);
                stream.Write(headBytes, 0, headBytes.Length);
                stream.Write(body, 0, body.Length);
                stream.Flush();
            }
            catch (IOException)
            {
            }
            finally
            {
                Close();
            }
        }
    }
}
