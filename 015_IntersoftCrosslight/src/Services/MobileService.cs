using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Services
{
    /// <summary>
    /// Gives the device services that view models use directly, as registered with the service provider.
    /// </summary>
    public class MobileService : IMobileService
    {
        /// <summary>
        /// Gets the network reachability service registered with the service provider.
        /// </summary>
        public IReachabilityService Reachability
        {
            get { return ServiceProvider.GetService<IReachabilityService>(); }
        }
    }
}
