// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views.Animations
{
    // Animation resources are not read: a loaded animation is a plain fade-in of the platform's short duration.
    public partial class AnimationUtils : global::Java.Lang.Object
    {
        public static Animation LoadAnimation(global::Android.Content.Context context, int id) { return new AlphaAnimation(0f, 1f) { Duration = 200 }; }
        public static IInterpolator LoadInterpolator(global::Android.Content.Context context, int id) { return new LinearInterpolator(); }
        public static long CurrentAnimationTimeMillis() { return System.Environment.TickCount64; }
    }
}
