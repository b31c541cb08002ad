// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content.Res
{
    public partial class Resources : global::Java.Lang.Object
    {
        public partial class NotFoundException : global::Java.Lang.Object
        {
        }
        public partial class Theme : global::Java.Lang.Object
        {
        }
    }
}
