// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Animation
{
    public enum ValueAnimatorRepeatMode
    {
        Restart = 1,
        Reverse = 2
    }
}
