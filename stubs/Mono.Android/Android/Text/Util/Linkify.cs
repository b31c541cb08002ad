// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Text.Util
{
    // Links are not made clickable here; the text stays as it is.
    public partial class Linkify : global::Java.Lang.Object
    {
        public static bool AddLinks(global::Android.Widget.TextView text, MatchOptions mask) { return false; }
    }
}
