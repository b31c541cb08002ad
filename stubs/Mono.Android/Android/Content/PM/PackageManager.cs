// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content.PM
{
    public partial class PackageManager : global::Java.Lang.Object
    {
        public partial class NameNotFoundException : global::Java.Lang.Object
        {
        }
    }
}
