using System;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Tells whether the network and hosts can be reached.
    /// </summary>
    public interface IReachabilityService : IMobileComponentService
    {
        void GetHostReachability(string host, Action<ReachabilityResult> resultCallback);

        NetworkConnectionStatus GetConnectionStatus();

        void ShowNetworkActivityIndicator();

        void HideNetworkActivityIndicator();
    }
}
