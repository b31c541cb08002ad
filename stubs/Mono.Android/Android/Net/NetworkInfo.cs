// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Net
{
    public partial class NetworkInfo : global::Java.Lang.Object
    {
        internal NetworkInfo(bool connected) { IsConnected = connected; }
        public virtual bool IsConnected { get; }
        public virtual bool IsAvailable => true;
    }
}
