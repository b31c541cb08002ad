// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Util.Regex
{
    [Register ("java/util/regex/Matcher", DoNotGenerateAcw = true)]
    public sealed partial class Matcher : global::Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex whole;
        readonly string input;
        System.Text.RegularExpressions.Match match;

        internal Matcher (System.Text.RegularExpressions.Regex whole, string input)
        {
            this.whole = whole;
            this.input = input ?? "";
        }

        // True when the whole input matches the pattern.
        public bool Matches ()
        {
            match = whole.Match (input);
            return match.Success;
        }

        public string Group (int group)
        {
            if (match == null || !match.Success)
                throw new InvalidOperationException ("No match found");
            var g = match.Groups [group];
            return g.Success ? g.Value : null;
        }
    }
}
