// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content.PM
{
    public partial class PackageInfo : global::Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
        public ApplicationInfo ApplicationInfo { get; set; }
        public ProviderInfo[] Providers { get; set; }
    }
}
