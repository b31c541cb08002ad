// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Renderscripts
{
    public partial class Allocation : global::Java.Lang.Object
    {
        public partial class MipmapControl : global::Java.Lang.Object
        {
        }
    }
}
