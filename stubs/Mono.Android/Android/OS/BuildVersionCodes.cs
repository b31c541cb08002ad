// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Honeycomb = 11,
        IceCreamSandwich = 14,
        JellyBean = 16,
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
        N = 24,
        O = 26,
        P = 28
    }
}
