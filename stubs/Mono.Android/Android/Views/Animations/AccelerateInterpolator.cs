// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views.Animations
{
    public partial class AccelerateInterpolator : global::Java.Lang.Object, IInterpolator
    {
        private readonly float factor = 1f;
        public AccelerateInterpolator() { }
        public AccelerateInterpolator(float factor) { this.factor = factor; }
        public float GetInterpolation(float input) { return factor == 1f ? input * input : (float)System.Math.Pow(input, 2 * factor); }
    }
}
