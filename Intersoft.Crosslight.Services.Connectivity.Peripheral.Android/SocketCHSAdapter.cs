/*
 * Limits the barcode scanner adapter to Bluetooth devices, giving them a SocketCHSConnection;
 * other types get null instead of the base fallback.
 */
using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
    public class SocketCHSAdapter : BarcodeScannerAdapter
    {
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            if (device.ConnectionType == ConnectionType.Bluetooth)
            {
                return new SocketCHSConnection(device);
            }

            return null;
        }
    }
}
