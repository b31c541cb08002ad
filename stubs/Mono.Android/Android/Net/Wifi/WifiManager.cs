// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Net.Wifi
{
    public partial class WifiManager : global::Java.Lang.Object
    {
        public virtual WifiInfo ConnectionInfo => new WifiInfo();
        public virtual bool IsWifiEnabled => true;
    }
}
