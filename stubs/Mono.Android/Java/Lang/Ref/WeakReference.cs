// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Java.Lang.Ref
{
    public partial class WeakReference : global::Java.Lang.Object
    {
    }
}
