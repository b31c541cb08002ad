using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Services
{
    /// <summary>
    /// Gives the device services that view models use directly.
    /// </summary>
    public interface IMobileService : IService
    {
        /// <summary>
        /// Gets the network reachability service.
        /// </summary>
        IReachabilityService Reachability { get; }
    }
}
