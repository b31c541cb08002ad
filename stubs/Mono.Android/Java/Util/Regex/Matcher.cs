// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.Util.Regex
{
    public partial class Matcher : global::Java.Lang.Object
    {
    }
}
