// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.IO
{
    public partial class BufferedReader : global::Java.Lang.Object
    {
    }
}
