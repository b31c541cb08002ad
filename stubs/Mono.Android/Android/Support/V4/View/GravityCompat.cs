// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.View
{
    public partial class GravityCompat : global::Java.Lang.Object
    {
        public const int RelativeLayoutDirection = 0x00800000;
        public const int Start = RelativeLayoutDirection | 0x03;
        public const int End = RelativeLayoutDirection | 0x05;
    }
}
