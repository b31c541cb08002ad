// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    public partial class ViewAnimationUtils : global::Java.Lang.Object
    {
        public static global::Android.Animation.Animator CreateCircularReveal(View view, int centerX, int centerY, float startRadius, float endRadius)
        {
            return global::Android.Animation.ValueAnimator.OfFloat(startRadius, endRadius);
        }
    }
}
