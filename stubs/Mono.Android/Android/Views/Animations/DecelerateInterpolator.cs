// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views.Animations
{
    public partial class DecelerateInterpolator : global::Java.Lang.Object, IInterpolator
    {
        private readonly float factor = 1f;
        public DecelerateInterpolator() { }
        public DecelerateInterpolator(float factor) { this.factor = factor; }
        public float GetInterpolation(float input) { return factor == 1f ? 1f - (1f - input) * (1f - input) : 1f - (float)System.Math.Pow(1f - input, 2 * factor); }
    }
}
