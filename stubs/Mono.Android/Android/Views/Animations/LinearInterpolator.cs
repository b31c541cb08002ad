// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views.Animations
{
    public partial class LinearInterpolator : global::Java.Lang.Object, IInterpolator
    {
        private readonly float factor = 1f;
        public LinearInterpolator() { }
        public LinearInterpolator(float factor) { this.factor = factor; }
        public float GetInterpolation(float input) { return input; }
    }
}
