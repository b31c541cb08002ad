// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.Lang.Reflect
{
    public partial class Method : global::Java.Lang.Object
    {
    }
}
