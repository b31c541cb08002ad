/*
 * Holds the service UUID string that the PeripheralDevice Bluetooth constructor compares against
 * to set the SPP profile.
 */
namespace Intersoft.Crosslight.Services.Connectivity
{
    public class BluetoothServiceUuid
    {
        #region constants

        public const string SPP = "00001101-0000-1000-8000-00805f9b34fb";

        #endregion

        #region constructors

        #endregion
    }
}
