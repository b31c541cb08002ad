// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device has no vibrator.
namespace Android.OS
{
    public partial class Vibrator : global::Java.Lang.Object
    {
        public virtual bool HasVibrator => false;
    }
}
