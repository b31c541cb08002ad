// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.IO
{
    public partial class FileInputStream : global::Java.Lang.Object
    {
    }
}
