/*
 * Network contract that finds devices either by service-type string or by port, through a Task or
 * through a discovery listener. It also reports the local IP address, looks up a device by port
 * and pings an address and port. PeripheralDevice casts this service to ConnectivityService to
 * store connections for both Ethernet and USB devices.
 */
using Intersoft.Crosslight.Mobile;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Connectivity
{
    public interface IEthernetService : IMobileComponentService
    {
        #region methods

        Task<IEnumerable<PeripheralDevice>> GetAvailableDevices(string serviceType, int timeout = 0);
        Task<IEnumerable<PeripheralDevice>> GetAvailableDevices(int port, int timeout = 0);
        void StartDiscovery(string serviceType, IEthernetDiscoveryListener listener);
        void StartDiscovery(int port, IEthernetDiscoveryListener listener);
        void StopDiscovery();
        string GetIpAddress();
        PeripheralDevice GetDevice(int port);
        Task<bool> Ping(string ipAddress, int port);

        #endregion
    }
}
