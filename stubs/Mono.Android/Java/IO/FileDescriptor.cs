// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/FileDescriptor", DoNotGenerateAcw = true)]
    public sealed partial class FileDescriptor : global::Java.Lang.Object
    {
        FileDescriptor ()
        {
        }
    }
}
