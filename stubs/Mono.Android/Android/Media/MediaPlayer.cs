// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Media
{
    public partial class MediaPlayer : global::Java.Lang.Object
    {
        public partial interface IOnCompletionListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
    }
}
