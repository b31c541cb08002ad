// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The Wi-Fi address is the host's first IPv4 address that is up and not loopback (as Android gives it: an int,
// first octet in the low byte), or 0 when there is none.
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Android.Net.Wifi
{
    public partial class WifiInfo : global::Java.Lang.Object
    {
        public virtual int IpAddress
        {
            get
            {
                try
                {
                    var a = NetworkInterface.GetAllNetworkInterfaces()
                        .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                        .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                        .Select(u => u.Address).FirstOrDefault(x => x.AddressFamily == AddressFamily.InterNetwork);
                    if (a == null) return 0;
                    var b = a.GetAddressBytes();
                    return b[0] | b[1] << 8 | b[2] << 16 | b[3] << 24;
                }
                catch (NetworkInformationException) { return 0; }
            }
        }
    }
}
