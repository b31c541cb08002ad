// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Webkit
{
    public enum ClientError
    {
        Unknown = -1,
        HostLookup = -2,
        Connect = -6,
        Timeout = -8
    }
}
