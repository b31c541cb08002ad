// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    public partial class RectF : global::Java.Lang.Object
    {
        public RectF() { }
        public RectF(float left, float top, float right, float bottom) { Set(left, top, right, bottom); }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
        public float Width() { return Right - Left; }
        public float Height() { return Bottom - Top; }
        public void Set(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public void Set(RectF src) { Set(src.Left, src.Top, src.Right, src.Bottom); }
        public void Set(Rect src) { Set(src.Left, src.Top, src.Right, src.Bottom); }
    }
}
