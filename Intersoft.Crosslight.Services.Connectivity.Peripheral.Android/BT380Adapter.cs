/*
 * Creates a BT380Connection when the device uses Bluetooth and returns null for any other
 * connection type, so those devices get no connection here.
 */
using System.Runtime.CompilerServices;
using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	public class BT380Adapter : BarcodeScannerAdapter
	{
		protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
		{
			if (device.ConnectionType == ConnectionType.Bluetooth)
			{
				return new BT380Connection(device);
			}
			return null;
		}
	}
}
