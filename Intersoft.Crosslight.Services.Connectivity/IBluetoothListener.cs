/*
 * Callbacks registered through IBluetoothService.AddListener and removed with RemoveListener.
 * OnConnectionStateChange and OnStateChange both take BluetoothState, which mixes adapter-power
 * and connection values. The ACL callbacks identify the device as a PeripheralDevice.
 */
namespace Intersoft.Crosslight.Services.Connectivity
{
    /// <summary>
    /// Listener untuk callback bluetooth service
    /// </summary>
    public interface IBluetoothListener
    {
        #region methods

        void OnConnectionStateChange(BluetoothState state);
        void OnStateChange(BluetoothState state);
        void OnBondStateChanged(BondState state);
        void OnAclConnected(PeripheralDevice device);
        void OnAclDisconnected(PeripheralDevice device);
        #endregion
    }
}
