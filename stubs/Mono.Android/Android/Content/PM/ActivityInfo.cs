// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content.PM
{
    public partial class ActivityInfo : global::Java.Lang.Object
    {
        public string Name { get; set; }
        public string PackageName { get; set; }
        public ApplicationInfo ApplicationInfo { get; set; }
    }
}
