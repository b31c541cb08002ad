// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    public partial class PorterDuffColorFilter : global::Android.Graphics.ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode) { Color = color; Mode = mode; }
        public Color Color { get; private set; }
        public PorterDuff.Mode Mode { get; private set; }
    }
}
