// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Runtime
{
    public partial class JNIEnv : global::Java.Lang.Object
    {
    }
}
