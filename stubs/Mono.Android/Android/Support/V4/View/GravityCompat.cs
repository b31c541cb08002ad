// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.View
{
    public partial class GravityCompat : global::Java.Lang.Object
    {
        // Relative to the layout direction (0x00800000), left (3) or right (5) in a left-to-right layout.
        public const int Start = 0x00800003;
        public const int End = 0x00800005;
    }
}
