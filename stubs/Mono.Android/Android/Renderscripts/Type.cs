// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The shape of an allocation: a two-dimensional grid of 32-bit pixels.
namespace Android.Renderscripts
{
    public partial class Type : global::Java.Lang.Object
    {
        internal Type(int x, int y) { X = x; Y = y; }

        public int X { get; private set; }
        public int Y { get; private set; }
    }
}
