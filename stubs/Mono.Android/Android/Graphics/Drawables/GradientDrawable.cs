// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics.Drawables
{
    public partial class GradientDrawable : global::Android.Graphics.Drawables.Drawable
    {
        public GradientDrawable() { }
        protected GradientDrawable(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Color Color { get; private set; }
        public float CornerRadius { get; set; }
        public float[] CornerRadii { get; private set; }
        public int StrokeWidth { get; private set; }
        public Color StrokeColor { get; private set; }
        public void SetColor(int argb) { Color = new Color(argb); }
        public void SetColor(Color color) { Color = color; }
        public void SetCornerRadius(float radius) { CornerRadius = radius; }
        public void SetCornerRadii(float[] radii) { CornerRadii = radii; }
        public void SetStroke(int width, Color color) { StrokeWidth = width; StrokeColor = color; }
        public void SetStroke(int width, int color) { SetStroke(width, new Color(color)); }
    }
}
