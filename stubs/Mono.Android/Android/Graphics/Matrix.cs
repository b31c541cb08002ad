// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics
{
    // Scale and translation only, which is what the callers set.
    public partial class Matrix : global::Java.Lang.Object
    {
        public float ScaleX { get; private set; } = 1f;
        public float ScaleY { get; private set; } = 1f;
        public float TranslateX { get; private set; }
        public float TranslateY { get; private set; }
        public void Reset() { ScaleX = ScaleY = 1f; TranslateX = TranslateY = 0f; }
        public void SetScale(float sx, float sy) { Reset(); ScaleX = sx; ScaleY = sy; }
        public void SetTranslate(float dx, float dy) { Reset(); TranslateX = dx; TranslateY = dy; }
        public bool PostTranslate(float dx, float dy) { TranslateX += dx; TranslateY += dy; return true; }
        public bool PostScale(float sx, float sy) { ScaleX *= sx; ScaleY *= sy; TranslateX *= sx; TranslateY *= sy; return true; }
    }
}
