// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.Interop
{
    public partial class JavaObjectExtensions : global::Java.Lang.Object
    {
    }
}
