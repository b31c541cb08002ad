// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Net;
using Android.Runtime;

namespace Java.Net
{
    [Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
    public partial class InetAddress : global::Java.Lang.Object
    {
        readonly IPAddress address;

        internal InetAddress (IPAddress address)
        {
            this.address = address;
        }

        public static InetAddress GetByName (string host)
        {
            if (string.IsNullOrEmpty (host))
                return new InetAddress (IPAddress.Loopback);
            if (IPAddress.TryParse (host, out var ip))
                return new InetAddress (ip);
            try {
                var all = Dns.GetHostAddresses (host);
                if (all.Length == 0)
                    throw new Java.IO.IOException ("Unable to resolve host \"" + host + "\"");
                return new InetAddress (all [0]);
            } catch (System.Net.Sockets.SocketException e) {
                throw new Java.IO.IOException ("Unable to resolve host \"" + host + "\": " + e.Message);
            }
        }

        public byte[] GetAddress () => address.GetAddressBytes ();

        public string HostAddress => address.ToString ();

        public override string ToString () => "/" + address;
    }
}
