/*
 * Bluetooth contract for finding devices, pairing and unpairing them, and registering state
 * listeners. GetAvailableDevices returns results through a Task, while StartDiscovery pushes them
 * through an IBluetoothDiscoveryListener until StopDiscovery is called. PeripheralDevice casts
 * this service to ConnectivityService to store Bluetooth connections, so an implementation must
 * derive from it for Connection to work.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Mobile;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Connectivity
{
    public interface IBluetoothService : IMobileComponentService
    {
        #region methods

        Task<IEnumerable<PeripheralDevice>> GetAvailableDevices(string uuid = "", int timeout = 0);
        IEnumerable<PeripheralDevice> GetPairedDevices(string uuid = "");
        bool PairDevice(PeripheralDevice device);
        void StartDiscovery(string uuid, IBluetoothDiscoveryListener listener);
        void StopDiscovery();
        bool UnpairDevice(PeripheralDevice device);
        void AddListener(IBluetoothListener listener);
        void RemoveListener(IBluetoothListener listener);
        bool IsBluetoothOn();

        #endregion
    }
}
