// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    // A phone screen of 720 x 1280 pixels at density 2 (xhdpi), held upright.
    public partial class Display : global::Java.Lang.Object
    {
        public const int WidthPixels = 720;
        public const int HeightPixels = 1280;
        public SurfaceOrientation Rotation { get { return SurfaceOrientation.Rotation0; } }
        public int DisplayId { get { return 0; } }
        public void GetSize(global::Android.Graphics.Point outSize) { outSize.Set(WidthPixels, HeightPixels); }
        public void GetRealSize(global::Android.Graphics.Point outSize) { GetSize(outSize); }
        public void GetMetrics(global::Android.Util.DisplayMetrics outMetrics) { FillMetrics(outMetrics); }
        public void GetRealMetrics(global::Android.Util.DisplayMetrics outMetrics) { FillMetrics(outMetrics); }
        private static void FillMetrics(global::Android.Util.DisplayMetrics m) { m.SetToDefaults(); }
    }
}
