// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register ("java/net/InetSocketAddress", DoNotGenerateAcw = true)]
    public partial class InetSocketAddress : SocketAddress
    {
        public InetSocketAddress (string hostname, int port)
        {
            if (port < 0 || port > 65535)
                throw new ArgumentException ("port out of range:" + port);
            HostName = hostname ?? throw new ArgumentException ("hostname can't be null");
            Port = port;
        }

        public string HostName { get; }

        public int Port { get; }

        public override string ToString () => HostName + ":" + Port;
    }
}
