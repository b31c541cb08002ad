// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Net.Nsd
{
    public partial class NsdServiceInfo : global::Java.Lang.Object
    {
        public virtual string ServiceName { get; set; }
        public virtual string ServiceType { get; set; }
        public virtual global::Java.Net.InetAddress Host { get; set; }
        public virtual int Port { get; set; }
    }
}
