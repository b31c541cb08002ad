// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content.PM
{
    public partial class ApplicationInfo : global::Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string ProcessName { get; set; }
        public global::Android.OS.Bundle MetaData { get; set; }
        public int LabelRes { get; set; }
    }
}
