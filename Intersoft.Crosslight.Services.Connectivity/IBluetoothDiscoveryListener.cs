/*
 * Callbacks handed to IBluetoothService.StartDiscovery, one for the start, one per found device
 * and one for the finish.
 */
namespace Intersoft.Crosslight.Services.Connectivity
{
    public interface IBluetoothDiscoveryListener
    {
        #region methods

        void OnDeviceFound(PeripheralDevice device);
        void OnDiscoveryFinish();
        void OnDiscoveryStart();

        #endregion
    }
}
