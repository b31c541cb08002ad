/*
 * Card-reader peripheral adapter: devices with a Bluetooth connection type get a
 * BluetoothConnection, and every other type falls back to the base adapter. It also exposes the
 * Android application context.
 */
using Android.Content;

using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Intersoft.Crosslight.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Crosslight.Services.Payment.Android
{
	public class CardReaderAdapter : PeripheralAdapter, ICardReaderAdapter
	{
		protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
		{
			if (device.ConnectionType == ConnectionType.Bluetooth)
			{
				return new BluetoothConnection(device);
			}
			return base.CreateConnection(device);
		}

        /// <summary>
        /// ST100Adapter calls this when it builds its native device.
        /// </summary>
        public Context GetApplicationContext()
		{
			return AndroidUtility.GetApplicationContext();
		}
	}
}
