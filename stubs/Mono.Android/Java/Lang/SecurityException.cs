// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.Lang
{
    public partial class SecurityException : global::Java.Lang.Object
    {
    }
}
