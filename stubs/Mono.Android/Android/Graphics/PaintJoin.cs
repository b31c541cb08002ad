// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    public enum PaintJoin
    {
        Miter = 0,
        Round = 1,
        Bevel = 2
    }
}
