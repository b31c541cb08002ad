// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Log lines go to the host's standard error, as logcat would show them.
namespace Android.Util
{
    public partial class Log : global::Java.Lang.Object
    {
        static int Write(string level, string tag, string msg) { global::System.Console.Error.WriteLine(level + "/" + tag + ": " + msg); return 0; }
        public static int Info(string tag, string msg) => Write("I", tag, msg);
        public static int Debug(string tag, string msg) => Write("D", tag, msg);
        public static int Warn(string tag, string msg) => Write("W", tag, msg);
        public static int Error(string tag, string msg) => Write("E", tag, msg);
        public static int WriteLine(LogPriority priority, string tag, string msg) => Write(priority.ToString().Substring(0, 1), tag, msg);
    }
}
