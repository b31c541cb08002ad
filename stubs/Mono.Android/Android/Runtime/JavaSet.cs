// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Runtime
{
    public partial class JavaSet<T> : global::Java.Lang.Object
    {
    }
}
