// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// In Android.Runtime, as the callers import only that namespace.
using Java.Lang;

namespace Android.Runtime
{
    public static partial class ICharSequenceExtensions
    {
        public static string SubSequence (this ICharSequence self, int start, int end)
        {
            return self?.SubSequenceFormatted (start, end)?.ToString ();
        }
    }
}
