// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.Util
{
    public partial class Hashtable : global::Java.Lang.Object
    {
    }
}
