// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content.PM
{
    [global::System.Flags]
    public enum PackageInfoFlags
    {
        MetaData = 128,
        Providers = 8,
        MatchDefaultOnly = 65536
    }
}
