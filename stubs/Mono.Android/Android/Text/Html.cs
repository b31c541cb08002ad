// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Net;
using System.Text.RegularExpressions;

namespace Android.Text
{
    // The text of an HTML fragment: line breaks and paragraphs kept, tags dropped, entities decoded.
    public partial class Html : global::Java.Lang.Object
    {
        public const int FromHtmlModeLegacy = 0;
        public static ISpanned FromHtml(string source)
        {
            if (source == null) return new SpannedString("");
            string s = Regex.Replace(source, @"<\s*br\s*/?\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<\s*/\s*(p|div|li|h[1-6])\s*>", "\n\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            s = Regex.Replace(s, @"[ \t\r\n]*\n\n[ \t\r\n]*$", "");
            return new SpannedString(WebUtility.HtmlDecode(s));
        }
        public static ISpanned FromHtml(string source, int flags) { return FromHtml(source); }
    }
}
