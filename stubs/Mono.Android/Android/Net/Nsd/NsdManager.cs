// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Network service discovery finds no services on the stand-in's network: discovery starts and stops.
namespace Android.Net.Nsd
{
    public partial class NsdManager : global::Java.Lang.Object
    {
        public virtual void DiscoverServices(string serviceType, NsdProtocol protocolType, IDiscoveryListener listener)
            => global::Android.App.ActivityThread.Post(() => listener.OnDiscoveryStarted(serviceType));
        public virtual void StopServiceDiscovery(IDiscoveryListener listener)
            => global::Android.App.ActivityThread.Post(() => listener.OnDiscoveryStopped(null));
        public virtual void ResolveService(NsdServiceInfo serviceInfo, IResolveListener listener)
            => global::Android.App.ActivityThread.Post(() => listener.OnResolveFailed(serviceInfo, NsdFailure.InternalError));

        public partial interface IDiscoveryListener : Android.Runtime.IJavaObject, System.IDisposable
        {
            void OnDiscoveryStarted(string serviceType);
            void OnDiscoveryStopped(string serviceType);
            void OnServiceFound(NsdServiceInfo serviceInfo);
            void OnServiceLost(NsdServiceInfo serviceInfo);
            void OnStartDiscoveryFailed(string serviceType, NsdFailure errorCode);
            void OnStopDiscoveryFailed(string serviceType, NsdFailure errorCode);
        }

        public partial interface IResolveListener : Android.Runtime.IJavaObject, System.IDisposable
        {
            void OnResolveFailed(NsdServiceInfo serviceInfo, NsdFailure errorCode);
            void OnServiceResolved(NsdServiceInfo serviceInfo);
        }
    }
}
