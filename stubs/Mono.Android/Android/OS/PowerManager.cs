// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.OS
{
    public partial class PowerManager : global::Java.Lang.Object
    {
        public partial class WakeLock : global::Java.Lang.Object
        {
        }
    }
}
