// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.OS
{
    [global::System.Flags]
    public enum WakeLockFlags
    {
        Partial = 1,
        Full = 26
    }
}
