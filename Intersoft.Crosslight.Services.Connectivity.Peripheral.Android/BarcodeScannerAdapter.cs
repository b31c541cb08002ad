/*
 * Builds the connection for a barcode scanner: Bluetooth devices get a BluetoothConnection, and
 * any other connection type gets whatever the base PeripheralAdapter creates.
 */
using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
    public class BarcodeScannerAdapter : PeripheralAdapter, IBarcodeScannerAdapter
    {
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            if (device.ConnectionType == ConnectionType.Bluetooth)
            {
                return new BluetoothConnection(device);
            }

            return base.CreateConnection(device);
        }
    }
}
