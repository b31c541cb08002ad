// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.App
{
    public partial class Application : global::Android.Content.ContextWrapper
    {
        public partial interface IActivityLifecycleCallbacks : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
    }
}
