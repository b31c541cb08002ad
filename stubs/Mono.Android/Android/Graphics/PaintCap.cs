// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    public enum PaintCap
    {
        Butt = 0,
        Round = 1,
        Square = 2
    }
}
