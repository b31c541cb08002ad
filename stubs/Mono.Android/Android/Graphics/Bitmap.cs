// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    public partial class Bitmap : global::Java.Lang.Object
    {
        public partial class CompressFormat : global::Java.Lang.Object
        {
        }
        public partial class Config : global::Java.Lang.Object
        {
        }
    }
}
