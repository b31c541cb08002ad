// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.App
{
    public enum DefaultKey
    {
        Disable = 0,
        Dialer = 1,
        Shortcut = 2,
        SearchLocal = 3,
        SearchGlobal = 4
    }
}
