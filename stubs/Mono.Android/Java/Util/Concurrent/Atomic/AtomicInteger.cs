// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.Util.Concurrent.Atomic
{
    public partial class AtomicInteger : global::Java.Lang.Object
    {
    }
}
