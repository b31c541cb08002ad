using System;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Defines an object that listen to the peripheral service.
    /// </summary>
    public interface IPeripheralListener
    {
        /// <summary>
        /// Called when the peripheral has establish connection.
        /// </summary>
        /// <param name="device">The connected device</param>
        void OnConnected(PeripheralDevice device);

        /// <summary>
        /// Called when the peripheral is connecting.
        /// </summary>
        /// <param name="device">The connecting device</param>
        void OnConnecting(PeripheralDevice device);

        /// <summary>
        /// Called when the peripheral has dropped the connection.
        /// </summary>
        /// <param name="device">The disconnected device</param>
        void OnDisconnected(PeripheralDevice device);

        /// <summary>
        /// Called when the peripheral has data message pass to this service
        /// </summary>
        /// <param name="device">The sender device</param>
        /// <param name="message">The content of the message</param>
        void OnMessageReceived(PeripheralDevice device, String message);
    }
}
