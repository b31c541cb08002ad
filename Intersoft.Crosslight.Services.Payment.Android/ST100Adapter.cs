/*
 * Connects ST100 readers by keeping an ST100Device in the peripheral device's NativeObject and
 * reusing it on later connects. A connection must exist before any native work begins; if none can
 * be made, the base adapter handles the connect.
 */
using System.Threading.Tasks;

using Android.Content;

using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.Services.Connectivity.Peripheral;
using Intersoft.Crosslight.Services.Connectivity.Peripheral.Android;

namespace Intersoft.Crosslight.Services.Payment.Android
{
	public class ST100Adapter : CardReaderAdapter
	{
		public override Task<bool> ConnectAsync(PeripheralDevice device)
		{
			// A connection already on the device is kept, and CreateConnection runs only when the
			// device has none.
			IPeripheralConnection connection = device.Connection ?? CreateConnection(device);
			if (connection != null)
			{
				device.Connection = connection;
				
				ST100Device nativeDevice = device.NativeObject as ST100Device;
				// The first connect builds the native device, and later connects reinitialize the
				// stored one with the current device name.
				if (nativeDevice == null)
				{
					ST100AdapterListener listener = new ST100AdapterListener(device);
					nativeDevice = new ST100Device(GetApplicationContext(), listener, device.Name);
					// The listener gets its native device only after construction, because the
					// ST100Device constructor needs the listener first.
					listener.NativeDevice = nativeDevice;
					device.NativeObject = nativeDevice;
				}
				else
				{
					nativeDevice.Initialize(device.Name);
				}
				return nativeDevice.ConnectAsync(device, true);
			}

            return base.ConnectAsync(device);
		}

		public override async Task<bool> DisconnectAsync(PeripheralDevice device)
		{
			ST100Device nativeDevice = device.NativeObject as ST100Device;
			if (nativeDevice != null)
			{
				// Returns true right after Stop without awaiting anything; the base disconnect
				// runs only when no ST100Device is attached.
				nativeDevice.Stop();
				return true;
			}
			return await base.DisconnectAsync(device);
		}
	}
}
