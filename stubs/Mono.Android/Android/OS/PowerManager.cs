// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.OS
{
    public partial class PowerManager : global::Java.Lang.Object
    {
        public static PowerManager FromContext(global::Android.Content.Context context) => context.GetSystemService(global::Android.Content.Context.PowerService) as PowerManager;

        public virtual WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) => new WakeLock();

        public partial class WakeLock : global::Java.Lang.Object
        {
            int held;
            public virtual bool IsHeld => held > 0;
            public virtual void Acquire() => held++;
            public virtual void Release() { if (held > 0) held--; }
        }
    }
}
