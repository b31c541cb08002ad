// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.OS
{
    public partial class Build : global::Java.Lang.Object
    {
        public partial class VERSION : global::Java.Lang.Object
        {
        }
    }
}
