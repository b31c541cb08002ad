// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Net.Nsd
{
    public enum NsdFailure
    {
        InternalError = 0,
        AlreadyActive = 3,
        MaxLimit = 4
    }
}
