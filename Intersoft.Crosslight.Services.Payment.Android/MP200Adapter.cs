/*
 * Adds MP200 terminals by reusing the ST100 adapter, device and listener types. The native device
 * object is stored on the PeripheralDevice, so later connect and disconnect calls find and reuse
 * it. Connecting uses the MP200 device whenever a connection exists or can be created. Otherwise
 * it falls back to the base ST100 behaviour.
 */
using Com.Albenix.Sdk;
using Intersoft.Crosslight.Services.Connectivity;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    public class MP200Adapter : ST100Adapter
    {
        public override Task<bool> ConnectAsync(PeripheralDevice device)
        {
            // An existing connection is reused; only when none exists is one created and stored
            // back on the device.
            var connection = device.Connection ?? CreateConnection(device);
            if (connection != null)
                device.Connection = connection;

            if (connection != null)
            {
                var myDevice = device.NativeObject as MP200Device;
                // On the first connect, the listener and device are created and linked to each
                // other in both directions. On later connects, the cached device is re-initialized
                // with the current device name.
                if (myDevice == null)
                {
                    var listner = new MP200AdapterListner(device);
                    myDevice = new MP200Device(GetApplicationContext(), listner, device.Name);
                    listner.NativeDevice = myDevice;
                    device.NativeObject = myDevice;
                }
                else
                {
                    myDevice.Initialize(device.Name);
                }
                return myDevice.ConnectAsync(device, true);
            }
            
            // Reached only when CreateConnection returned null.
            return base.ConnectAsync(device);
        }

        /// <summary>
        /// When an MP200Device is attached, it is stopped and true is returned without calling the
        /// base disconnect. The base disconnect runs only for devices with no MP200Device.
        /// </summary>
        public override async Task<bool> DisconnectAsync(PeripheralDevice device)
        {
            var myDevice = device.NativeObject as MP200Device;
            if (myDevice != null)
            {
                myDevice.Stop();
                return true;
            }

            return await base.DisconnectAsync(device);
        }
    }

    public class MP200Device : ST100Device
    {
        public MP200Device(global::Android.Content.Context context, ISerialInterfaceListener listener, string deviceName)
            : base(context, listener, deviceName)
        {
            // Listener becomes null if the supplied listener is not an ST100AdapterListener.
            Listener = listener as ST100AdapterListener;
        }
    }

    public class MP200AdapterListner : ST100AdapterListener
    {
        public MP200AdapterListner(Connectivity.PeripheralDevice device)
            : base(device)
        { }
    }
}
