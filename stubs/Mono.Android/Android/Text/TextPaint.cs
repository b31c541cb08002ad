// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Text
{
    public partial class TextPaint : global::Android.Graphics.Paint
    {
        public TextPaint() { }
        public TextPaint(global::Android.Graphics.PaintFlags flags) : base(flags) { }
    }
}
