// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device is online through Wi-Fi when the host has a network; it has no mobile radio.
namespace Android.Net
{
    public partial class ConnectivityManager : global::Java.Lang.Object
    {
        public virtual NetworkInfo GetNetworkInfo(ConnectivityType networkType)
            => networkType == ConnectivityType.Wifi ? new NetworkInfo(global::System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable()) : null;
        public virtual NetworkInfo ActiveNetworkInfo => GetNetworkInfo(ConnectivityType.Wifi) is NetworkInfo n && n.IsConnected ? n : null;
    }
}
