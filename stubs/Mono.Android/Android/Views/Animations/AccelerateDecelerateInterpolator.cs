// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views.Animations
{
    public partial class AccelerateDecelerateInterpolator : global::Java.Lang.Object, IInterpolator
    {
        private readonly float factor = 1f;
        public AccelerateDecelerateInterpolator() { }
        public AccelerateDecelerateInterpolator(float factor) { this.factor = factor; }
        public float GetInterpolation(float input) { return (float)(System.Math.Cos((input + 1) * System.Math.PI) / 2.0) + 0.5f; }
    }
}
