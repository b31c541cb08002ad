// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Net
{
    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1
    }
}
