// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Net.Nsd
{
    public partial class NsdManager : global::Java.Lang.Object
    {
        public partial interface IDiscoveryListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
        public partial interface IResolveListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
    }
}
