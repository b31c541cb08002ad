// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Diagnostics;

namespace Android.OS
{
    public partial class SystemClock : global::Java.Lang.Object
    {
        static readonly Stopwatch boot = Stopwatch.StartNew();
        public static long UptimeMillis() => boot.ElapsedMilliseconds;
        public static long ElapsedRealtime() => boot.ElapsedMilliseconds;
        public static long CurrentThreadTimeMillis() => (long)Process.GetCurrentProcess().TotalProcessorTime.TotalMilliseconds;
        public static void Sleep(long ms) => System.Threading.Thread.Sleep((int)ms);
    }
}
