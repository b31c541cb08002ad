// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Provider
{
    public partial class MediaStore : global::Java.Lang.Object
    {
        public partial class Images : global::Java.Lang.Object
        {
        }
    }
}
