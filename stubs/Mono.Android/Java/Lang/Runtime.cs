// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Figures of the managed heap stand for the Java heap's.
namespace Java.Lang
{
    public partial class Runtime : global::Java.Lang.Object
    {
        static readonly Runtime instance = new Runtime ();

        Runtime ()
        {
        }

        public static Runtime GetRuntime () => instance;

        public long FreeMemory ()
        {
            var info = System.GC.GetGCMemoryInfo ();
            return System.Math.Max (0, info.TotalCommittedBytes - System.GC.GetTotalMemory (false));
        }

        public long TotalMemory () => System.Math.Max (System.GC.GetGCMemoryInfo ().TotalCommittedBytes, System.GC.GetTotalMemory (false));

        public long MaxMemory () => System.GC.GetGCMemoryInfo ().TotalAvailableMemoryBytes;
    }
}
