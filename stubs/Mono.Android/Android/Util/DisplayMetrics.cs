// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The stand-in's device screen: 720x1280 px at 320 dpi (density 2).
namespace Android.Util
{
    public partial class DisplayMetrics : global::Java.Lang.Object
    {
        public float Density { get; set; } = 2f;
        public int DensityDpi { get; set; } = 320;
        public int HeightPixels { get; set; } = 1280;
        public int WidthPixels { get; set; } = 720;
        public float ScaledDensity { get; set; } = 2f;
        public float Xdpi { get; set; } = 320f;
        public float Ydpi { get; set; } = 320f;
        public virtual void SetToDefaults() { Density = 2f; DensityDpi = 320; HeightPixels = 1280; WidthPixels = 720; ScaledDensity = 2f; Xdpi = Ydpi = 320f; }
    }
}
