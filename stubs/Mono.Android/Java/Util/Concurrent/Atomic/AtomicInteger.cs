// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Threading;
using Android.Runtime;

namespace Java.Util.Concurrent.Atomic
{
    [Register ("java/util/concurrent/atomic/AtomicInteger", DoNotGenerateAcw = true)]
    public partial class AtomicInteger : global::Java.Lang.Number
    {
        int value;

        public AtomicInteger (int initialValue)
        {
            value = initialValue;
        }

        public int Get () => Volatile.Read (ref value);

        public bool CompareAndSet (int expect, int update) => Interlocked.CompareExchange (ref value, update, expect) == expect;

        public override int IntValue () => Get ();

        public override float FloatValue () => Get ();
    }
}
