// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// java.util.regex over .NET regular expressions (the patterns the code uses read the same in both).
using Android.Runtime;

namespace Java.Util.Regex
{
    [Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
    public sealed partial class Pattern : global::Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex whole;

        Pattern (string regex)
        {
            whole = new System.Text.RegularExpressions.Regex (@"\A(?:" + regex + @")\z");
        }

        public static Pattern Compile (string regex) => new Pattern (regex);

        public Matcher Matcher (string input) => new Matcher (whole, input);
    }
}
