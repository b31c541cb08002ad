/*
 * Gives TCP devices a SocketConnection and passes text to that connection's Send, returning its
 * task unchanged.
 */
using System.Threading.Tasks;
using Intersoft.Crosslight.Services.Connectivity;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
    public class SocketAdapter : PeripheralAdapter, ISocketAdapter
    {
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            if (device.ConnectionType == ConnectionType.TCP)
            {
                return new SocketConnection(device);
            }

            // Non-TCP devices get no connection from this adapter.
            return null;
        }

        public virtual Task<string> Send(PeripheralDevice device, string text)
        {
            var socketCHSConnection = device.Connection as SocketConnection;

            if (socketCHSConnection != null)
                return socketCHSConnection.Send(text);

            // When the device's connection is not a SocketConnection, the result is a null task
            // rather than a faulted one, so callers must check it before awaiting.
            return null;
        }
    }
}
